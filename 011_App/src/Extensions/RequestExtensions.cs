/*
 * Fluent builder for OAuthRequest. Every method clones the incoming request, changes the clone and
 * returns it, so the original is never altered and a partly built request can be reused.
 * Parameters live in the clone's additional-parameters list, which the read-only GetParameters
 * view reflects. Build checks the method and URL, signs through OAuthSigner and stores the header
 * on yet another clone. Clone carries that header forward, so Build has to come after every other
 * call for the signature to cover the final parameters.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Authentication;
using OAuthSigning;
using Parameters;
using Requests;
using Resources;
using OAuthAccess;

namespace Extensions
{
    public static class RequestExtensions
    {
        public static IOAuthRequest WithCallbackUrl(this IOAuthRequest self, string callbackUrl)
        {
            // Each method casts the same way; an IOAuthRequest that is not an OAuthRequest becomes
            // null, and the Clone call then throws NullReferenceException.
            OAuthRequest request = self as OAuthRequest;

            var cloned = request.Clone();
            // No check is made here; a null callback URL goes to the signer as it is.
            cloned.SetCallbackUrl(callbackUrl);
            return cloned;
        }

        public static IOAuthRequest WithRequestUrl(this IOAuthRequest self, string url)
        {
            OAuthRequest request = self as OAuthRequest;

            var cloned = request.Clone();
            // Build rejects a null or empty URL, so one must be set before signing.
            cloned.SetRequestUrl(url);
            return cloned;
        }

        /// <summary>
        /// UnKnown is refused here and again in Build, which checks before signing.
        /// </summary>
        public static IOAuthRequest WithHttpMethod(this IOAuthRequest self, HttpMethodType httpMethodType)
        {
            if (httpMethodType == HttpMethodType.UnKnown)
                throw new ArgumentException(ResourceStrings.GetResourceString10());

            OAuthRequest request = self as OAuthRequest;


            var cloned = request.Clone();
            cloned.SetHttpMethod(httpMethodType);
            return cloned;
        }

        public static IOAuthRequest WithProxy(this IOAuthRequest self, WebProxy proxy)
        {
            OAuthRequest request = self as OAuthRequest;


            var cloned = request.Clone();
            cloned.SetProxy(proxy);
            return cloned;
        }

        public static IOAuthRequest WithParameters(this IOAuthRequest self,
            params QueryParameter[] args)
        {
            OAuthRequest request = self as OAuthRequest;


            var cloned = request.Clone();
            // Parameters are appended, not replaced: a key given twice appears twice, and both
            // copies are sent and signed.
            foreach (QueryParameter param in args)
            {
                cloned.GetAdditionalParameters().Add(param);
            }

            return cloned;
        }

        public static IOAuthRequest ClearParameters(this IOAuthRequest self)
        {
            OAuthRequest request = self as OAuthRequest;


            var cloned = request.Clone();
            cloned.GetAdditionalParameters().Clear();
            return cloned;
        }

        public static IOAuthRequest RemoveParametersByKey(this IOAuthRequest self, string key)
        {
            OAuthRequest request = self as OAuthRequest;


            var cloned = request.Clone();
            // FindAll returns a separate list, so removing items from the original inside the loop
            // below is allowed. Key matching is exact and case-sensitive.
            var searches = cloned.GetAdditionalParameters().FindAll((param) =>
                {
                    if (key == param.Key)
                        return true;
                    return false;
                });
            foreach (QueryParameter param in searches)
                cloned.GetAdditionalParameters().Remove(param);
            return cloned;
        }

        public static IOAuthRequest RemoveParameterAt(this IOAuthRequest self, int index)
        {
            OAuthRequest request = self as OAuthRequest;


            var cloned = request.Clone();
            // An index outside the list throws ArgumentOutOfRangeException.
            cloned.GetAdditionalParameters().RemoveAt(index);
            return cloned;
        }

        public static IOAuthRequest WithMaxRetries(this IOAuthRequest self, int num)
        {
            OAuthRequest request = self as OAuthRequest;


            var cloned = request.Clone();
            // There is no range check. Send compares the attempt count with this value, so with 0
            // or less a retryable error is returned after the first failure.
            cloned.SetMaxRetries(num);
            return cloned;
        }

        public static IOAuthRequest WithRetryOnStatus(this IOAuthRequest self,
            Predicate<int> conditionDelegate)
        {
            OAuthRequest request = self as OAuthRequest;


            var cloned = request.Clone();
            // Null turns retrying off, because Send throws at once when no predicate is set.
            cloned.SetRetryOnStatus(conditionDelegate);
            return cloned;
        }

        public static IAuthorizationHeaderProvider Build(this IOAuthRequest self)
        {
            OAuthRequest request = self as OAuthRequest;


            if (request.GetHttpMethod() == HttpMethodType.UnKnown || string.IsNullOrEmpty(request.GetRequestUrl()))
                throw new ArgumentException(ResourceStrings.GetResourceString11());

            OAuthRequest cloned = request.Clone();
            // The verifier is null here; only the token exchange in OAuthClient signs with one.
            cloned.SetAuthorizationHeader(OAuthSigner.BuildRequestUrl(
                cloned.GetCallbackUrl(), cloned.GetRequestUrl(), cloned.GetHttpMethod(),
                cloned.GetConsumer(), cloned.GetAccessToken(), null, cloned.GetParameters()));
            return cloned;
        }
    }
}
