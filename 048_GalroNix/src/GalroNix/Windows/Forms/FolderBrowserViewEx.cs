/*
 * Adapts FolderBrowserDialogEx to IFolderBrowserView by forwarding the path, description and root
 * folder to one dialog created with its edit box shown. Both ShowDialog overloads turn the
 * DialogResult into a nullable bool through GetBoolDialogResult. Support is true only on Windows.
 * Dispose releases the dialog, so the view cannot be shown again after it.
 */
using GalroNix.Framework;
using GalroNix.Windows.Forms.Views;
using GalroNix.Win32;
using GalroNix.Windows;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class FolderBrowserViewEx : IFolderBrowserView
    {
        public static bool Support { get { return EnvironmentUtils.IsWindows; } }

        private readonly FolderBrowserDialogEx dialog = new FolderBrowserDialogEx() { ShowEditBox = true };
        public string SelectedPath
        {
            get { return dialog.SelectedPath; }
            set { dialog.SelectedPath = value; }
        }

        public string Description { get { return dialog.Description; } set { dialog.Description = value; } }

        public Environment.SpecialFolder RootFolder { get { return dialog.RootFolder; } set { dialog.RootFolder = value; } }

        public bool? ShowDialog()
        {
            return dialog.ShowDialog().GetBoolDialogResult();
        }
        public bool? ShowDialog(object ownerObject)
        {
            // The owner may be any object; GetWin32Window turns it into the window handle the
            // dialog expects.
            var ownerWindow = ownerObject.GetWin32Window();
            return dialog.ShowDialog(ownerWindow).GetBoolDialogResult();
        }

        public void Dispose()
        {
            dialog.Dispose();
        }
    }
}
