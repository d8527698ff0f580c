using System.Drawing;
using GalroNix.AppFramework;

namespace GalroNix.WeConvert.Presentation
{
	/// <summary>
	/// The converter family's application context: the program's names and icon as its start sets them.
	/// </summary>
	public class IAppContext : AppContextCommonBase
	{
		/// <summary>
		/// The program's short name, under which its licence and trial are kept.
		/// </summary>
		public static string ResourceShortName
		{
			get { return AppName; }
			set { AppName = value; }
		}

		public static string ResourceLongName;

		public static bool ShouldActivateOnStartup;

		public static bool ValidateRegisterDefaultProgram;

		public static bool ShouldRegisterDefaultProgram;

		public bool EnableAutoHandle_FormShow_RestoreFormStateSetting = true;

		public void SetResourceLongName(Icon icon)
		{
			AppIcon = icon;
		}
	}
}
