using System.IO;
using System.Net;
using System.Xml;

namespace GalroNix.WeBoxNet.Domain
{
    /// <summary> One call of the service's XML API: the body is posted to the URL and the reply read as XML.
    /// </summary>
    public class ApiRequest
    {
        private readonly HttpWebRequest request;
        private byte[] content = new byte[0];

        public ApiRequest(string url, IWebProxy proxy)
        {
            request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.Proxy = proxy;
        }

        public void SetContentType(string contentType)
        {
            request.ContentType = contentType;
        }

        public void SetContentValue(byte[] value)
        {
            content = value;
        }

        public XmlDocument GetResponce()
        {
            request.ContentLength = content.Length;
            using (Stream body = request.GetRequestStream())
            {
                body.Write(content, 0, content.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(stream);
                return xml;
            }
        }
    }
}
