/*
 * Builds a signed authorization header string. BuildRequestUrl gathers the protocol parameters,
 * writes them after a prefix and an optional realm, then appends a signature from GetSignature.
 * That signature covers those same parameters plus the caller's request parameters. GetSignature
 * joins the method text, the encoded URL and the sorted, encoded parameters into a base string and
 * signs it with HMAC-SHA1. Every key, separator and prefix comes from ResourceStrings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using Resources;
using Parameters;
using Tokens;
using Consumers;
using Utilities;
using OAuthAccess;

namespace OAuthSigning
{
    static class OAuthSigner
    {
        /// <summary>
        /// Whole seconds since the Unix epoch in UTC; Convert.ToInt64 rounds TotalSeconds to the
        /// nearest integer rather than truncating, so 99.6 seconds gives 100.
        /// </summary>
        static string GetTimestamp()
        {
            return Convert.ToInt64(
                (DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds).ToString();
        }

        /// <summary>
        /// A new GUID on each call, in its default 36-character hyphenated form, so each header
        /// gets a fresh nonce.
        /// </summary>
        static string GetNonce()
        {
            return System.Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Returns header text, not a URL. A null token or verifier leaves that parameter out, and
        /// requestParameters are only signed, never written into the header.
        /// </summary>
        internal static string BuildRequestUrl(
            string realm,
            string requestUrl,
            OAuthAccess.HttpMethodType method,
            Consumers.ConsumerCredentials consumer,
            Tokens.TokenCredentials token,
            string verifier,
            IEnumerable<Parameters.QueryParameter> requestParameters)
        {
            #region 認証ヘッダーを取得形式で表現

            // List order is the order written to the header; the second entry's value is a fixed
            // string rather than per-request data.
            List<Parameters.QueryParameter> requestParam = new List<Parameters.QueryParameter>
            {
                new Parameters.QueryParameter
                {
                    Key = Resources.ResourceStrings.GetResourceString18(), 
                    Value = consumer.GetConsumerKey()
                },
                new Parameters.QueryParameter
                {
                    Key = Resources.ResourceStrings.GetResourceString19(), 
                    Value = Resources.ResourceStrings.GetResourceString20()
                },
                new Parameters.QueryParameter
                {
                    Key = Resources.ResourceStrings.GetResourceString21(), 
                    Value = GetTimestamp()
                },
                new Parameters.QueryParameter
                {
                    Key = Resources.ResourceStrings.GetResourceString22(), 
                    Value = GetNonce()
                }
            };

            if (token != null)
            {
                requestParam.Add(new Parameters.QueryParameter
                {
                    Key = Resources.ResourceStrings.GetResourceString07(),
                    Value = token.Token
                });
            }

            if (verifier != null)
            {
                requestParam.Add(new Parameters.QueryParameter
                    {
                        Key = Resources.ResourceStrings.GetResourceString23(),
                        Value = verifier
                    });
            }

            #endregion

            #region 認証ヘッダー文字列組み立て
            var sb = new StringBuilder(Resources.ResourceStrings.GetResourceString24());

            // The realm goes before the parameters and is not passed to GetSignature, so it is
            // never part of the signed parameter set.
            if (!string.IsNullOrEmpty(realm))
            {
                sb = sb.Append(string.Format(Resources.ResourceStrings.GetResourceString25(), realm));
            }

            //  1.0aで定義されている形式
            sb.Append(string.Join(Resources.ResourceStrings.GetResourceString26(), requestParam
                .Select(p => p.Key + Resources.ResourceStrings.GetResourceString29() + p.Value + Resources.ResourceStrings.GetResourceString28())
                .ToArray()));

            // The signature goes last. GetSignature receives this same requestParam list, so the
            // timestamp and nonce it signs are exactly those already written above.
            sb.Append(Resources.ResourceStrings.GetResourceString27() + GetSignature(consumer, requestUrl, method, token, requestParam, requestParameters) + Resources.ResourceStrings.GetResourceString28());

            #endregion

            return sb.ToString();
        }

        private static string GetSignature(
            ConsumerCredentials consumer,
            string requestUrl,
            HttpMethodType method,
            TokenCredentials oauthToken,
            IEnumerable<QueryParameter> oauthParameters,
            IEnumerable<QueryParameter> RequestParams)
        {
            // Signing key is the encoded consumer secret, a separator, then the encoded token
            // secret; with no token the key ends with the separator.
            string key = StringExtensions.UrlEncode(consumer.GetConsumerSecret()) + ResourceStrings.GetResourceString13() + (oauthToken == null ? string.Empty : StringExtensions.UrlEncode(oauthToken.GetTokenSecret()));

            // Any method other than Get or Post yields null, which the concatenation below treats
            // as an empty string.
            var requestType =
                method == HttpMethodType.Get
                    ? ResourceStrings.GetResourceString14()
                    : method == HttpMethodType.Post
                        ? ResourceStrings.GetResourceString15()
                        : null;
            var url = StringExtensions.UrlEncode(requestUrl);
            // Union drops items its default equality comparer finds equal, so the signed set can
            // be smaller than the two inputs together.
            var listOfKeyValues = oauthParameters.Union(RequestParams);
            // Sorted by key then value with the culture-sensitive default string comparer; keys
            // are joined to values unencoded, while values are encoded.
            var list = from keyval in listOfKeyValues orderby keyval.Key, keyval.Value select keyval.Key + ResourceStrings.GetResourceString17() + StringExtensions.UrlEncode(keyval.Value);
            var parametersString = string.Join(ResourceStrings.GetResourceString13(), list.ToArray());
            // The joined parameter string is encoded once more as a whole, after each value was
            // already encoded.
            string signatureBase = requestType + ResourceStrings.GetResourceString13() + url + ResourceStrings.GetResourceString13() + StringExtensions.UrlEncode(parametersString);

            var crypt = new HMACSHA1();
            try
            {
                // Encoding.ASCII replaces non-ASCII characters with '?' in both the key and the
                // base text.
                crypt.Key = Encoding.ASCII.GetBytes(key);
                byte[] hash = crypt.ComputeHash(Encoding.ASCII.GetBytes(signatureBase));
                // A SHA-1 hash is 20 bytes, so Base64 yields 28 characters before URL encoding.
                return StringExtensions.UrlEncode(Convert.ToBase64String(hash));
            }
            finally
            {
                crypt.Dispose();
            }
        }


    }
}
