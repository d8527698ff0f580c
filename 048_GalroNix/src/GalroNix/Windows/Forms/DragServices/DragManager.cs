using System.IO;
using System.Text;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.DragServices
{
    /// <summary>
    /// Format checks on drag data, and the control a drag started from.
    /// </summary>
    public static class DragManager
    {
        const string DraggingOwnerFormat = "GalroNix.DraggingOwner";

        /// <summary>
        /// Whether the data holds any of the formats.
        /// </summary>
        public static bool HasDataFormat(IDataObject dataObject, string[] formats)
        {
            foreach (string format in formats)
            {
                if (dataObject.GetDataPresent(format))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Marks the data with the control it is dragged from, so a drop target can tell its own
        /// drags apart.
        /// </summary>
        public static void SetDraggingOwner(IDataObject dataObject, Control owner)
        {
            dataObject.SetData(DraggingOwnerFormat, owner);
        }
    }

    internal static class DragDataExtensions
    {
        /// <summary>
        /// The rest of the stream as text (UTF-8 unless it starts with a byte order mark).
        /// </summary>
        public static string ReadStream(this Stream stream)
        {
            using (var reader = new StreamReader(stream, Encoding.UTF8, true))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// The text between the first start and the next end after it; null when either is
        /// missing.
        /// </summary>
        public static string SubstringByRange(this string text, string start, string end)
        {
            int i = text.IndexOf(start);
            if (i < 0)
                return null;
            i += start.Length;
            int j = text.IndexOf(end, i);
            if (j < 0)
                return null;
            return text.Substring(i, j - i);
        }
    }
}
