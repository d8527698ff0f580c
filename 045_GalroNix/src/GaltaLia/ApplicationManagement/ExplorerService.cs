using System.Diagnostics;
using System.IO;

namespace GaltaLia.ApplicationManagement
{
	/// <summary>
	/// Shows files in the desktop's file manager.
	/// </summary>
	public static class ExplorerService
	{
		public static void OpenContainingFolder(string file)
		{
			Process.Start(Path.GetDirectoryName(Path.GetFullPath(file)));
		}
	}
}
