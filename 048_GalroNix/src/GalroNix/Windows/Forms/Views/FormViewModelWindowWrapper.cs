using System;
using System.Windows.Forms;
using GalroNix.Windows.Views;

namespace GalroNix.Windows.Forms.Views
{
    /// <summary>
    /// Lets the view-model service treat a form that already hosts a view as its window.
    /// </summary>
    public class FormViewModelWindowWrapper : IWindow
    {
        private readonly Form form;

        public FormViewModelWindowWrapper(Form form)
        {
            this.form = form;
        }

        public Form Form
        {
            get { return form; }
        }

        public event EventHandler Closed
        {
            add { form.Closed += value; }
            remove { form.Closed -= value; }
        }

        public void RunApp()
        {
            Application.Run(form);
        }

        public void Show(object owner)
        {
            form.Show(ViewUtility.GetWin32Window(owner));
        }

        public bool? ShowDialog(object owner)
        {
            return WinFormViewModelUtils.GetBoolDialogResult(form.ShowDialog(ViewUtility.GetWin32Window(owner)));
        }

        public void Show()
        {
            form.Show();
        }
    }
}
