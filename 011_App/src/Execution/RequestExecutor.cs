/*
 * Turns a built request into an HTTP call and returns its ApiResponse, retrying on chosen error
 * statuses. Execute works on a clone and puts the parameters either in the query string for GET or
 * in a form-encoded body for every other method. It then adds the precomputed authorization header
 * and hands off to Send. Send catches HTTP protocol errors, asks the request's status predicate
 * whether to try again, and counts attempts against the maximum retries.
 */
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Security;
using System.IO;
using Authentication;
using Requests;
using Responses;
using Resources;
using Utilities;
using OAuthAccess;

namespace Execution
{
    public static class RequestExecutor
    {
        public static ApiResponse Execute(this IAuthorizationHeaderProvider sendable)
        {
            // Only OAuthRequest instances work here; any other provider becomes null and the Clone
            // call throws.
            OAuthRequest request = sendable as OAuthRequest;
            OAuthRequest cloned = request.Clone();


            HttpWebRequest webRequest;
            if (cloned.GetHttpMethod() == HttpMethodType.Get)
            {
                // Keys are written as they are; only the values pass through FormEncode.
                var url = cloned.GetRequestUrl() + ResourceStrings.GetResourceString12() + string.Join(ResourceStrings.GetResourceString13(),
                        cloned.GetParameters().Select((p) => p.Key + ResourceStrings.GetResourceString17() + p.Value.FormEncode()).ToArray());
                webRequest = WebRequest.Create(url) as HttpWebRequest;
                webRequest.Method = ResourceStrings.GetResourceString14();
            }
            else
            {
                webRequest = WebRequest.Create(cloned.GetRequestUrl()) as HttpWebRequest;
                webRequest.Method = ResourceStrings.GetResourceString15();
                webRequest.ContentType = ResourceStrings.GetResourceString16();
            }
            if (cloned.GetProxy() != null)
                webRequest.Proxy = cloned.GetProxy();

            // The header is the one Build stored and is not recomputed here, so the parameters
            // sent must be the ones that were signed.
            webRequest.Headers[ResourceStrings.GetResourceString05()] = cloned.AuthorizationHeader;

            // This is true exactly for the else branch above, because that branch is where this
            // method string is set.
            if (webRequest.Method == ResourceStrings.GetResourceString15())
            {
                string postData = string.Join(ResourceStrings.GetResourceString13(), cloned.GetParameters().Select((p) =>
                    p.Key + ResourceStrings.GetResourceString17() +
                    p.Value.FormEncode()).ToArray());
                // Values are already plain ASCII after FormEncode, so this step leaves them
                // unchanged.
                byte[] data = Encoding.ASCII.GetBytes(postData);

                // ContentLength has to be set before GetRequestStream is opened.
                webRequest.ContentLength = data.Length;
                using (Stream st = webRequest.GetRequestStream())
                {
                    st.Write(data, 0, data.Length);
                    st.Flush();
                }
            }

            int executedCount = 0;
            return cloned.Send(webRequest, ref executedCount);
        }

        private static ApiResponse Send(this IAuthorizationHeaderProvider sendable, HttpWebRequest request,
            ref int executedCount)
        {
            OAuthRequest cloned = sendable as OAuthRequest;

            HttpWebResponse response;
            try
            {
                // On success the response is wrapped with the current attempt count and marked
                // with isOK true.
                return new ApiResponse(request.GetResponse() as HttpWebResponse, executedCount);
            }
            catch (WebException ex)
            {
                // Timeouts, name-resolution failures and connection failures carry no HTTP status,
                // so they are never retried.
                if (ex.Status != WebExceptionStatus.ProtocolError)
                {
                    throw new OAuthAccessException(ex.Message, ex);
                }

                response = ex.Response as HttpWebResponse;
                // With no predicate set, no status is ever retried.
                if (cloned.GetRetryOnStatus() == null)
                {
                    throw new OAuthAccessException(ex.Message, ex);
                }

                if (cloned.GetRetryOnStatus()((int)response.StatusCode))
                {
                    // Example with GetMaxRetries 2: the first failure makes the count 1 and
                    // retries, and the second makes it 2 and retries. The third makes it 3, which
                    // is more than 2, so the error response is returned with isOK false and count
                    // 2 instead of an exception.
                    executedCount++;
                    if (executedCount > cloned.GetMaxRetries())
                        return new ApiResponse(response, false, executedCount - 1);
                    // Recursion depth grows by one per retry and is bounded by the maximum
                    // retries.
                    return Send(cloned, request, ref executedCount);
                }
                else
                {
                    throw new OAuthAccessException(ex.Message, ex);
                }

            }
        }
    }
}
