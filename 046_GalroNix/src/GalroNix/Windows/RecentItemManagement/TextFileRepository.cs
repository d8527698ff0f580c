/*
 * Stores a most-recently-used string list in a UTF-16 text file whose first line holds the
 * capacity and each following line one item.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using GalroNix.Framework;

namespace GalroNix.Windows.RecentItemManagement
{
    public class TextFileRepository : IMRURepository<string>
    {
        public TextFileRepository()
        { }

        public TextFileRepository(string filePath)
        {
            this.FilePath = filePath;
        }

        public string FilePath;

        public bool IsAvailable
        {
            get { return File.Exists(FilePath); }
        }

        public List<string> Load(ref int capacity)
        {
            // A missing or empty file yields null and leaves capacity as it was.
            if (!IsAvailable) return null;
            string[] lines = File.ReadAllLines(FilePath, Encoding.Unicode);
            if (lines.Length == 0) return null;
            capacity = ConvertUtils.ToInt32(lines[0], capacity);

            List<string> items = new List<string>();
            for (int i = 1; i < lines.Length; i++)
            {
                items.Add(lines[i]);
            }
            return items;
        }

        public void Save(int capacity, IList<string> items)
        {
            string[] lines = new string[items.Count + 1];
            lines[0] = capacity.ToString();
            // Items start at index 1, after the capacity line.
            items.CopyTo(lines, 1);
            File.WriteAllLines(FilePath, lines, Encoding.Unicode);
        }
    }
}
