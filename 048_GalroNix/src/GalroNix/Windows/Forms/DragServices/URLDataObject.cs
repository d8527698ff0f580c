/*
 * Moves a URL and a title in and out of drag-and-drop data objects. On the way out,
 * ToLinkDataObject writes the title at offset 76 of a 336-byte FileGroupDescriptor buffer and adds
 * an internet-shortcut body plus URL streams in Encoding.Default and UTF-16. ToFileDropDataObject
 * instead writes the shortcut to a temp file and offers it as a FileDrop. On the way in, Create
 * reads the URL first and returns null when there is none. The title then comes from a text/html
 * fragment or from the descriptor name with '.url' removed. The destroyDataObject flag decides
 * whether the streams that were read are closed or left for other readers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace GalroNix.Windows.Forms.DragServices
{
    public class URLDataObject
    {
        //存储URL地址属性
        protected String url;
        //存储地址标题属性
        protected String title;

        /// <summary>
        /// Neither value is checked. A null title becomes just '.url' in ToLinkDataObject and
        /// ToFileDropDataObject, because string concatenation treats null as empty.
        /// </summary>
        public URLDataObject(String url, String title)
        {
            this.url = url;
            this.title = title;
        }
        /**
          * 获取或设置DataObject对象所含地址
          */
        public String URL
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }
        /**
         * 获取或设置DataObject对象所含地址的提示
         */
        public String Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }

        }
        public static System.IO.MemoryStream GetStringStream(string text)
        {
            // Uses Encoding.Default, the same encoding used for the descriptor name and for the
            // non-Unicode URL stream.
            return GetStringStream(text, System.Text.Encoding.Default);
        }
        public static System.IO.MemoryStream GetStringStream(string text, System.Text.Encoding encoding)
        {
            // The stream holds only the encoded bytes, with no terminator or byte-order mark. For
            // example, 'ab' under Encoding.Unicode becomes four bytes.
            byte[] data = encoding.GetBytes(text);
            return new MemoryStream(data);
        }

        public IDataObject ToLinkDataObject()
        {
            Encoding encoding = Encoding.Default;

            // The name has to fit into the 260 bytes from offset 76 to the end of the 336-byte
            // buffer. CopyTo throws ArgumentException for a longer encoded title.
            byte[] TitleBytes = encoding.GetBytes(title + ".url");

            // A new array is zeroed, so the byte after a shorter name is the zero that
            // GetTextFromFileGroupDescriptor scans for. The other bytes set below are fixed values
            // at fixed offsets.
            byte[] buff = new byte[336];
            TitleBytes.CopyTo(buff, 76);
            buff[0] = 1;
            buff[4] = 64;
            buff[5] = 128;
            buff[72] = 120;
            // stream containing the full filedescriptor
            System.IO.MemoryStream FileDesscriptorStream = new MemoryStream(buff);

            String Content = ToFileContent();
            // create the dataobject that contains the informations
            DataObject dataObject = new DataObject();
            // first add the FileDescriptor
            dataObject.SetData("FileGroupDescriptor", FileDesscriptorStream);
            // The shortcut body uses Encoding.Default. The URL is offered in both encodings, which
            // matches the two formats GetUrl tries in turn.
            dataObject.SetData("FileContents", GetStringStream(Content));
            dataObject.SetData("UniformResourceLocator", GetStringStream(url));
            dataObject.SetData("UniformResourceLocatorW", GetStringStream(url, Encoding.Unicode));
            return dataObject;
        }
        //URL转化为标准文件格式
        public String ToFileContent()
        {
            // For url 'abc' the result is the two lines '[InternetShortcut]' and 'URL=abc', each
            // ending in Environment.NewLine.
            string FileContents = "[InternetShortcut]" + Environment.NewLine + "URL=" + url + Environment.NewLine;
            return FileContents;
        }
        //URL转成.URL文件形式的数据对象
        public IDataObject ToFileDropDataObject()
        {
            // The file goes in the temp folder and is named after the title. WriteAllText
            // overwrites any existing file of that name, and the file is not deleted here.
            string filename = Path.Combine(Path.GetTempPath(), title + ".url");
            File.WriteAllText(filename, this.ToFileContent());
            DataObject data = new DataObject(DataFormats.FileDrop, new string[] { filename });
            return data;
        }
        public static URLDataObject Create(IDataObject dataObject)
        {
            // Passes destroyDataObject as true, so the streams that are read get closed.
            return Create(dataObject, true);
        }
        public static URLDataObject Create(IDataObject dataObject, bool destroyDataObject)
        {
            // The URL is read before the title. A missing or empty URL returns null without
            // reading any title format.
            String url = GetUrl(dataObject, destroyDataObject);

            if (string.IsNullOrEmpty(url)) return null;

            String title = GetText(dataObject, destroyDataObject);
            return new URLDataObject(url, title);
        }
        public static string GetUrl(IDataObject dataObject, bool destroyDataObject)
        {
            // Order of preference: the UTF-16 stream, then the Encoding.Default stream, then plain
            // string text.
            MemoryStream urlData = dataObject.GetData("UniformResourceLocatorW") as MemoryStream;
            System.Text.Encoding coding = Encoding.Unicode;

            if (urlData == null)
            {
                urlData = dataObject.GetData("UniformResourceLocator") as MemoryStream;
                coding = Encoding.Default;
                // The string fallback is returned as is: it is not cut at a null character, gets
                // no duplicate-line check, and has no stream to close.
                if (urlData == null) return dataObject.GetData(DataFormats.StringFormat) as string;
            }
            string url = coding.GetString(urlData.ToArray());
            // The URL is cut at the first null character, so 'abc\0junk' becomes 'abc'.
            int position = url.IndexOf('\0');
            if (position >= 0)
            {
                url = url.Substring(0, position);
            }
            // The same URL on two lines, as in 'abc\nabc', collapses to 'abc'. Empty lines are
            // dropped before comparing, and any other multi-line value is kept whole.
            if (url.Contains("\n"))
            {
                string[] doubleUrl = url.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                if (doubleUrl.Length == 2 && doubleUrl[0] == doubleUrl[1])
                {
                    url = doubleUrl[0];
                }
            }
            if (destroyDataObject)
            {
                // The stream is closed only when the caller allows it. Otherwise it is left open
                // for later readers of this data object.
                urlData.Close();

            }
            return url;
        }

        public static string GetTextFromTextHtml(IDataObject data)
        {
            if (data.GetDataPresent("text/html"))
            {
                var stream = data.GetData("text/html") as Stream;
                if (stream != null)
                {
                    // The SubstringByRange result for '>' and '</a>' is returned as it is. This
                    // method's own null comes only when text/html is absent or is not a Stream.
                    var html = stream.ReadStream();
                    html = html.SubstringByRange(">", "</a>");
                    return html;
                }
            }

            return null;
        }

        public static string GetText(IDataObject dataObject, bool destroyDataObject)
        {
            // An HTML title takes priority over the descriptor name. The result is null when both
            // are absent.
            var r = GetTextFromTextHtml(dataObject);
            if (r == null)
            {
                r = GetTextFromFileGroupDescriptor(dataObject, destroyDataObject);
            }
            return r;
        }
        public static string GetTextFromFileGroupDescriptor(IDataObject dataObject, bool destroyDataObject)
        {
            System.IO.MemoryStream fileGroupDescriptor = dataObject.GetData("FileGroupDescriptor") as System.IO.MemoryStream;
            if (fileGroupDescriptor == null)
            {
                return null;
            }
            // The name starts at byte 76. The loop counts bytes up to the first zero byte.
            fileGroupDescriptor.Seek(76, SeekOrigin.Begin);
            int count = 0;
            while (fileGroupDescriptor.ReadByte() != 0)
            {//76-336,找出"\0"代表的长度
                count++;
            }
            // A zero byte right at offset 76 means there is no name. Null is returned before the
            // stream is closed or rewound.
            if (count == 0) return null;

            byte[] tiltleBytes = new byte[count];
            fileGroupDescriptor.Seek(76, SeekOrigin.Begin);//重新定位到76
            fileGroupDescriptor.Read(tiltleBytes, 0, count);
            if (destroyDataObject)
            {
                fileGroupDescriptor.Close();
            }
            else
            {
                // A stream that is kept is rewound to 0, so the next reader starts at the header.
                fileGroupDescriptor.Seek(0, SeekOrigin.Begin);
            }

            string title = Encoding.Default.GetString(tiltleBytes);
            // The suffix is matched case-insensitively and its four characters are dropped, so
            // 'Home.URL' becomes 'Home'.
            if (title.ToLower().EndsWith(".url"))
            {
                title = title.Substring(0, title.Length - 4);
            }
            return title;

        }

        /**
          * 判断当前data对象指定了URL的描述形式
          * @param dataObject 需要检验的对象
          * @return 如果包含了URL描述则返回true，否则false
          */
        public static Boolean Exist(System.Windows.Forms.IDataObject dataObject)
        {
            // Only the two UniformResourceLocator format names are passed to
            // DragManager.HasDataFormat. Plain text, which GetUrl also accepts, is not among them.
            if (DragManager.HasDataFormat(dataObject, new string[] { "UniformResourceLocator", "UniformResourceLocatorW" }))
            {
                return true;
            }
            return false;
        }
        /**
         * 创建并拖放一个URLDataObject对象开始复制或移动操作
         */
        public void BeginDragLink(Control control)
        {
            // Builds a new data object on each call and starts DoDragDrop, which blocks until the
            // drop ends, using the shared DragEffects.
            control.DoDragDrop(this.ToLinkDataObject(), DragEffects);

        }
        public void BeginDragLink(Control control, bool setOwner)
        {
            IDataObject dataObj = this.ToLinkDataObject();
            if (setOwner)
            {
                // The owner is registered on the same data object before the drag starts.
                DragManager.SetDraggingOwner(dataObj, control);
            }
            control.DoDragDrop(dataObj, DragEffects);
        }

        public static URLDataObject Create2(IDataObject dataObject)
        {
            // Requires the non-Unicode format name, although the URL itself is then read from the
            // Text format.
            if (!dataObject.GetDataPresent("UniformResourceLocator")) return null;

            String Url = dataObject.GetData(DataFormats.Text).ToString();
            String Title = "";

            // Text holding a backslash is split around it: the first part is the URL and the
            // second is the title. For example, 'abc\Name' gives URL 'abc' and title 'Name', and
            // any later parts are dropped.
            if (Url.IndexOf('\\') > -1)//为火狐支持
            {
                String[] data = Url.Split('\\');
                Url = data[0];
                Title = data[1];
                return new URLDataObject(Url, Title);
            }
            else//为IE支持
            {
                // Otherwise the title is read from offset 76 as in GetTextFromFileGroupDescriptor,
                // with differences. The stream is always closed. ReadByte > 0 also stops at end of
                // stream. An empty name gives the title ''.
                MemoryStream data = (MemoryStream)dataObject.GetData("FileGroupDescriptor");
                data.Seek(76, SeekOrigin.Begin);
                int count = 0;
                while (data.ReadByte() > 0)
                {//76-336,找出"\0"代表的长度
                    count++;
                }
                byte[] drive = new byte[count];
                data.Seek(76, SeekOrigin.Begin);//重新定位到76
                data.Read(drive, 0, count);
                data.Close();

                Title = Encoding.Default.GetString(drive);
                if (Title.ToLower().EndsWith(".url"))
                {
                    Title = Title.Substring(0, (Title.Length - 4));
                }
                return new URLDataObject(Url, Title);
            }
        }

        /**
        * 获取reference的文件名
        */
        public static string GetTitle(IDataObject dataObject)
        {
            // Reads up to 512 bytes and always closes the stream. Each byte from offset 76 up to
            // the first zero is cast straight to a char, so the bytes are not decoded with
            // Encoding.Default as they are elsewhere.
            Stream fileDescriptor = dataObject.GetData("FileGroupDescriptor") as Stream;
            byte[] bytes = new byte[512];
            fileDescriptor.Read(bytes, 0, 512);
            fileDescriptor.Close();
            StringBuilder builder = new StringBuilder();
            for (int i = 76; bytes[i] != 0; i++)//从76开始，碰到0为止。
            {
                builder.Append((char)bytes[i]);
            }
            // This suffix check is case-sensitive, unlike GetTextFromFileGroupDescriptor. A name
            // not ending in lower-case '.url' throws.
            if (!builder.ToString(builder.Length - 4, 4).Equals(".url"))
            {
                throw new Exception("filename does not end in '.url'");
            }
            string name = builder.ToString(0, builder.Length - 4);
            return name;

        }
        /// <summary>
        /// This public static field is mutable and shared by every BeginDragLink call, so changing
        /// it affects all instances.
        /// </summary>
        public static DragDropEffects DragEffects =
           DragDropEffects.Copy | DragDropEffects.Link;
    }
}
