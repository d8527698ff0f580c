namespace GalroNix.Windows.Forms.Widgets
{
    partial class WaitForm2
    {
        /// <summary>
        /// components
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// layout
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCancel = new WButton();
            this.wPictureBox1 = new WPictureBox();
            this.alignmentLayoutPanel1 = new AlignmentLayoutPanel();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wPictureBox1)).BeginInit();
            this.alignmentLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.alignmentLayoutPanel1);
            this.mainPanel.Controls.Add(this.buttonCancel);
            this.mainPanel.Size = new System.Drawing.Size(387, 128);
            this.mainPanel.TabText = "Processing";
            // 
            // buttonCancel
            // 
            this.buttonCancel.GlowColor = System.Drawing.Color.Yellow;
            this.buttonCancel.Location = new System.Drawing.Point(300, 90);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // wPictureBox1
            // 
            this.wPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.wPictureBox1.Image = global::GalroNix.Windows.Forms.Widgets.Properties.Resources.loading;
            this.wPictureBox1.Location = new System.Drawing.Point(65, 40);
            this.wPictureBox1.Name = "wPictureBox1";
            this.wPictureBox1.Size = new System.Drawing.Size(256, 20);
            this.wPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.wPictureBox1.TabIndex = 3;
            this.wPictureBox1.TabStop = false;
            // 
            // alignmentLayoutPanel1
            // 
            this.alignmentLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.alignmentLayoutPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.alignmentLayoutPanel1.Controls.Add(this.wPictureBox1);
            this.alignmentLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.alignmentLayoutPanel1.Location = new System.Drawing.Point(0, 28);
            this.alignmentLayoutPanel1.Name = "alignmentLayoutPanel1";
            this.alignmentLayoutPanel1.Size = new System.Drawing.Size(387, 100);
            this.alignmentLayoutPanel1.TabIndex = 4;
            // 
            // WaitForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 128);
            this.Name = "WaitForm2";
            this.Text = "Wait";
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wPictureBox1)).EndInit();
            this.alignmentLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private WButton buttonCancel;
        private WPictureBox wPictureBox1;
        private AlignmentLayoutPanel alignmentLayoutPanel1;
    }
}
