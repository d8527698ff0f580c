namespace GalroNix.WeBoxNet.Domain.Properties
{
    /// <summary>
    /// The Box API's addresses (under the ServiceUrl setting) and the XML bodies of its calls, filled in
    /// with string.Format by BoxSession.
    /// </summary>
    internal class Resources
    {
        private static string Service
        {
            get { return Settings.Default.ServiceUrl; }
        }

        internal static string BoxAPILoginUrl { get { return Service + "api/1.0/login"; } }

        /// <summary> {0}: the session token. </summary>
        internal static string BoxAPIGeneralUrl { get { return Service + "api/1.0/xml?auth_token={0}"; } }

        /// <summary> {0}: the session token. </summary>
        internal static string BoxAPIUploadUrl { get { return Service + "api/1.0/upload/{0}"; } }

        /// <summary> {0}: the file id, {1}: the session token. </summary>
        internal static string DownloadFileUrl { get { return Service + "api/1.0/download/{1}/{0}"; } }

        /// <summary> {0}: the file's path, {1}: its name. </summary>
        internal static string DirectLinkFormat { get { return Service + "shared{0}/{1}"; } }

        /// <summary> Stands for the token in the general URL when there is no session yet. </summary>
        internal const string Register = "";

        /// <summary> The form field that names the upload's folder. </summary>
        internal const string FormValue = "folder_id";

        internal const string LoginRequest = "<request><action>authorization</action><login>{0}</login><password>{1}</password></request>";
        internal const string RegisterRequest = "<request><action>register_new_user</action><login>{0}</login><password>{1}</password></request>";
        internal const string FileTreeRequest = "<request><action>get_account_tree</action><folder_id>{0}</folder_id><one_level>{1}</one_level></request>";
        internal const string CreateFolderRequest = "<request><action>create_folder</action><parent_id>{0}</parent_id><name>{1}</name><share>{2}</share></request>";
        internal const string RenameItemRequest = "<request><action>rename</action><target>{0}</target><target_id>{1}</target_id><new_name>{2}</new_name></request>";
        internal const string MoveItemRequest = "<request><action>move</action><target>{0}</target><target_id>{1}</target_id><destination_id>{2}</destination_id></request>";
        internal const string DeleteItemRequest = "<request><action>delete</action><target>{0}</target><target_id>{1}</target_id></request>";
        internal const string ShareItemRequest = "<request><action>public_share</action><target>{0}</target><target_id>{1}</target_id></request>";
        internal const string UnshareItemRequest = "<request><action>public_unshare</action><target>{0}</target><target_id>{1}</target_id></request>";
    }
}
