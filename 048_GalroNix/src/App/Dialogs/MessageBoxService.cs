using System;
using System.Windows.Forms;

namespace App.Dialogs
{
    /// <summary>
    /// Notificeríunga dialogoj.
    /// </summary>
    public class MessageBoxService : ServiceBase
    {
        /// <summary>
        /// Rigardiga notifikeío.
        /// </summary>
        public void Notify(object owner, string text, string caption)
        {
            // Uses the same Asterisk icon as Info, so Notify and Info show identical boxes.
            ShowMessage(owner, text, caption, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Montriga avertan mesaíon al uzanto.
        /// </summary>
        /// <param name="owner">Posedanto de la mesaíkesto.</param>
        /// <param name="text">Mesaíteksto.</param>
        /// <param name="caption">Vortaío de la mesaíkesto.</param>
        public void Warn(object owner, string text, string caption)
        {
            ShowMessage(owner, text, caption, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// Montriga informan mesaíon al uzanto.
        /// </summary>
        /// <param name="owner">Posedanto de la mesaíkesto.</param>
        /// <param name="text">Mesaíteksto.</param>
        /// <param name="caption">Vortaío de la mesaíkesto.</param>
        public void Info(object owner, string text, string caption)
        {
            ShowMessage(owner, text, caption, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// All owner-taking OK-only boxes route here so the owner lookup and the single OK button
        /// stay the same across Notify, Warn, Info and Error.
        /// </summary>
        private void ShowMessage(object owner, string text, string caption, MessageBoxIcon icon)
        {
            MessageBox.Show(WindowHelper.GetOwnerWindow(owner), text, caption, MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// Message to the user.
        /// </summary>
        /// <param name="text">Message text that will be displayed in the message box.</param>
        public void Message(string text)
        {
            // No owner is passed, so the box is not tied to any particular window of the
            // application.
            MessageBox.Show(text);
        }
        /// <summary>
        /// User message.
        /// </summary>
        /// <param name="owner">The owner of the message box.</param>
        /// <param name="text">Message text that will be displayed in the message box.</param>
        public void Message(object owner, string text)
        {
            MessageBox.Show(WindowHelper.GetOwnerWindow(owner), text);
        }
        /// <summary>
        /// Uzanta mesaío.
        /// </summary>
        /// <param name="owner">La posedanto da la mesaíkesto.</param>
        /// <param name="text">La mesaío-teksten qu estarus montrigitu en la mesaíkesto.</param>
        /// <param name="caption">La vortaíon da la mesaíkesto.</param>
        public void Message(object owner, string text, string caption)
        {
            MessageBox.Show(WindowHelper.GetOwnerWindow(owner), text, caption);
        }
        /// <summary>
        /// The exception is logged before the box is shown, so the log entry exists even while the
        /// modal box is still open. Only the Message text reaches the user, not the stack trace.
        /// </summary>
        public void Notify(Exception exception)
        {
            ErrorLogger.Log(exception);
            Message(exception.Message);
        }
        /// <summary>
        /// Frazigu al uzanto pri recidiv-decideblo.
        /// </summary>
        public bool AskQuestion(string text, string caption)
        {
            // Closing the box any other way than Yes counts as false, so callers cannot tell No
            // from a dismissed box.
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
        public bool? AskQuestionOrCancel(string text, string caption)
        {
            // Yes maps to true, No to false, and Cancel or closing the box to null.
            return ToBoolOrNull(MessageBox.Show(text, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question));
        }
        /// <summary>
        /// Any result other than Yes or No, including Cancel, Abort, Retry, Ignore, OK and None,
        /// maps to null.
        /// </summary>
        public static bool? ToBoolOrNull(DialogResult result)
        {
            if (result == DialogResult.Yes)
            {
                return true;
            }
            else if (result == DialogResult.No)
            {
                return false;
            }
            else if (result == DialogResult.Cancel)
            {
                return null;
            }
            return null;
        }
        /// <summary>
        /// Montriga user-erargardigon.
        /// </summary>
        /// <param name="owner">la kesto-posedanto.</param>
        /// <param name="text">la teksto de la kesto.</param>
        /// <param name="caption">la kestotitulo.</param>
        public void Error(object owner, string text, string caption)
        {
            ShowMessage(owner, text, caption, MessageBoxIcon.Hand);
        }
    }
}
