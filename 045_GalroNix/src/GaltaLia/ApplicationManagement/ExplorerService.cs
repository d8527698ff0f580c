using System.IO;
using GalroNix.AppFramework;

namespace GaltaLia.ApplicationManagement
{
	/// <summary>
	/// Shows files in the desktop's file manager.
	/// </summary>
	public static class ExplorerService
	{
		public static void OpenContainingFolder(string file)
		{
			ProcessViewService.LaunchDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
		}
	}
}
