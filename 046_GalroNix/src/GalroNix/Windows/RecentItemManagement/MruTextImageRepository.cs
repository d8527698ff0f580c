/*
 * Stores a recent-image list as a Unicode text file plus a folder of PNG thumbnails. The first
 * line holds the capacity and each later line holds a file name. Line n pairs with image n.png in
 * a directory named after the file path without its extension, so "recent.mru" uses "recent\1.png"
 * for its first item. Save rewrites both the file and the folder completely, and Load rebuilds
 * items with those image paths.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using GalroNix.Framework.Services;
using GalroNix.Framework;
using System.Drawing.Imaging;

namespace GalroNix.Windows.RecentItemManagement
{
    public class MruTextImageRepository : IMRURepository<RecentImageItem>
    {
        public string FilePath;

        public MruTextImageRepository() { }
        public MruTextImageRepository(string filePath)
        {
            this.FilePath = filePath;
        }
        public bool IsAvailable { get { return File.Exists(FilePath); } }
        public string ImageDirectory { get { return Path.ChangeExtension(FilePath, null); } }
        /// <summary>
        /// A missing or empty file returns null. Otherwise capacity is set from the first line via
        /// ConvertUtils, with the incoming value as its second argument. Every later line, blank
        /// ones included, becomes an item.
        /// </summary>
        public List<RecentImageItem> Load(ref int capacity)
        {
            if (!IsAvailable) { return null; }

            string[] arrLine = File.ReadAllLines(FilePath, Encoding.Unicode);
            if (arrLine.Length == 0) { return null; }

            capacity = ConvertUtils.ToInt32(arrLine[0], capacity);

            string imageDirectory = this.ImageDirectory;
            List<RecentImageItem> items = new List<RecentImageItem>();
            for (int i = 1; i < arrLine.Length; i++)
            {
                string imageFullPath = GenerateImagePath(i, imageDirectory);
                items.Add(new RecentImageItem(arrLine[i], imageFullPath));
            }
            return items;
        }
        public void Save(int capacity, IList<RecentImageItem> items)
        {
            string[] arrLine = new string[items.Count + 1];
            arrLine[0] = capacity.ToString();

            for (int i = 0; i < items.Count; i++)
            {
                RecentImageItem item = items[i];
                arrLine[i + 1] = item.FileName;
                // LoadImage runs for every item before the image directory is deleted below, so it
                // happens ahead of the removal of the image files the items were built with.
                item.LoadImage();
            }

            string imageDirectory = this.ImageDirectory;
            // Deleting and recreating the directory removes thumbnails left over from a longer
            // previous list.
            if (Directory.Exists(imageDirectory)) { Directory.Delete(imageDirectory, true); }// delete the directory to remove all files preexist.
            Directory.CreateDirectory(imageDirectory); // must create null directory manually because File.WriteAllLines() does not create directory automatically 

            File.WriteAllLines(FilePath, arrLine, Encoding.Unicode);

            // The index counts from 1 and advances even when an item has no thumbnail or its save
            // fails, so image n.png always belongs to line n.
            int index = 1;
            foreach (RecentImageItem imageItem in items)
            {
                try
                {
                    if (imageItem.Thumb != null)
                    {
                        string fullImagePath = GenerateImagePath(index, imageDirectory);
                        imageItem.Thumb.Save(fullImagePath, ImageFormat.Png);//store imageItem.Thumb but imageItem.Image
                    }
                }
                catch (Exception ex) { ExceptionService.Swallow(ex); }
                index++;
            }
        }

        private string GenerateImagePath(int i, string imageDirectory)
        {
            return Path.Combine(imageDirectory, i + ".png");
        }
    }
}
