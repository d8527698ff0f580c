using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.Windows.Forms.Widgets
{
    /// <summary>
    /// A fixed dialog whose content sits in a tab-like panel with a large header, like
    /// HeaderViewForm but without a view model.
    /// </summary>
    public class HeaderForm : WForm
    {
        protected TabPanel mainPanel;

        public HeaderForm()
        {
            InitializeComponent();

            this.BackColor = RibbonLayoutManager.DefaultFormBackColor;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Header
        {
            get { return mainPanel.TabText; }
            set { mainPanel.TabText = value; }
        }

        /// <summary>
        /// Shows the window modeless, centred on owner, or on the screen when there is none.
        /// </summary>
        public void ShowCenter(Form owner)
        {
            this.StartPosition = FormStartPosition.Manual;
            Rectangle area = owner != null && owner.Visible ? owner.Bounds : Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(area.Left + (area.Width - this.Width) / 2, area.Top + (area.Height - this.Height) / 2);
            if (owner != null)
                this.Show(owner);
            else
                this.Show();
        }

        private void InitializeComponent()
        {
            this.mainPanel = new GalroNix.Windows.Forms.TabPanel();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(520, 215);
            this.mainPanel.StyleType = TabPanel.TabPanelStyles.TabDialog;
            this.mainPanel.TabColor = System.Drawing.Color.White;
            this.mainPanel.TabCornerSize = 8;
            this.mainPanel.TabFont = new System.Drawing.Font("Segoe Media Center Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainPanel.TabIndex = 0;
            this.mainPanel.TabText = "Header";
            // 
            // HeaderForm
            // 
            this.ClientSize = new System.Drawing.Size(520, 215);
            this.Controls.Add(this.mainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "HeaderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Header";
            this.ResumeLayout(false);
        }
    }
}
