/*
 * Shows modal dialogs for information, errors, text and image input, login and confirmation. When
 * the owner is a Control whose InvokeRequired is true, a method calls itself again through
 * Control.Invoke on the owner's thread and hands any result back to the caller. The exception
 * helpers form a chain that ends in ShowMessage: ShowFormattedException, then ShowException, then
 * ShowTitledMessage. Exceptions of type UserCancelException are dropped without a dialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GalroNix.Framework.ComponentModel;

namespace Dialogs2
{
    public static class Messages
    {
        public static void ShowMessage(string info, System.Windows.Forms.IWin32Window owner = null, string title = null)
        {
            // On the owner's thread InvokeRequired is false, so the nested call takes the normal
            // path. Control.Invoke is synchronous, so the calling thread blocks until the dialog
            // closes.
            if ((null != owner && owner is Control && ((Control)owner).InvokeRequired))
            {
                Action invoker = () => Messages.ShowMessage(info, owner, title);
                ((owner) as Control).Invoke(invoker);
                return;
            }
            // The using block disposes the dialog once ShowDialog returns, even if showing it
            // throws.
            using (var dialog = new Dialogs.InfoDialog())
            {
                dialog.Info = info;
                // TopMost keeps the dialog above other windows, which matters most when no owner
                // is given, as in ShowTitledMessage.
                dialog.TopMost = true;

                // A null or empty title keeps the dialog's own default Header.
                if (!String.IsNullOrEmpty(title))
                    dialog.Header = title;

                dialog.ShowDialog(owner);
            }
        }

        public static void ShowTitledMessage(string message, string title)
        {
            Messages.ShowMessage(message, null, title);
        }

        public static void ShowException(System.Exception exception, string title)
        {
            // UserCancelException marks a cancel by the user, so no message is shown for it.
            if (exception is UserCancelException)
            {
                return;
            }
            Messages.ShowTitledMessage(exception.Message, title);
        }

        public static void ShowFormattedException(System.Exception exception, string title)
        {
            // The title is placed into the ErrorFormat resource through string.Format. A null
            // title formats as an empty string, and the UserCancelException check still applies
            // further down the chain.
            Messages.ShowException(exception, string.Format(GalroNix.Windows.Forms.Widgets.Properties.Resources.ErrorFormat, title));
        }

        public static void ShowExceptionMessage(System.Exception exception)
        {
            if (exception is UserCancelException)
            {
                return;
            }
            Messages.ShowTitledMessage(exception.Message, null);
        }

        /// <summary>
        /// Same as ShowExceptionMessage, except that the owner is passed through, so cross-thread
        /// calls are marshalled to the owner's thread.
        /// </summary>
        public static void ShowExceptionOwned(System.Exception exception, System.Windows.Forms.IWin32Window owner)
        {
            if (exception is UserCancelException)
            {
                return;
            }
            Messages.ShowMessage(exception.Message, owner, null);
        }

        public static string PromptText(System.Windows.Forms.IWin32Window owner = null, string title = null)
        {
            if (null != owner && owner is Control && ((Control)owner).InvokeRequired)
            {
                // The lambda fills result on the owner's thread. Invoke returns only after the
                // lambda has finished, so reading result afterwards is safe.
                var result = default(string);
                Action invoker = () => result = Messages.PromptText(owner, title);
                ((owner) as Control).Invoke(invoker);
                return result;
            }
            using (var dialog = new l.TextInputForm())
            {
                if (null != title)
                    dialog.Text = title;
                // Returns null for any result other than OK, so callers can tell a cancel apart
                // from empty input.
                return (dialog.ShowDialog(owner) == DialogResult.OK) ? dialog.eb() : null;
            }
        }

        public static string PromptImage(string title, string name, string defaultText = "", System.Windows.Forms.IWin32Window owner = null, System.Drawing.Image image = null)
        {
            if (null != owner && owner is Control && ((Control)owner).InvokeRequired)
            {
                var result = null as string;
                Action invoker = () => result = Messages.PromptImage(title, name, defaultText, owner, image);
                ((owner) as Control).Invoke(invoker);
                return result;
            }
            using (var dialog = new q.ImageInputForm())
            {
                dialog.Header = title;
                dialog.Content = name;
                dialog.fd(defaultText);
                // A null image leaves the dialog's existing image unchanged.
                if (null != image)
                    dialog.Image = image;

                return (dialog.ShowDialog(owner) == DialogResult.OK) ? dialog.fc() : null;
            }
        }

        public static bool Login(Authentication.ILoginService service, IWin32Window owner = null, string hintText = "", string userName = "")
        {
            var dialog = new s.LoginForm();
            dialog.fo(hintText);
            dialog.ViewModel.ﺒ = service;
            dialog.ViewModel.UserName = userName;
            // Only DialogResult.Cancel yields false. Every other dialog result counts as a
            // successful login.
            if (System.Windows.Forms.DialogResult.Cancel == dialog.ShowDialog())
                return false;
            return true;
        }

        public static bool ConfirmMessage(string message, string title, object value, string valueText)
        {
            var dialog = new r.ConfirmForm();
            dialog.Header = title;
            dialog.Content = message;
            dialog.fj(GalroNix.Windows.Forms.Widgets.Properties.Resources.Warning_128);
            dialog.fk(value, valueText);
            // Returns true only when the dialog closes with OK.
            return (dialog.ShowDialog() == DialogResult.OK);
        }
    }
}
