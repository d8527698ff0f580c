/*
 * Observable row model for one input file in a conversion list. The constructor reads a FileInfo
 * once and copies its name, full path, formatted size and extension into properties that raise
 * change notifications. Status and ResultFile track the conversion, while Error is set without any
 * notification.
 */
using System.IO;
using System.ComponentModel;
using GalroNix.Framework.ComponentModel;
using GalroNix.WeConvert.Domain;
using Localization;

namespace Conversion
{
    /// <summary>
    /// 文件项
    /// </summary>
    public class FileItem : ObservableObject
    {
        /// <summary>
        /// Public field holding the FileInfo loaded in the constructor; this class never refreshes
        /// it.
        /// </summary>
        public FileInfo fileInfo = null;
        /// <summary>
        /// 文件项
        /// </summary>
        public FileItem(string file)
        {
            FileInfo _fileInfo = new FileInfo(file);//加载文件信息
            this.fileInfo = _fileInfo;
            this.Name = _fileInfo.Name;//设置名字
            this.FullName = _fileInfo.FullName;//设置名字
            // FileInfo.Length throws for a missing file, so the constructor needs a path to an
            // existing file.
            this.Length = _fileInfo.Length.ByteSizeToString();//设置长度
            this.Format = _fileInfo.Extension;//设置格式
        }

        private string name = StringTable.GetString172();
        [DefaultValue("")]
        public string Name { get { return name; } set { SetPropertyValue(StringTable.GetString213(), ref name, value); } }

        private string fullName = StringTable.GetString172();
        [DefaultValue("")]
        public string FullName { get { return fullName; } set { SetPropertyValue(StringTable.GetString217(), ref fullName, value); } }

        private string length = StringTable.GetString172();
        [DefaultValue("")]
        public string Length { get { return length; } set { SetPropertyValue(StringTable.GetString384(), ref length, value); } }

        private string format = StringTable.GetString172();
        [DefaultValue("")]
        public string Format { get { return format; } set { SetPropertyValue(StringTable.GetString385(), ref format, value); } }

        private FileItemState status = FileItemState.Idle;
        [DefaultValue("")]
        public FileItemState Status { get { return status; } set { SetPropertyValue(StringTable.GetString386(), ref status, value); } }

        private string error = null;
        /// <summary>
        /// Unlike the other properties, setting Error raises no change notification.
        /// </summary>
        public string Error { get { return error; } set { error = value; } }

        private string resultFile = StringTable.GetString172();
        [DefaultValue("")]
        public string ResultFile { get { return resultFile; } set { SetPropertyValue(StringTable.GetString387(), ref resultFile, value); } }

        /// <summary>
        /// 获取一个值，该值指定当前文件是否已经被转换过
        /// </summary>
        public bool HasResultFile()
        {
            // True once ResultFile holds any non-empty value.
            return string.IsNullOrEmpty(this.ResultFile) == false;
        }
    }
}
