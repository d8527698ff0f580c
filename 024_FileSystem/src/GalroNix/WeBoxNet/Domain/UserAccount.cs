using FileSystem;

namespace GalroNix.WeBoxNet.Domain
{
    /// <summary> The signed-in account as the login reply gives it, and its file tree.
    /// </summary>
    public class UserAccount
    {
        public string AuthToken { get; set; }
        public int Expires { get; set; }
        public string Email { get; set; }
        public bool Free { get; set; }
        public string Login { get; set; }
        public long SpaceAmount { get; set; }
        public long SpaceUsed { get; set; }
        public int UserId { get; set; }

        /// <summary> The root folder; null until the tree is loaded.
        /// </summary>
        public FolderItem Box { get; set; }

        /// <summary> Signed in: the service gave this account a session token.
        /// </summary>
        public bool IsLogged { get { return !string.IsNullOrEmpty(AuthToken); } }
    }
}
