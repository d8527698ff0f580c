/*
 * Holds the token credentials and parameter sequence passed to its internal constructor; only code
 * in the same assembly can create one, and GetParameters hands back that same sequence.
 */
using System.Collections.Generic;
using Tokens;
using Parameters;

namespace Requests2
{
    public class OAuthRequest
    {
        private IEnumerable<QueryParameter> parameters;

        internal OAuthRequest(
            TokenCredentials token,
            IEnumerable<QueryParameter> responseParams)
        {
            this.Token = token;
            this.parameters = responseParams;
        }

        public TokenCredentials Token { get; private set; }

        public IEnumerable<QueryParameter> GetParameters()
        {
            return parameters;
        }
    }
}
