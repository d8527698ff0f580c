/*
 * Base node of the folder tree: holds an id, name, share flag, path and owning FolderItem, and can
 * take itself out of its parent's file or folder list.
 */
using System.Collections.Generic;

using GalroNix.Framework;
using GalroNix.Framework.ComponentModel;
using GalroNix.WeCloud.Domain;
using FileSystem;

namespace Nodes
{
    public class BoxItem : IStorageItem
    {
        /// <summary>
        /// Starts with Id -1, empty Name and path, and not shared, while Canupload and Parent stay
        /// null.
        /// </summary>
        public BoxItem()
        {
            this.Id = -1;
            this.Name = string.Empty;
            this.Shared = false;
            this.SetPath(string.Empty);
        }

        public int Id { get; set; }

        public string Name { get; set; }
        public bool Shared { get; set; }
        public string Canupload { get; set; }

        private string _Path;

        public string GetPath()
        {
            return this._Path;
        }

        public void SetPath(string value)
        {
            this._Path = value;
        }

        public FolderItem Parent { get; set; }

        public void Remove2()
        {
            // An item with no Parent is in no list, so there is nothing to remove.
            if (this.Parent == null)
                return;

            if (this is l.FileItem)
                this.Parent.Files.Remove(this as l.FileItem);
            else
                this.Parent.Directories.Remove(this as FolderItem);
        }

        IWeBoxContainer IStorageItem.Parent
        {
            get { return this.Parent; }
        }
    }
}
