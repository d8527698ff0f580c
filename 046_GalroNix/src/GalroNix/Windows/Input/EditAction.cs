/*
 * Text-editing commands that work on either an assigned text box or the one that currently has
 * focus. GetCurrTextBox picks the assigned box first, else ActiveTextBox, which asks Windows for
 * the focused window handle and maps it to a WinForms control, falling back to the active form's
 * ActiveControl. EditUndoAction builds on this with a Ctrl+Z shortcut and TextBoxBase undo.
 */
using System;
using System.Windows.Forms;
using GalroNix.Framework;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace GalroNix.Windows.Input
{
    public class EditAction : LocalizableAction
    {
        public EditAction()
        {
            Category = "Edit";
        }

        private TextBoxBase _TextBox;
        [Category("Edit"), DefaultValue(null)]
        public TextBoxBase TextBox
        {
            get { return _TextBox; }
            set { _TextBox = value; }
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        internal static extern IntPtr GetFocus();
        internal bool HasSelectedText()
        {
            TextBoxBase textBox = GetCurrTextBox();
            if (textBox == null) return false;

            // Any non-empty selection counts; with no target box there is no selection.
            return textBox.SelectedText != string.Empty;
        }
        internal TextBoxBase GetCurrTextBox()
        {
            if (TextBox != null)
                return TextBox;
            else
                return ActiveTextBox;
        }
        public static TextBoxBase ActiveTextBox
        {
            get
            {
                if (Form.ActiveForm == null)
                    return null;

                System.Windows.Forms.Form activeForm = Form.ActiveForm;
                // For an MDI parent the active child is used, but only by the ActiveControl
                // fallback below.
                if (activeForm.IsMdiContainer && activeForm.ActiveMdiChild != null)
                    activeForm = activeForm.ActiveMdiChild;

                Control c = GetFocusControl();
                if (c != null)
                {
                    // If some control has focus but is not a text box, the result is null; the
                    // ActiveControl fallback is used only when no focused control was found.
                    return c as TextBoxBase;
                }

                if (activeForm.ActiveControl == null)
                    return null;

                if (!(activeForm.ActiveControl is TextBoxBase))
                    return null;

                return activeForm.ActiveControl as TextBoxBase;
            }
        }

        public static Control GetFocusControl()
        {
            // Off Windows the user32 call is skipped.
            if (!EnvironmentUtils.IsWindows) return null;

            Control c = null;
            IntPtr handle = GetFocus();
            if (handle != IntPtr.Zero)
            {
                c = Control.FromHandle(handle);
            }

            return c;
        }
    }

    public class EditUndoAction : EditAction
    {
        public EditUndoAction()
        {
            ShortCut = Keys.Z | Keys.Control;
        }

        protected override void ExecuteTarget()
        {
            GetCurrTextBox().Undo();
        }
        public override bool DoCanExecute()
        {
            if (GetCurrTextBox() == null) return false;
            return GetCurrTextBox().CanUndo;
        }
    }
}
