/*
 * Models a folder node that keeps separate lists of subfolders and files, each created on first
 * access, plus a combined Children view over both. The Add overloads set each item's Parent before
 * appending it. FindById searches this folder, then its files, then each subfolder recursively.
 * IWeBoxContainer sees the typed lists as plain IEnumerable.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using GalroNix.Framework;
using GalroNix.Framework.ComponentModel;
using GalroNix.WeCloud.Domain;
using Nodes;

namespace FileSystem
{
    public class FolderItem : BoxItem, IWeBoxContainer, IStorageItem
    {
        private ItemList<FolderItem> _Directories;
        private ItemList<l.FileItem> _Files;
        private MergeViewBindingList _Children;

        public ItemList<FolderItem> Directories
        {
            get { return this._Directories ?? (this._Directories = new ItemList<FolderItem>()); }
        }

        public ItemList<l.FileItem> Files
        {
            get { return this._Files ?? (this._Files = new ItemList<l.FileItem>()); }
        }

        public MergeViewBindingList Children
        {
            // Reading Children creates Directories and Files if needed and passes them to the
            // merged view in that order.
            get { return this._Children ?? (this._Children = new MergeViewBindingList(new IBindingList[] { this.Directories, this.Files })); }
        }

        public BoxItem FindById(int id) { return FindItem(this, id); }

        /// <summary>
        /// Returns the first match in depth-first order, or null if nothing below container has
        /// that Id.
        /// </summary>
        BoxItem FindItem(FolderItem container, int id)
        {
            if (container.Id == id)
                return container;

            foreach (l.FileItem file in container.Files)
            {
                if (file.Id == id)
                    return file;
            }

            foreach (FolderItem directory in container.Directories)
            {
                BoxItem item = directory.FindById(id);

                if (item != null)
                    return item;
            }

            return null;
        }

        /// <summary>
        /// Add does not take the item out of a previous parent's list, so call Remove2 on it first
        /// when moving it.
        /// </summary>
        internal void Add(l.FileItem item)
        {
            item.Parent = this;
            this.Files.Add(item);
        }

        internal void Add(FolderItem item)
        {
            item.Parent = this;
            this.Directories.Add(item);
        }

        /// <summary>
        /// Anything that is not an l.FileItem is cast to FolderItem, so a plain BoxItem throws
        /// InvalidCastException.
        /// </summary>
        internal void Add(BoxItem item)
        {
            if (item is l.FileItem)
                this.Add((l.FileItem)item);
            else
                this.Add((FolderItem)item);
        }

        IEnumerable IWeBoxContainer.Children
        {
            get { return this.Children; }
        }
        IEnumerable IWeBoxContainer.Files
        {
            get { return this.Files; }
        }
        IEnumerable IWeBoxContainer.Directories
        {
            get { return this.Directories; }
        }
    }
}
