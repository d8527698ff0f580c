/*
 * Checks a URL by sending an HTTP HEAD request with a 3000 ms timeout, and reports true only for a
 * 200 OK response.
 */
namespace GalroNix.Net {
    using System;
    using System.Net;

    public class HttpUrlStatusProvider : IUrlStatusProvider {
        public bool IsAvailable(string url) {
            try {
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
                webRequest.Method = "HEAD";
                webRequest.Timeout = 3000;
                // Non-success statuses usually surface as a WebException from GetResponse. Any
                // failure, including a malformed URL or a timeout, yields false.
                using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse()) {
                    if (webResponse.StatusCode == HttpStatusCode.OK) {
                        return true;
                    }
                    return false;
                }
            }
            catch (WebException) {
                return false;
            }
            catch (System.Exception) {
                return false;
            }
        }
    }
}
