using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.DragServices
{
	/// <summary>
	/// Provides static methods for interacting with file data object.
	/// </summary>
	public class FileDataObject
	{		
		/// <summary>
		/// Return images based on drag.
		/// </summary>
		/// <param name="dataObject">Passed data object in an event handler.</param>
		public static List<Image> GetImages(DataObject dataObject)
		{			
			List<Image> result = new List<Image>();
			// A file list takes priority: an image in the same data object is then ignored.
			if (dataObject.ContainsFileDropList())
			{
				var files = dataObject.GetFileDropList();
				foreach (string file in files)
				{
					try
					{
						// Files that cannot be loaded as images are skipped silently. The caller
						// owns the returned images, and each loaded file stays locked until its
						// image is disposed.
						Image image = Image.FromFile(file);
						if (image != null)
							result.Add(image);
					}
					catch
					{
					}
				}
			}
			else if (dataObject.ContainsImage())
			{
				result.Add(dataObject.GetImage());
			}
			// Empty when the data holds neither files nor an image.
			return result;
		}


	}
}
