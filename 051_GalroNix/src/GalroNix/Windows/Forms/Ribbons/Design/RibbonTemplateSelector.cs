using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons.Design
{
    /// <summary>
    /// Lets the designer pick a group from the templates of an assembly: the list of templates,
    /// a preview of the chosen one, and a button that loads another assembly.
    /// </summary>
    public class RibbonTemplateSelector : Form
    {
        private readonly RibbonTemplateSelectorViewModel viewModel = new RibbonTemplateSelectorViewModel();
        private readonly ListBox listTemplates = new ListBox();
        private readonly PictureBox picturePreview = new PictureBox();
        private readonly Button buttonLoadAssembly = new Button();
        private readonly Button buttonOK = new Button();
        private readonly Button buttonCancel = new Button();

        public RibbonTemplateSelector()
        {
            Text = "Select a Group Template";
            ClientSize = new Size(560, 340);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;

            listTemplates.SetBounds(8, 8, 200, 290);
            listTemplates.DisplayMember = "Text";
            listTemplates.DataSource = viewModel.Templates;
            listTemplates.SelectedIndexChanged += delegate { viewModel.SelectedTemplate = listTemplates.SelectedItem; };

            picturePreview.SetBounds(216, 8, 336, 290);
            picturePreview.SizeMode = PictureBoxSizeMode.CenterImage;
            picturePreview.BorderStyle = BorderStyle.FixedSingle;
            picturePreview.DataBindings.Add("Image", viewModel, "CurrentImage", true, DataSourceUpdateMode.Never);

            buttonLoadAssembly.SetBounds(8, 306, 120, 26);
            buttonLoadAssembly.Text = "Load Assembly...";
            buttonLoadAssembly.Click += delegate
            {
                if (viewModel.CommandLoadAssembly.CanExecute(null))
                    viewModel.CommandLoadAssembly.Execute(null);
            };

            buttonOK.SetBounds(396, 306, 75, 26);
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonCancel.SetBounds(477, 306, 75, 26);
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;

            Controls.AddRange(new Control[] { listTemplates, picturePreview, buttonLoadAssembly, buttonOK, buttonCancel });
        }

        public RibbonTemplateSelectorViewModel ViewModel
        {
            get { return viewModel; }
        }
    }
}
