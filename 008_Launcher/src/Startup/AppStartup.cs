/*
 * Sets up the application at launch: the constructor turns on the cleaning prompt and web-page
 * link, and fills the shared context with paths, links and the title from MRCProductInfo. Startup
 * then runs base startup only when StartupGuard allows it, ending with StartupGuard.Finish.
 */
using System.Windows.Forms;
using System.Drawing;

using GalroNix.AppFramework;
using GalroNix.PelvaRio.Startup.Properties;

namespace Startup
{
    public class AppStartup : ApplicationBase
	{
		public AppStartup()
		{
			AskUserForCleaning = true;
			DisplayLinkToWebPage = true;
			Context.SetDataDirPath(
				MRCProductInfo.AppDesiredDataHomePath());
			Context.DataDirName =
				MRCProductInfo.AppDataFolderName();
			Context.DocsUrl =
				MRCProductInfo.WebSiteUrl();
			Context.SupportUrl =
				MRCProductInfo.SupportPageUrl();
			Context.UpdatesUrl =
				MRCProductInfo.UpdatesPageUrl();
			Context.SetProductTitle(
				MRCProductInfo.ProductTitle());

			WindowsPlatform.WindowsInfo.PersistentBckgImgProvider =
				() => Resources.splashscreen;
		}

		protected override void OnStartup(
			string[] args)
		{
			// A refusal skips both base startup and Finish.
			if (!StartupGuard.CanStart())
			{
				return;
			}

			base.OnStartup(
				args);

            StartupGuard.Finish();
        }

        protected override Image GetSplashScreen()
		{
			return Resources.splashscreen;
		}

		/// <summary>
		/// Sets the shared context's icon before building MainForm.
		/// </summary>
		protected override Form CreateMainForm()
		{
			((Context)AppContextCommonGeneric<CleanerApplication>.Default).SetAppIcon(
				Resources.app);

			var app = new MainForm();

			return app;
		}
	}
}
