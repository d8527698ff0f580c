/*
 * Opens URLs, files and folders through Process.Start. When that fails, it shows a modal warning
 * dialog that holds the URL or path as text the user can copy. All three launch methods return
 * true on success and false after the dialog closes, and each catches every exception rather than
 * throwing. CreateErrorTextDialog builds the shared dialog, and the caller disposes it.
 */
using GaltaLia.SystemFormServices;
using GalroNix.AppFramework;
using GalroNix.Framework;
using GalroNix.Framework.Services;

namespace GalroNix.AppFramework
{
    public static class ProcessViewService
    {
        /// <summary>
        /// name only changes the dialog title; for example, "Help" gives "Unable to open Help
        /// webpage", and an empty name keeps the generic title.
        /// </summary>
        public static bool LaunchWebsite(string url, string name = "")
        {
            try
            {
                System.Diagnostics.Process.Start(url);
                return true;
            }
            catch
            {
                // ShowDialog blocks until the user closes the dialog, and the using block disposes
                // it afterwards.
                using (var dlg = CreateErrorTextDialog())
                {
                    var title = "Unable to open webpage";
                    if (string.IsNullOrEmpty(name) == false)
                    {
                        title = string.Format("Unable to open {0} webpage", name);
                    }
                    dlg.bannerControl.Title = title;
                    dlg.bannerControl.Description = "You can copy the url and open it in your web browser.";
                    dlg.Content = url;
                    dlg.ShowDialog();
                }
                return false;
            }
        }

        /// <summary>
        /// Returns a new dialog that the caller must dispose: 500 by 300 pixels, with the content
        /// font at size 16, a warning image in the banner and the Save As button hidden.
        /// </summary>
        private static GalroNix.Windows.Forms.TextContentView CreateErrorTextDialog()
        {
            var dlg = new GalroNix.Windows.Forms.TextContentView();
            dlg.Text = "Error";
            dlg.Size = new System.Drawing.Size(500, 300);
            dlg.textBoxContent.Font = GalroNix.Drawing.FontUtils.CreateFont(dlg.textBoxContent.Font, 16);

            dlg.bannerControl.Image = Properties.Resources.dialog_warning;

            dlg.buttonSaveAs.Visible = false;
            return dlg;
        }

        /// <summary>
        /// Same flow as LaunchWebsite, with file wording and the path shown for copying.
        /// </summary>
        public static bool LaunchFile(string filePath, string name = "")
        {
            try
            {
                System.Diagnostics.Process.Start(filePath);
                return true;
            }
            catch
            {
                using (var dlg = CreateErrorTextDialog())
                {
                    var title = "Unable to open file";
                    if (string.IsNullOrEmpty(name) == false)
                    {
                        title = string.Format("Unable to open {0} file", name);
                    }
                    dlg.bannerControl.Title = title;
                    dlg.bannerControl.Description = "You can copy the file path and open it in windows explorer.";
                    dlg.Content = filePath;
                    dlg.ShowDialog();
                }
                return false;
            }
        }

        /// <summary>
        /// Same as LaunchFile apart from the dialog texts; the path goes to Process.Start
        /// unchanged.
        /// </summary>
        public static bool LaunchDirectory(string filePath, string name = "")
        {
            try
            {
                System.Diagnostics.Process.Start(filePath);
                return true;
            }
            catch
            {
                using (var dlg = CreateErrorTextDialog())
                {
                    var title = "Unable to open folder";
                    if (string.IsNullOrEmpty(name) == false)
                    {
                        title = string.Format("Unable to open {0} folder", name);
                    }
                    dlg.bannerControl.Title = title;
                    dlg.bannerControl.Description = "You can copy the folder path and open it in windows explorer.";
                    dlg.Content = filePath;
                    dlg.ShowDialog();
                }
                return false;
            }
        }
    }
}
