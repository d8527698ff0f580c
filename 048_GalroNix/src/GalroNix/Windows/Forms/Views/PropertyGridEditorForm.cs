using System;
using System.Windows.Forms;
using GalroNix.Windows.Views;

namespace GalroNix.Windows.Forms.Views
{
    /// <summary>
    /// The default editor window: a property grid over the view model with OK and Cancel; Cancel
    /// puts back the values edited since the window opened.
    /// </summary>
    public class PropertyGridEditorForm : FormWindow, IViewModelView
    {
        private PropertyGrid propertyGrid;
        private Button okButton;
        private Button cancelButton;
        private PropertyGridSaver saver;

        public PropertyGridEditorForm()
        {
            InitializeComponent();
            this.saver = new PropertyGridSaver(this.propertyGrid);
        }

        private void InitializeComponent()
        {
            this.propertyGrid = new PropertyGrid();
            this.okButton = new Button();
            this.cancelButton = new Button();
            var buttonPanel = new FlowLayoutPanel();
            this.SuspendLayout();

            this.propertyGrid.Dock = DockStyle.Fill;

            this.okButton.Text = "OK";
            this.okButton.DialogResult = DialogResult.OK;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Click += new EventHandler(cancelButton_Click);

            buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.AutoSize = true;
            buttonPanel.Controls.Add(this.cancelButton);
            buttonPanel.Controls.Add(this.okButton);

            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(360, 420);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(buttonPanel);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        void cancelButton_Click(object sender, EventArgs e)
        {
            this.saver.Cancel();
        }

        public object ViewModel
        {
            get { return this.propertyGrid.SelectedObject; }
            set
            {
                this.propertyGrid.SelectedObject = value;
                this.saver.Save();
            }
        }
    }
}
