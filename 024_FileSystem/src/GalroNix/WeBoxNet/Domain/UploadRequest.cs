using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using WeBoxClient;

namespace GalroNix.WeBoxNet.Domain
{
    /// <summary> Posts a file with its form fields as multipart/form-data. The progress goes to the session's
    /// UploadProgress (a handler may cancel) and a confirmed upload raises its UploadFinished.
    /// </summary>
    public class UploadRequest
    {
        private readonly string url;
        private IWebProxy proxy;
        private readonly NameValueCollection fields = new NameValueCollection();

        public UploadRequest(string url)
        {
            this.url = url;
        }

        public void SetProxy(IWebProxy value)
        {
            proxy = value;
        }

        public void AddPostField(string name, string value)
        {
            fields.Add(name, value);
        }

        public void UploadFile(string filePath)
        {
            string boundary = "----" + DateTime.Now.Ticks.ToString("x");
            StringBuilder head = new StringBuilder();
            foreach (string name in fields)
            {
                head.AppendFormat("--{0}\r\nContent-Disposition: form-data; name=\"{1}\"\r\n\r\n{2}\r\n", boundary, name, fields[name]);
            }
            head.AppendFormat("--{0}\r\nContent-Disposition: form-data; name=\"file\"; filename=\"{1}\"\r\nContent-Type: application/octet-stream\r\n\r\n", boundary, Path.GetFileName(filePath));
            byte[] headBytes = Encoding.UTF8.GetBytes(head.ToString());
            byte[] tailBytes = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.Proxy = proxy;
            request.ContentType = "multipart/form-data; boundary=" + boundary;
            request.AllowWriteStreamBuffering = false;
            using (FileStream file = File.OpenRead(filePath))
            {
                request.ContentLength = headBytes.Length + file.Length + tailBytes.Length;
                Stream body = request.GetRequestStream();
                body.Write(headBytes, 0, headBytes.Length);
                byte[] buffer = new byte[4096];
                int read;
                while ((read = file.Read(buffer, 0, buffer.Length)) > 0)
                {
                    body.Write(buffer, 0, read);
                    if (!BoxSession.Current.RaiseUploadProgress(file.Position, file.Length))
                    {
                        request.Abort();
                        return;
                    }
                }
                body.Write(tailBytes, 0, tailBytes.Length);
                body.Close();
            }

            XmlDocument xml = new XmlDocument();
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                xml.Load(stream);
            }
            string status = XmlHelper.CheckStatus(xml.SelectSingleNode("response/status")).ToLower();
            if (status != "upload_ok") throw new BoxException(String.Format("Error when uploading a file : {0}", status));
            BoxSession.Current.RaiseUploadFinished();
        }
    }
}
