using System.Diagnostics;
using System.IO;

namespace App.Setup.Info
{
	/// <summary>
	/// Reads product information of files.</summary>
	public static class ProductNameReader
	{
		/// <summary>
		/// Gets the product name of the specified file, or its file name without extension when it has none.
		/// </summary>
        public static string GetProductName(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }

            // A path that does not exist makes GetVersionInfo throw.
            var version = FileVersionInfo.GetVersionInfo(path);
            var fileDescription = version.ProductName;
            if (!string.IsNullOrEmpty(fileDescription))
            {
                return fileDescription;
            }

            // FileName holds the given path, so this returns its bare file name.
            return Path.GetFileNameWithoutExtension(version.FileName);
        }
    }
}
