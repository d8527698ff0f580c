/*
 * OAuthToken is a TokenCredentials subtype that adds no behavior of its own.
 */
namespace App.Settings
{
    using Tokens;

    public class OAuthToken : TokenCredentials
    {
        /// <summary>
        /// Passes both arguments unchanged, in order, to the base constructor.
        /// </summary>
        public OAuthToken(string t, string s) : base(t, s)
        {
        }
    }
}
