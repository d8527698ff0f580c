using System;
using System.Drawing;
using System.Windows.Forms;
using App.History.Layers;
using GalroNix.WePaint;
using GalroNix.WePaint.PresentationCore;

namespace App.Layers.Properties
{
    /// <summary>
    /// Edits a layer's name, visibility and opacity, showing each change on the canvas at once.
    /// OK keeps the changes as one history step; Cancel puts the layer back as it was.
    /// </summary>
    internal class LayerPropertiesDialog : PdnBaseForm
    {
        private readonly Layer layer;
        private readonly object initialProperties;
        private LayerPropertiesHistory history;
        private cw.ActionContext context;
        private HeaderLabel generalHeader;
        private Label nameLabel;
        private TextBox nameTextBox;
        private CheckBox visibleCheckBox;
        private Label opacityLabel;
        private NumericUpDown opacityUpDown;
        private Button okButton;
        private Button cancelButton;

        public LayerPropertiesDialog(Layer layer)
        {
            this.layer = layer;
            this.initialProperties = layer.SaveProperties();
            InitializeComponent();
            this.nameTextBox.Text = layer.Name;
            this.visibleCheckBox.Checked = layer.Visible;
            this.opacityUpDown.Value = layer.Opacity;
            this.nameTextBox.TextChanged += (s, e) => this.layer.Name = this.nameTextBox.Text;
            this.visibleCheckBox.CheckedChanged += (s, e) => this.layer.Visible = this.visibleCheckBox.Checked;
            this.opacityUpDown.ValueChanged += (s, e) => this.layer.Opacity = (byte)this.opacityUpDown.Value;
        }

        private void InitializeComponent()
        {
            this.generalHeader = new HeaderLabel();
            this.nameLabel = new Label();
            this.nameTextBox = new TextBox();
            this.visibleCheckBox = new CheckBox();
            this.opacityLabel = new Label();
            this.opacityUpDown = new NumericUpDown();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.generalHeader.Location = new Point(8, 8);
            this.generalHeader.Size = new Size(276, 16);
            this.generalHeader.Text = GalroNix.WePaint.Strings.LayerPropertiesDialog_GeneralHeader_Text;
            this.nameLabel.Location = new Point(16, 34);
            this.nameLabel.Size = new Size(80, 20);
            this.nameLabel.Text = GalroNix.WePaint.Strings.LayerPropertiesDialog_NameLabel_Text;
            this.nameTextBox.Location = new Point(100, 32);
            this.nameTextBox.Size = new Size(180, 20);
            this.nameTextBox.Name = "nameTextBox";
            this.visibleCheckBox.Location = new Point(16, 60);
            this.visibleCheckBox.Size = new Size(200, 20);
            this.visibleCheckBox.Text = GalroNix.WePaint.Strings.LayerPropertiesDialog_VisibleCheckBox_Text;
            this.visibleCheckBox.Name = "visibleCheckBox";
            this.opacityLabel.Location = new Point(16, 90);
            this.opacityLabel.Size = new Size(80, 20);
            this.opacityLabel.Text = GalroNix.WePaint.Strings.BitmapLayerPropertiesDialog_OpacityLabel_Text;
            this.opacityUpDown.Location = new Point(100, 88);
            this.opacityUpDown.Size = new Size(70, 20);
            this.opacityUpDown.Maximum = 255;
            this.opacityUpDown.Name = "opacityUpDown";
            this.okButton.Location = new Point(124, 124);
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = GalroNix.WePaint.Strings.Form_OkButton_Text;
            this.okButton.DialogResult = DialogResult.OK;
            this.cancelButton.Location = new Point(205, 124);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Text = GalroNix.WePaint.Strings.Form_CancelButton_Text;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(292, 156);
            this.Controls.AddRange(new Control[] { this.generalHeader, this.nameLabel, this.nameTextBox, this.visibleCheckBox, this.opacityLabel, this.opacityUpDown, this.okButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = GalroNix.WePaint.Strings.LayerPropertiesDialog_Text;
        }

        /// <summary>
        /// The history step is made while the layer still has its old properties.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.context = FindContext(Owner);
            if (this.context != null)
            {
                this.history = new LayerPropertiesHistory(GalroNix.WePaint.Strings.Menu_Layers_LayerProperties_Text, null, this.context, this.layer);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                if (this.history != null)
                {
                    this.context.History.PushNewMemento(this.history);
                }
            }
            else
            {
                this.layer.LoadProperties(this.initialProperties, false);
            }
            base.OnFormClosed(e);
        }

        /// <summary>
        /// The workspace under the owner window whose document holds the layer.
        /// </summary>
        private cw.ActionContext FindContext(Control control)
        {
            if (control == null)
            {
                return null;
            }
            cw.ActionContext context = control as cw.ActionContext;
            if (context != null && context.Document != null && context.Document.IndexOf(this.layer) >= 0)
            {
                return context;
            }
            foreach (Control child in control.Controls)
            {
                context = FindContext(child);
                if (context != null)
                {
                    return context;
                }
            }
            return null;
        }
    }
}
