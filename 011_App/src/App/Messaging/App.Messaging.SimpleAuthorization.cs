/*
 * Subclasses TokenCredentials as AccessToken, handing key and secret unchanged to the base
 * constructor.
 */
using Tokens;

namespace App.Messaging
{
    public class AccessToken : TokenCredentials
	{
		public AccessToken(string key, string secret) : base(key, secret)
		{
		}
    }
}
