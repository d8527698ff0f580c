/*
 * Exposes a WForm through IWindow and IDialog by explicit implementations that forward to Form's
 * Show, ShowDialog, Closed event and Application.Run. Owner objects are converted to IWin32Window
 * by ViewUtility before the form is shown.
 */
using System;
using System.Windows.Forms;
using GalroNix.Windows;
using GalroNix.Windows.Input;
using GalroNix.Windows.Views;
using GalroNix.Framework;
using GalroNix.Windows.Forms;

namespace GalroNix.Windows.Forms.Views
{
    public class FormWindow : WForm, IWindow, IDialog
    {
        #region IWindow

        void IDialog.Show(object owner)
        {
            Show(ViewUtility.GetWin32Window(owner));
        }

        bool? IDialog.ShowDialog(object owner)
        {
            var ownerWin32Window = ViewUtility.GetWin32Window(owner);

            if (ownerWin32Window == this)
            {
                // 必须要去掉 owner，否则，CancelClose 无效
                ownerWin32Window = null;
            }

            // Converts the form's DialogResult to the nullable bool that IDialog callers expect.
            return WinFormViewModelUtils.GetBoolDialogResult(ShowDialog(ownerWin32Window));
        }

        void IWindow.RunApp()
        {
            Application.Run(this);
        }

        /// <summary>
        /// Forwards IWindow.Closed subscriptions to Form.Closed, so both names reach the same
        /// handlers.
        /// </summary>
        event EventHandler IWindow.Closed
        {
            add
            {
                Closed += value;
            }
            remove
            {
                Closed -= value;
            }
        }

        void IDialog.Show()
        {
            Show();
        }

        #endregion
    }
}
