/*
 * Wraps one file on disk as an observable record: the constructor reads name, full path, size and
 * creation time from a FileInfo once, the properties store them through SetProperty, and the kept
 * FileInfo serves deletion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using App.Text;
using GalroNix.Framework.ComponentModel;

namespace Files
{
    public class FileRecord : ObservableObject, IFileRecord
    {
        private System.IO.FileInfo f_fileInfo;
        private string f_name = StringTable.DecodedString44();
        private string f_fullName = StringTable.DecodedString44();
        private long f_length;
        private System.DateTime f_creationTime;

        /// <summary>
        /// The file must exist here, since FileInfo.Length throws FileNotFoundException otherwise;
        /// the values are a snapshot and are never refreshed.
        /// </summary>
        public FileRecord(string file_path)
        {
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(file_path);
            f_fileInfo = fileInfo;

            this.Name = fileInfo.Name;
            this.FullName = fileInfo.FullName;
            this.Length = fileInfo.Length;
            this.CreationTime = f_fileInfo.CreationTime;
        }

        [DefaultValue("")]
        public string Name { get { return f_name; } set { SetProperty<string>(StringTable.DecodedString152(), ref f_name, value); } }

        [DefaultValue("")]
        public string FullName { get { return f_fullName; } set { SetProperty<string>(StringTable.DecodedString674(), ref f_fullName, value); } }

        [DefaultValue(0)]
        public long Length { get { return f_length; } set { SetProperty<long>(StringTable.DecodedString670(), ref f_length, value); } }

        public System.DateTime CreationTime { get { return f_creationTime; } set { SetProperty<System.DateTime>(StringTable.DecodedString669(), ref f_creationTime, value); } }

        /// <summary>
        /// Deletes the file held since construction, so a later change to FullName does not change
        /// which file is removed.
        /// </summary>
        public void Delete()
        {
            f_fileInfo.Delete();
        }

        /// <summary>
        /// Yields the full path, then the creation time formatted by the current culture, anew on
        /// each enumeration.
        /// </summary>
        public IEnumerable<String> AspectsToSearch
        {
            get
            {
                yield return this.FullName;
                yield return this.CreationTime.ToString();
            }
        }
    }
}
