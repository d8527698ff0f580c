/*
 * Shows messages and questions in Windows Forms message boxes. Calls that take an owner turn it
 * into a window through ViewUtility.GetWin32Window so the box belongs to that window, while the
 * question methods take no owner. Notify, Info, Warn and Error differ only in the icon they pass
 * to the shared private Show with an OK button.
 */
using System;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Views;

namespace GalroNix.Windows
{
    /// <summary>
    /// MessageService built on the Windows Forms MessageBox.
    /// Shows messages with an optional owner and returns answers (Yes/No/Cancel).
    /// </summary>
    public class WinFormMessageService : IMessageService
    {
        public void Notify(object owner, string text, string caption)
        {
            // Uses the same Asterisk icon as Info, so the two look alike.
            Show(owner, text, caption, MessageBoxIcon.Asterisk);
        }

        public void Warn(object owner, string text, string caption)
        {
            Show(owner, text, caption, MessageBoxIcon.Exclamation);
        }
        
        public void Info(object owner, string text, string caption)
        {
            Show(owner, text, caption, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Shows a message box with the given owner.
        /// </summary>
        /// <param name="owner"> Owner of the message box
        /// </param>
        /// <param name="text"> Message box text
        /// </param>
        /// <param name="caption"> Message box caption
        /// </param>
        /// <param name="icon"> Icon Type
        /// </param>
        private void Show(object owner, string text, string caption, MessageBoxIcon icon)
        {
            MessageBox.Show(ViewUtility.GetWin32Window(owner), text, caption, MessageBoxButtons.OK, icon);
        }

        #region IMessageService Member

        public void Message(string text)
        {
            // Shows a plain box with no owner, no caption and only the OK button.
            MessageBox.Show(text);
        }

        public void Message(object owner, string text)
        {
            MessageBox.Show(ViewUtility.GetWin32Window(owner), text);
        }

        public void Message(object owner, string text, string caption)
        {
            MessageBox.Show(ViewUtility.GetWin32Window(owner), text, caption);
        }

        #endregion


        public void Notify(Exception ex)
        {
            // The exception goes to ExceptionService.Swallow first, then only its Message text is
            // shown in a box with no owner.
            GalroNix.Framework.Services.ExceptionService.Swallow(ex);
            Message(ex.Message);
        }

        public bool AskQuestion(string question, string caption)
        {
            // Any result other than Yes gives false.
            return (MessageBox.Show(question, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
        }

        public bool? AskQuestionOrCancel(string question, string caption)
        {
            // Yes maps to true, No to false, and Cancel to null through ConvertYesNoCancelToBool.
            return ConvertYesNoCancelToBool(MessageBox.Show(question, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question));
        }

        public static bool? ConvertYesNoCancelToBool(System.Windows.Forms.DialogResult dialogResult)
        {
            if (dialogResult == DialogResult.Yes)
                return true;

            if (dialogResult == DialogResult.No)
                return false;

            if (dialogResult == DialogResult.Cancel)
                return null;

            // Results other than Yes, No or Cancel, such as Abort, also give null, the same as
            // Cancel.
            return null;
        }

        public void Error(object owner, string text, string caption)
        {
            Show(owner, text, caption, MessageBoxIcon.Error);
        }
    }
}
