/*
 * Sets up the application as single-instance with its name, major version, standard URL, help and
 * splash settings during construction, then builds the main form on request after assigning the
 * app icon, keeping it in a static field.
 */
using System;
using System.Windows.Forms;

using GalroNix.AppFramework;
using GalroNix.AppFramework.Startup;
using GalroNix.WePDFMerger.Presentation;
using AppContext = GalroNix.WePDFMerger.Presentation.AppContext;

namespace GalroNix.WePDFMerger.Startup
{
	public class AppStartup : AppStartupBase
	{
		static MainForm form;

		public AppStartup()
		{
			IsSingleInstance = true;

			AppContext.AppName = "Easy Merge PDF";
			AppContext.MajorVersion = "1";
			AppContext.UseStandardUrl("18", null, false);
			AppContext.UseStandardHelp("1.0.0.0");
			AppContext.AboutData.UseMetroSplash();
		}

		protected override Form OnCreateMainForm()
		{
			AppContext.Default.AppIcon = Properties.Resources.app; // load application icon
			form = new MainForm();
			return form;
		}
	}
}
