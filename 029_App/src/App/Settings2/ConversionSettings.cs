using App.Layout;
using GalroNix.WeImageToPDF.Presentation;

namespace App.Settings2
{
    /// <summary>
    /// 全局变量
    /// </summary>
    public class ConversionSettings
    {
        /// <summary>
        /// 页面布局设置
        /// </summary>
        public PageLayoutSettings Layout;

        /// <summary>
        /// 输出的文件夹
        /// </summary>
        public string OutputFolder;

        /// <summary>
        /// 输出的文件名
        /// </summary>
        public string OutputFileName;

        /// <summary>
        /// 转换的文件作者
        /// </summary>
        private string _PDFAuthor;
        /// <summary>
        /// 获取 转换的文件作者
        /// </summary>
        public string GetAuthor()
        {
            // Read when the document is saved, and written into the PDF only if the
            // apply-document-info flag is on.
            return _PDFAuthor;
        }
        /// <summary>
        /// 设置 转换的文件作者
        /// </summary>
        public void SetAuthor(string value)
        {
            _PDFAuthor = value;
        }

        /// <summary>
        /// PDF输出的格式
        /// </summary>
        public PDFOutputMode OutputMode = PDFOutputMode.OneToOne;

        /// <summary>
        /// 转换的文件标题
        /// </summary>
        private string _PDFTitle;
        /// <summary>
        /// 获取-设置 转换的文件标题
        /// </summary>
        public string Title
        {
            // Unlike the other document fields this is a property, but it is under the same
            // apply-document-info switch as author, subject and keywords.
            get
            {
                return _PDFTitle;
            }
            set
            {
                _PDFTitle = value;
            }
        }

        /// <summary>
        /// 转换的文件主题
        /// </summary>
        private string _PDFSubject;

        /// <summary>
        /// 获取 转换的文件主题
        /// </summary>
        public string GetSubject()
        {
            return _PDFSubject;
        }
        /// <summary>
        /// 设置 转换的文件主题
        /// </summary>
        public void SetSubject(string value)
        {
            _PDFSubject = value;
        }

        /// <summary>
        /// 转换的文件关键字
        /// </summary>
        private string _PDFKeywords;

        /// <summary>
        /// 获取 转换的文件关键字
        /// </summary>
        public string GetKeywords()
        {
            return _PDFKeywords;
        }
        /// <summary>
        /// 设置 转换的文件关键字
        /// </summary>
        public void SetKeywords(string value)
        {
            _PDFKeywords = value;
        }

        /// <summary>
        /// 保存时使用的参数
        /// </summary>
        private bool _PDFIsUseMetadata;
        /// <summary>
        /// 获取 保存时使用的参数
        /// </summary>
        public bool GetApplyDocumentInfo()
        {
            // One switch for title, author, subject and keywords together. The creator entry is
            // set on every save whatever this flag says.
            return _PDFIsUseMetadata;
        }
        /// <summary>
        /// 设置 保存时使用的参数
        /// </summary>
        public void SetApplyDocumentInfo(bool value)
        {
            _PDFIsUseMetadata = value;
        }

        /// <summary>
        /// 是否使用加密
        /// </summary>
        private bool _PDFIsUseEncrypted;
        /// <summary>
        /// 获取 是否使用加密
        /// </summary>
        public bool GetEnableSecurity()
        {
            // Turning this on alone changes nothing. Passwords are applied only when at least one
            // of the owner or user passwords is non-empty.
            return _PDFIsUseEncrypted;
        }
        /// <summary>
        /// 设置 是否使用加密
        /// </summary>
        public void SetEnableSecurity(bool value)
        {
            _PDFIsUseEncrypted = value;
        }

        /// <summary>
        /// 所有者加密的密码
        /// </summary>
        private string _PDFOwnerPassword;

        /// <summary>
        /// 获取 所有者加密的密码
        /// </summary>
        public string GetOwnerPassword()
        {
            // Once either password is non-empty, both are assigned to the document, so an empty
            // value here is written alongside the other.
            return _PDFOwnerPassword;
        }
        /// <summary>
        /// 设置 所有者加密的密码
        /// </summary>
        public void SetOwnerPassword(string value)
        {
            _PDFOwnerPassword = value;
        }
        /// <summary>
        /// 用户加密的密码
        /// </summary>
        private string _PDFUserPassword;
        /// <summary>
        /// 获取 用户加密的密码
        /// </summary>
        public string GetUserPassword()
        {
            return _PDFUserPassword;
        }
        /// <summary>
        /// 设置 用户加密的密码
        /// </summary>
        public void SetUserPassword(string value)
        {
            _PDFUserPassword = value;
        }
    }
}
