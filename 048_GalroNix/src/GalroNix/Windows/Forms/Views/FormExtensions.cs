using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Views
{
    public static class FormExtensions
    {
        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="dialog">The dialog.</param>
        /// <param name="ownerObject">The owner object.</param>
        public static bool? ShowDialog(this Form dialog, object ownerObject)
        {
            // Any object that GetWin32Window accepts can own the modal dialog, and the
            // DialogResult is mapped to bool?.
            var ownerWindow = ownerObject.GetWin32Window();
            return dialog.ShowDialog(ownerWindow).GetBoolDialogResult();
        }
        /// <summary>
        /// Shows the form with the specified owner.
        /// </summary>
        /// <param name="dialog">The dialog.</param>
        /// <param name="owner">The owner.</param>
        public static void Show(this Form dialog, object owner)
        {
            // Shows the form modelessly, owned by the window taken from owner.
            dialog.Show(owner.GetWin32Window());
        }
    }

}
