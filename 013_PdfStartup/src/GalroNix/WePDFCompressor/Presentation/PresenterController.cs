using System;
using System.Windows.Forms;
using GalroNix.AppFramework;
using GalroNix.WeConvert.Presentation;

namespace GalroNix.WePDFCompressor.Presentation
{
	/// <summary>
	/// The compressor's work, which the main window finds through the service locator.
	/// </summary>
	public class PresenterController : IPresenter
	{
		readonly PdfCompressor compressor = new PdfCompressor();

		public WeConvertTransform Transform
		{
			get { return compressor; }
		}

		/// <summary>
		/// The window speaks the program's own language, whatever culture was chosen before.
		/// </summary>
		public static void EnableBuildInTranslate()
		{
			BuildInTranslate = true;
		}

		public static bool BuildInTranslate;
	}

	/// <summary>
	/// Whether the window draws a theme of the program's own.
	/// </summary>
	public static class ThemeSettings
	{
		public static bool UseCustomTheme;
	}

	public static class FormHelper
	{
		/// <summary>
		/// The name the program's licence and settings are kept under.
		/// </summary>
		public static void SetAppName(string name)
		{
			AppContextBase.AppName = name;
		}

		/// <summary>
		/// The About box tells when the program was built.
		/// </summary>
		public static void SetBuildDate(Form form, DateTime date)
		{
			AppContextCommonBase.AboutData.AboutInfoGetter = () => form.ProductName + " " + form.ProductVersion + ", built " + date.ToString("yyyy-MM-dd");
		}
	}

	/// <summary>
	/// What the compressor does, shown at the main window's help command.
	/// </summary>
	public class HelpDialog : Form
	{
		public HelpDialog()
		{
			Text = "Help";
			ClientSize = new System.Drawing.Size(420, 150);
			StartPosition = FormStartPosition.CenterParent;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			var label = new Label { Dock = DockStyle.Fill, Padding = new Padding(12) };
			label.Text = "Add the PDF files to make smaller, choose where the smaller files go, then click Start optimization.\r\n\r\n"
				+ "Each file is written again with its contents compressed and its unused parts dropped; a file that "
				+ "can't be made smaller is kept as it is. Stop ends the run after the file in hand.";
			var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Controls.Add(label);
			Controls.Add(ok);
			AcceptButton = ok;
		}
	}
}
