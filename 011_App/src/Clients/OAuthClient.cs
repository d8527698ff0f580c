/*
 * Runs the two token-exchange steps of an OAuth handshake over HttpWebRequest: first it fetches a
 * request token, then it trades that token and a verifier for an access token. Both exchanges sign
 * with OAuthSigner.BuildRequestUrl and put the result in the header named by resource string 05.
 * Each reads the whole reply through ApiResponse and splits the body with ParseQueryString. The
 * token and its secret are taken out by the keys in resource strings 07 and 08, and every other
 * returned pair is passed along with them. BuildUrlWithToken is used between the steps to build
 * the address that carries the request token.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Tokens;
using Utilities;
using Responses;
using Parameters;
using App.Settings;
using Consumers;
using OAuthSigning;
using App.Messaging;
using Requests2;
using Resources;
using OAuthAccess;

namespace Clients
{
    public static class OAuthClient
    {
        public static OAuthRequest GetRequestToken(ConsumerCredentials consumer, string url,
             string callbackUrl, HttpMethodType httpMethodType)
        {
            // A null proxy leaves the request's default proxy setting in place.
            return GetRequestTokenWithProxy(consumer, url, callbackUrl, httpMethodType, null);
        }

        public static OAuthRequest GetRequestTokenWithProxy(ConsumerCredentials consumer, string url,
            string callbackUrl, HttpMethodType httpMethodType, WebProxy proxy)
        {
            // At this stage there is no token and no verifier, and the empty parameter array means
            // only the OAuth fields themselves are signed.
            string authCode = OAuthSigner.BuildRequestUrl(
                callbackUrl, url, httpMethodType, consumer, null, null, new QueryParameter[0]);
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
            request.Headers[ResourceStrings.GetResourceString05()] = authCode;
            if (proxy != null)
                request.Proxy = proxy as IWebProxy;
            // GetResponse throws WebException on transport failures and on HTTP error statuses;
            // nothing here catches it, so it reaches the caller unwrapped and no retry happens.
            ApiResponse webResponse = new ApiResponse(request.GetResponse() as HttpWebResponse);
            List<QueryParameter> parameters = webResponse.GetContent().ParseQueryString();


            // Find returns null when the key is absent, so a reply without the token or secret key
            // ends in NullReferenceException at .Value.
            string token = parameters.Find(p => p.Key == ResourceStrings.GetResourceString07()).Value;
            string tokenSecret = parameters.Find(p => p.Key == ResourceStrings.GetResourceString08()).Value;


            // Deferred LINQ query: the filter runs only when the result is enumerated, over this
            // same parameters list.
            var exceptTokenParameters = from p in parameters
                                        where !(p.Key == ResourceStrings.GetResourceString07() ||
                                                p.Key == ResourceStrings.GetResourceString08())
                                        select p;

            OAuthToken requestToken = new OAuthToken(token, tokenSecret);
            return new OAuthRequest(requestToken, exceptTokenParameters);

        }

        public static string BuildUrlWithToken(string url, OAuthToken requestToken)
        {
            // Plain concatenation of the url, resource string 06 and the raw token, with no
            // encoding applied to any part.
            return url + ResourceStrings.GetResourceString06() + requestToken.Token;
        }

        public static OAuthRequest GetAccessToken(ConsumerCredentials consumer, string url,
            string callbackUrl, OAuthToken requestToken, string verifier, HttpMethodType httpMethodType)
        {
            return GetAccessTokenWithProxy(consumer, url, callbackUrl, requestToken, verifier, httpMethodType, null);
        }

        public static OAuthRequest GetAccessTokenWithProxy(ConsumerCredentials consumer, string url,
            string callbackUrl, OAuthToken requestToken, string verifier, HttpMethodType httpMethodType,
            WebProxy proxy)
        {
            // Unlike the request-token step, the signature here covers the request token and the
            // verifier as well.
            string authCode = OAuthSigner.BuildRequestUrl(
                callbackUrl, url, httpMethodType, consumer, requestToken, verifier, new QueryParameter[0]);
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
            request.Headers[ResourceStrings.GetResourceString05()] = authCode;
            if (proxy != null)
                request.Proxy = proxy as IWebProxy;
            ApiResponse webResponse = new ApiResponse(request.GetResponse() as HttpWebResponse);
            List<QueryParameter> parameters = webResponse.GetContent().ParseQueryString();


            string token = parameters.Find(p => p.Key == ResourceStrings.GetResourceString07()).Value;
            string tokenSecret = parameters.Find(p => p.Key == ResourceStrings.GetResourceString08()).Value;


            var exceptTokenParameters = from p in parameters
                                        where !(p.Key == ResourceStrings.GetResourceString07() ||
                                                p.Key == ResourceStrings.GetResourceString08())
                                        select p;

            // Parsing is the same as in GetRequestTokenWithProxy, but the pair is wrapped as an
            // AccessToken instead of an OAuthToken.
            AccessToken accessToken = new AccessToken(token, tokenSecret);
            return new OAuthRequest(accessToken, exceptTokenParameters);
        }

    }
}
