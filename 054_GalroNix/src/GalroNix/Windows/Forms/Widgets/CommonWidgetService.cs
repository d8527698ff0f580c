/*
 * Shows the program's modal WinForms dialogs for errors, passwords, text input, login and warning
 * confirmation, and starts external processes. The error, password and text-input methods first
 * ask UIDispatchService whether the call must be marshaled. If it must, they re-run themselves
 * through Invoke with the same arguments and copy any result out through a captured local. The
 * convenience overloads funnel into one ShowError core and one InputText core, filling in titles
 * from resources. They drop UserCancelException, so a cancelled operation shows nothing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using GalroNix;
using GalroNix.Windows;
using GalroNix.Windows.Forms.Views;
using GalroNix.Windows.Forms.Widgets.Properties;
using GalroNix.Framework.ComponentModel;
using System.Drawing;

namespace GalroNix.Windows.Forms.Widgets {
    public static class CommonWidgetService {
        public static void ShowError(string info, IWin32Window owner = null, string title = null) {
            // The recursive call through Invoke runs this same method again on the dispatcher's
            // side; the return keeps the caller from also showing a form.
            if (UIDispatchService.IsInvokeRequired(owner)) {
                UIDispatchService.Invoke(
                    () => ShowError(info, owner, title),
                    owner
                );
                return;
            }
            using (var form = new MetroErrorForm()) {
                form.Info = info;
                form.TopMost = true;
                // A null or empty title leaves the form's own default header.
                if (!string.IsNullOrEmpty(title)) {
                    form.Header = title;
                }
                form.ShowDialog(owner);
            }
        }

        public static void ShowError(string info, string title) {
            ShowError(info, (IWin32Window)null, title);
        }

        public static void ShowError(string info) {
            ShowError(info, Resources.ErrorTitle);
        }

        public static void ShowError(Exception ex, string title) {
            if (ex is UserCancelException) {
                return;
            }
            ShowError(ex.Message, title);
        }

        public static void ShowErrorFormat(Exception ex, string title) {
            ShowError(ex, string.Format(Resources.ErrorFormat, title));
        }

        public static void ShowError(Exception ex) {
            if (ex is UserCancelException) {
                return;
            }
            // The cast picks the (string, string) overload, since a bare null would also match the
            // IWin32Window overload. A null title keeps the form's default header rather than
            // Resources.ErrorTitle.
            ShowError(ex.Message, (string)null);
        }

        public static void ShowError(Exception ex, IWin32Window owner) {
            if (ex is UserCancelException) {
                return;
            }
            // This resolves to the core overload with title null, so the header stays the form
            // default.
            ShowError(ex.Message, owner);
        }

        public static string InputPassword(
            IWin32Window owner = null,
            string title = null
        ) {
            if (UIDispatchService.IsInvokeRequired(owner)) {
                // The captured local carries the dialog result back from the delegate and stays
                // null if the user cancels.
                string result = null;
                UIDispatchService.Invoke(
                    () => result = InputPassword(owner, title),
                    owner
                );
                return result;
            }
            using (var wnd = new InputPasswordForm()) {
                if (title != null) {
                    wnd.Text = title;
                }
                // Any result other than OK yields null.
                if (wnd.ShowDialog(owner) == DialogResult.OK) {
                    return wnd.InputText;
                }
                return null;
            }
        }

        /// <summary>
        /// Example: for C:\data\report.db, only report.db is inserted into
        /// Resources.InputFilePassword to form the title.
        /// </summary>
        public static string InputFilePassword(string file, IWin32Window owner = null) {
            var title = string.Format(Resources.InputFilePassword,
                                      Path.GetFileName(file));
            return InputPassword(owner, title);
        }

        public static string InputText(
            string title,
            string name,
            string content = "",
            IWin32Window owner = null,
            Image image = null
        ) {
            if (UIDispatchService.IsInvokeRequired(owner)) {
                string result = null;
                UIDispatchService.Invoke(
                    () => result = InputText(title, name, content, owner, image),
                    owner
                );
                return result;
            }
            using (var wnd = new MetroInputForm()) {
                wnd.Header = title;
                wnd.TextBoxLabel = name;
                wnd.InputText = content;
                if (image != null) {
                    wnd.Image = image;
                }
                if (wnd.ShowDialog(owner) == DialogResult.OK) {
                    return wnd.InputText;
                }
                return null;
            }
        }

        public static string InputName(string title, string content = "", object ownerObject = null, Image image = null) {
            IWin32Window window = null;
            // A null ownerObject leaves the dialog unowned; otherwise ViewUtility maps the object
            // to a window.
            if (ownerObject != null) {
                window = ViewUtility.GetWin32Window(ownerObject);
            }
            return CommonWidgetService.InputText(title, Resources.Name, content, window, image);
        }

        public static bool Login(ILoginService service, IWin32Window owner = null, string hintText = "", string userName = "") {
            using (var wnd = new LoginForm() {
                HintText = hintText,
                ViewModel =
                {
                    Service = service,
                    UserName = userName,
                }
            }) {
                // Only Cancel returns false; every other dialog result returns true.
                var dr = wnd.ShowDialog();
                if (dr == DialogResult.Cancel) {
                    return false;
                }
            }
            return true;
        }

        public static bool ConfirmWarning(string text, string title, object notShowObject, string notShowSetting) {
            using (var wnd = new ConfirmForm()) {
                wnd.Header = title;
                wnd.Content = text;
                wnd.MainImage = Resources.Warning_128;
                // The form receives the object and setting name for its don't-show-again option.
                wnd.SetDontShowSetting(notShowObject, notShowSetting);
                return wnd.ShowDialog() == DialogResult.OK;
            }
        }

        public static bool StartProcess(string fileName, string arguments) {
            var startInfo = new ProcessStartInfo();
            startInfo.FileName = fileName;
            startInfo.Arguments = arguments;
            startInfo.RedirectStandardInput = false;
            startInfo.RedirectStandardOutput = false;
            // Shell execute lets fileName be a document or URL opened by its associated program,
            // and it requires the redirect flags above to stay false.
            startInfo.UseShellExecute = true; 
            try {
                Process.Start(startInfo);
                return true;
            }
            catch (Exception ex) {
                CommonWidgetService.ShowError(ex);
                return false;
            }
        }
    }
} 
