using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Design
{
    /// <summary>
    /// Gives a design-time dialog the container being designed and the designer's services.
    /// </summary>
    public class CustomTypeEditorProvider
    {
        public CustomTypeEditorProvider(IContainer container, IServiceProvider serviceProvider)
        {
            this.Container = container;
            this.ServiceProvider = serviceProvider;
        }

        public IContainer Container { get; private set; }

        public IServiceProvider ServiceProvider { get; private set; }
    }

    /// <summary>
    /// Design-time dialog that edits a SuperToolTipInfo: OK keeps the edits, Ignore clears the
    /// tooltip, Cancel leaves it as it was.
    /// </summary>
    public class SuperToolTipDesigner : Form
    {
        private readonly PropertyGrid propertyGrid = new PropertyGrid();

        public SuperToolTipDesigner(SuperToolTipInfo info)
        {
            SuperToolTipInfo copy = new SuperToolTipInfo();
            if (info != null)
            {
                copy.HeaderText = info.HeaderText;
                copy.BodyText = info.BodyText;
                copy.BodyImage = info.BodyImage;
                copy.FooterText = info.FooterText;
                copy.FooterImage = info.FooterImage;
            }
            this.ToolTipInfo = copy;

            this.Text = "SuperToolTip";
            this.ClientSize = new System.Drawing.Size(360, 320);
            this.StartPosition = FormStartPosition.CenterParent;
            propertyGrid.Dock = DockStyle.Fill;
            propertyGrid.SelectedObject = copy;

            var buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var cancel = new Button() { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button() { Text = "OK", DialogResult = DialogResult.OK };
            var clear = new Button() { Text = "Clear", DialogResult = DialogResult.Ignore };
            buttons.Controls.AddRange(new Control[] { cancel, ok, clear });
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.Controls.Add(propertyGrid);
            this.Controls.Add(buttons);
        }

        public SuperToolTipInfo ToolTipInfo { get; private set; }

        public CustomTypeEditorProvider EditorProvider { get; set; }
    }
}
