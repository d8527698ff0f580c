using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Settings2;
using Dialogs;
using GalroNix.AppFramework;
using GalroNix.AppFramework.Startup;
using GalroNix.Windows;
using GalroNix.WeConvert.Domain;
using GalroNix.WeImageToPDF.Presentation;
using PdfConverter = Conversion.PdfConverter;

namespace GalroNix.WeImageToPDF.Startup
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			new AppStartup().Main(args);
		}
	}

	/// <summary>
	/// Images to PDF on the converter family's main window: each run starts with the options dialog.
	/// </summary>
	public class AppStartup : AppStartupBase
	{
		public AppStartup()
		{
			AppContextBase.AppName = "WeImageToPDF";
		}

		protected override Form OnCreateMainForm()
		{
			AppContextBase.Current = AppContextCommonGeneric<GalroNix.WeConvert.Presentation.ConverterApp>.Default;
			var form = new MainForm();
			Attach(form.ViewModel, form);
			return form;
		}

		/// <summary>
		/// Gives the window the PDF converter, which takes its settings from the dialog.
		/// </summary>
		public static void Attach(GalroNix.WeConvert.Presentation.MainViewModel model, IWin32Window owner)
		{
			if (PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver == null)
				PdfSharp.Fonts.GlobalFontSettings.FallbackFontResolver = new ImageToPdf.FontFileResolver();
			var converter = new PdfConverter { TargetExtension = ".pdf" };
			model.Transform = converter;
			model.Starting += (sender, e) =>
			{
				using (var dialog = new OptionsDialog())
				{
					e.Cancel = dialog.ShowDialog(owner) != DialogResult.OK;
					if (e.Cancel)
						return;
					App.Conversion.PdfConverter.Settings = dialog.BuildOptions();
				}
				// One PDF per image goes into the folder the dialog asks for.
				if (App.Conversion.PdfConverter.Settings.OutputMode == PDFOutputMode.OneToOne)
				{
					model.OutputFolder = App.Conversion.PdfConverter.Settings.OutputFolder;
					model.OutputLocationMode = OutputLocationMode.SpecifiedFolder;
				}
				converter.ClearDocument();
			};
			model.Finished += (sender, e) =>
			{
				ConversionSettings settings = App.Conversion.PdfConverter.Settings;
				if (settings.OutputMode != PDFOutputMode.AllToOne)
					return;
				string error = null;
				try
				{
					converter.FinishDocument();
				}
				catch (Exception ex)
				{
					error = ex.Message;
					MessageService.Error(error);
				}
				// All the images went into the one file, or, when it could not be written, none did.
				foreach (var item in model.Items.Where(i => i.Status == FileItemState.OK && !File.Exists(i.ResultFile)))
				{
					item.ResultFile = error == null ? Path.GetFullPath(settings.OutputFileName) : null;
					item.Error = error;
					item.Status = error == null ? FileItemState.OK : FileItemState.Error;
				}
			};
		}
	}
}
