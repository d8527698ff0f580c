/*
 * Pairs a file path with the form it belongs to, as two public fields.
 */
using System.Windows.Forms;

namespace GalroNix.WeLive.Share
{
	public class FileSourceInfo
	{
		public string FilePath;
		public Form Form;
	}
}
