/*
 * Base for a token and its secret. The internal constructor means only types in this assembly can
 * derive from it, and both values are fixed once it is built.
 */
using Utilities;

namespace Tokens
{
    public abstract class TokenCredentials
    {
        public string Token { get; private set; }
        private string _sign;

        internal TokenCredentials(string token, string sign)
        {
            Token = token;
            SetTokenSecret(sign);
        }

        public string GetTokenSecret()
        {
            return _sign;
        }

        private void SetTokenSecret(string sign)
        {
            _sign = sign;
        }
    }
}
