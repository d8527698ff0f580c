/*
 * Describes a menu item extension with text, tooltip and image attributes. Execute runs the
 * created instance as an ICommand, or shows or closes it when it is a Form. The instance is
 * created once and cached; when a shown form closes, the cache is cleared so the next Execute
 * creates a new one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Mono.Addins;

using GalroNix.Framework;
using GalroNix.Windows.Forms;

namespace GalroNix.Addins.Presentation
{
    public class MenuItemExtensionNode : TypeExtensionNode
    {
        private ExtensionImageComponent m_Image = new ExtensionImageComponent();
        private SimpleLazy<Image> m_SmallImage = new SimpleLazy<Image>();

        [NodeAttribute]
        public string Text { get; set; }

        [NodeAttribute]
        public string ToolTipDescription { get; set; }
        [NodeAttribute]
        public string ImagePath
        {
            get { return m_Image.ImagePath; }
            set { m_Image.ImagePath = value; }
        }

        public Image Image
        {
            get { return m_Image.GetImage(this); }
        }

        [NodeAttribute]
        public string SmallImagePath { get; set; }

        public Image SmallImage
        {
            get
            {
                AddinUtils.LoadImage(this, SmallImagePath, m_SmallImage);

                return m_SmallImage.Value;
            }
        }

        [NodeAttribute]
        public Boolean CheckedOnFormVisible { get; set; }

        private Form activeForm = null;

        // Debian's Mono.Addins (1.0) keeps the instance of GetInstance with no ClearCache to drop
        // it, so the node keeps it here.
        private object instance;

        /// <summary>
        /// Hides the base GetInstance so the instance is cached in this node's own field.
        /// </summary>
        private new object GetInstance()
        {
            if (instance == null)
            {
                instance = CreateInstance();
            }
            return instance;
        }

        private void ClearCache()
        {
            instance = null;
        }

        public void Execute(object parameter)
        {
            var inst = GetInstance();
            if (inst is ICommand)
            {
                ((ICommand)inst).Execute(parameter);
            }
            else if (inst is Form)
            {
                var form = (Form)inst;
                if (form.IsValid())
                {
                    if (!form.Visible)
                    {
                        form.Show();
                        // The handler is attached on each show and detached in form_FormClosed, so
                        // a shown form carries one subscription.
                        form.FormClosed += form_FormClosed;
                        activeForm = form;
                    }
                    else
                    {
                        form.Close();
                        activeForm = null;
                    }
                }
            }
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            var form = sender as Form;
            if (form == null) return;

            activeForm = null;
            form.FormClosed -= form_FormClosed;
            // Dropping the closed form means the next Execute calls CreateInstance.
            ClearCache();
        }

        public Boolean Checked
        {
            get
            {
                // False when no form is tracked, such as after the form closes or when the
                // instance is an ICommand.
                return CheckedOnFormVisible && (activeForm != null) && activeForm.Visible;
            }
        }
    }
}
