/*
 * Snapshot of an HTTP response. The constructor reads the whole body into a string and copies the
 * status, headers, cookies and other metadata from HttpWebResponse into fields, so callers read
 * everything through getters afterwards. The success path and the token exchange build it with
 * isOK true. Send passes false only when a retryable status has used up its retries, so the flag
 * separates a normal reply from a final failed one. The body can also be read as XML, which is
 * parsed on first use and then cached.
 */
using System;
using System.Net;
using System.Net.Security;
using System.IO;
using System.Xml.Schema;
using System.Xml.Linq;
using OAuthAccess;
using Resources;

namespace Responses
{
    public class ApiResponse
    {
        /// <summary>
        /// Kept after construction, but the getters read the copied fields rather than this object.
        /// </summary>
        private HttpWebResponse _response;
        /// <summary>
        /// Lazily filled cache for GetXmlContent; it is null until the first successful parse.
        /// </summary>
        private XElement _xElement;
        /// <summary>
        /// True for normal replies, and false when Send gave up after its maximum retries on a
        /// retryable status.
        /// </summary>
        private bool _isOK;
        private string _source;
        private string _contentEncoding;
        private string _characterSet;
        private long _contentLength;
        private string _contentType;
        private CookieCollection _cookies;
        private WebHeaderCollection _headers;
        private bool _isFromCache;
        private bool _isMutuallyAuthenticated;
        private Version _protocolVersion;
        private Uri _responseUri;
        private string _server;
        private HttpStatusCode _statusCode;
        private string _statusDescription;

        /// <summary>
        /// Chains with zero attempts counted; the token exchange uses this constructor, and it does
        /// not retry.
        /// </summary>
        internal ApiResponse(HttpWebResponse response)
            : this(response, 0)
        {
        }

        internal ApiResponse(HttpWebResponse response, int iteratedCount)
            : this(response, true, iteratedCount)
        {
        }

        internal ApiResponse(HttpWebResponse response, bool isOK, int iteratedCount)
        {
            SetIsFinalAttempt(isOK);

            // A null response, such as one from a failed cast to HttpWebResponse, becomes
            // OAuthAccessException before any stream is read.
            if (response == null)
            {
                throw new OAuthAccess.OAuthAccessException(ResourceStrings.GetResourceString04());
            }

            _response = response;

            // The body stream can be read only once, so it is consumed here and kept as text.
            // StreamReader decodes it as UTF-8 with byte-order-mark detection, not by the declared
            // character set, and disposing the reader also closes the stream.
            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
            {
                SetContent(sr.ReadToEnd());
            }

            SetContentEncoding(_response.ContentEncoding);
            SetCharacterSet(_response.CharacterSet);
            SetContentLength(_response.ContentLength);
            SetContentType(_response.ContentType);
            SetCookies(_response.Cookies);
            SetHeaders(_response.Headers);
            SetIsFromCache(_response.IsFromCache);
            SetIsMutuallyAuthenticated(_response.IsMutuallyAuthenticated);
            LastModified = _response.LastModified;
            Method = _response.Method;
            SetProtocolVersion(_response.ProtocolVersion);
            SetResponseUri(_response.ResponseUri);
            SetServerName(_response.Server);
            SetStatusCode(_response.StatusCode);
            SetStatusDescription(_response.StatusDescription);
        }

        public bool GetIsFinalAttempt()
        {
            return _isOK;
        }

        private void SetIsFinalAttempt(bool isOK)
        {
            _isOK = isOK;
        }

        public string GetContent()
        {
            return _source;
        }

        private void SetContent(string source)
        {
            _source = source;
        }

        /// <summary>
        /// Returns the same stored string as GetContent and does not read the stream again.
        /// </summary>
        public string ReadContent()
        {
            return GetContent();
        }

        /// <summary>
        /// XElement.Parse throws XmlException when the body is not well-formed XML. Nothing is
        /// cached in that case, so every later call parses and throws again.
        /// </summary>
        public XElement GetXmlContent()
        {
            if (_xElement == null)
                _xElement = XElement.Parse(GetContent());
            return _xElement;
        }

        /// <summary>
        /// Alias of GetXmlContent that shares its cache.
        /// </summary>
        public XElement ToXml()
        {
            return GetXmlContent();
        }

        public string GetContentEncoding()
        {
            return _contentEncoding;
        }

        private void SetContentEncoding(string contentEncoding)
        {
            _contentEncoding = contentEncoding;
        }

        public string GetCharacterSet()
        {
            return _characterSet;
        }

        private void SetCharacterSet(string characterSet)
        {
            _characterSet = characterSet;
        }

        /// <summary>
        /// Copied from the response header; it is -1 when the server sent no Content-Length,
        /// whatever body length was actually read.
        /// </summary>
        public long GetContentLength()
        {
            return _contentLength;
        }

        private void SetContentLength(long contentLength)
        {
            _contentLength = contentLength;
        }

        public string GetContentType()
        {
            return _contentType;
        }

        private void SetContentType(string contentType)
        {
            _contentType = contentType;
        }

        public CookieCollection GetCookies()
        {
            return _cookies;
        }

        private void SetCookies(CookieCollection cookies)
        {
            _cookies = cookies;
        }

        public WebHeaderCollection GetHeaders()
        {
            return _headers;
        }

        private void SetHeaders(WebHeaderCollection headers)
        {
            _headers = headers;
        }

        public bool GetIsFromCache()
        {
            return _isFromCache;
        }

        private void SetIsFromCache(bool isFromCache)
        {
            _isFromCache = isFromCache;
        }

        public bool GetIsMutuallyAuthenticated()
        {
            return _isMutuallyAuthenticated;
        }

        private void SetIsMutuallyAuthenticated(bool isMutuallyAuthenticated)
        {
            _isMutuallyAuthenticated = isMutuallyAuthenticated;
        }

        public DateTime LastModified { get; private set; }

        public string Method { get; private set; }

        public Version GetProtocolVersion()
        {
            return _protocolVersion;
        }

        private void SetProtocolVersion(Version protocolVersion)
        {
            _protocolVersion = protocolVersion;
        }

        public Uri GetResponseUri()
        {
            return _responseUri;
        }

        private void SetResponseUri(Uri responseUri)
        {
            _responseUri = responseUri;
        }

        public string GetServerName()
        {
            return _server;
        }

        private void SetServerName(string server)
        {
            _server = server;
        }

        public HttpStatusCode GetStatusCode()
        {
            return _statusCode;
        }

        private void SetStatusCode(HttpStatusCode statusCode)
        {
            _statusCode = statusCode;
        }

        public string GetStatusDescription()
        {
            return _statusDescription;
        }

        private void SetStatusDescription(string statusDescription)
        {
            _statusDescription = statusDescription;
        }
    }
}
