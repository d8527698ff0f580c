using System;

namespace GalroNix.WePaint.ScreenApps
{
    using System.Windows.Forms;
    using System.Drawing;

    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
    public partial class ScreenBrightnessForm : Form
    {
        #region Designer Fields

        System.ComponentModel.IContainer components = null;
        private TrackBar trackBarBrightness;
        private PictureBox pictureBox1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private Label labelBrightnessValue;
        private Label labelGamma;
        private TrackBar trackBarGamma;
        private Label labelGammaValue;
        private Button buttonResetGamma;
        private Panel panelGamma;
        private Panel panelBrightness;
        private Button buttonResetBrightness;

        #endregion

        private byte[] brightLevels;          // define available graphics card brightness levels.
        public int originalBrightness;        // used for 'Reset'.
        private int originalGamma;            // same for gamma correction.

        // Disposes resources used by the form.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        // This method is required for Windows Forms designer support.
        // Do not change the method contents inside the source code editor. The Forms designer might
        // not be able to load this method if it was changed manually.
        private void InitializeComponent()
        {
            this.trackBarBrightness = new System.Windows.Forms.TrackBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelBrightnessValue = new System.Windows.Forms.Label();
            this.labelGamma = new System.Windows.Forms.Label();
            this.trackBarGamma = new System.Windows.Forms.TrackBar();
            this.labelGammaValue = new System.Windows.Forms.Label();
            this.buttonResetGamma = new System.Windows.Forms.Button();
            this.panelGamma = new System.Windows.Forms.Panel();
            this.panelBrightness = new System.Windows.Forms.Panel();
            this.buttonResetBrightness = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).BeginInit();
            this.panelGamma.SuspendLayout();
            this.panelBrightness.SuspendLayout();
            this.SuspendLayout();
            // 
            // trackBarBrightness
            // 
            this.trackBarBrightness.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarBrightness.LargeChange = 1;
            this.trackBarBrightness.Location = new System.Drawing.Point(45, 8);
            this.trackBarBrightness.Maximum = 100;
            this.trackBarBrightness.Name = "trackBarBrightness";
            this.trackBarBrightness.Size = new System.Drawing.Size(261, 45);
            this.trackBarBrightness.TabIndex = 0;
            this.trackBarBrightness.TickFrequency = 10;
            this.trackBarBrightness.ValueChanged += new System.EventHandler(this.trackBarBrightness_ValueChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GalroNix.WePaint.ScreenBrightnessApp.Properties.Resources.sonne_2;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(34, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // labelBrightnessValue
            // 
            this.labelBrightnessValue.AutoSize = true;
            this.labelBrightnessValue.Location = new System.Drawing.Point(312, 13);
            this.labelBrightnessValue.Name = "labelBrightnessValue";
            this.labelBrightnessValue.Size = new System.Drawing.Size(11, 12);
            this.labelBrightnessValue.TabIndex = 2;
            this.labelBrightnessValue.Text = "%";
            // 
            // labelGamma
            // 
            this.labelGamma.AutoSize = true;
            this.labelGamma.Location = new System.Drawing.Point(3, 8);
            this.labelGamma.Name = "labelGamma";
            this.labelGamma.Size = new System.Drawing.Size(35, 12);
            this.labelGamma.TabIndex = 5;
            this.labelGamma.Text = "Gamma";
            // 
            // trackBarGamma
            // 
            this.trackBarGamma.LargeChange = 1;
            this.trackBarGamma.Location = new System.Drawing.Point(44, 3);
            this.trackBarGamma.Maximum = 256;
            this.trackBarGamma.Minimum = 1;
            this.trackBarGamma.Name = "trackBarGamma";
            this.trackBarGamma.Size = new System.Drawing.Size(262, 45);
            this.trackBarGamma.TabIndex = 3;
            this.trackBarGamma.TickFrequency = 10;
            this.trackBarGamma.Value = 1;
            this.trackBarGamma.ValueChanged += new System.EventHandler(this.trackBarGamma_ValueChanged);
            // 
            // labelGammaValue
            // 
            this.labelGammaValue.AutoSize = true;
            this.labelGammaValue.Location = new System.Drawing.Point(312, 8);
            this.labelGammaValue.Name = "labelGammaValue";
            this.labelGammaValue.Size = new System.Drawing.Size(35, 12);
            this.labelGammaValue.TabIndex = 5;
            this.labelGammaValue.Text = "Gamma";
            // 
            // buttonResetGamma
            // 
            this.buttonResetGamma.Location = new System.Drawing.Point(371, 3);
            this.buttonResetGamma.Name = "buttonResetGamma";
            this.buttonResetGamma.Size = new System.Drawing.Size(75, 23);
            this.buttonResetGamma.TabIndex = 6;
            this.buttonResetGamma.Text = "Reset";
            this.buttonResetGamma.UseVisualStyleBackColor = true;
            this.buttonResetGamma.Click += new System.EventHandler(this.buttonResetGamma_Click);
            // 
            // panelGamma
            // 
            this.panelGamma.Controls.Add(this.labelGamma);
            this.panelGamma.Controls.Add(this.trackBarGamma);
            this.panelGamma.Controls.Add(this.labelGammaValue);
            this.panelGamma.Controls.Add(this.buttonResetGamma);
            this.panelGamma.Location = new System.Drawing.Point(12, 81);
            this.panelGamma.Name = "panelGamma";
            this.panelGamma.Size = new System.Drawing.Size(449, 53);
            this.panelGamma.TabIndex = 7;
            // 
            // panelBrightness
            // 
            this.panelBrightness.Controls.Add(this.pictureBox1);
            this.panelBrightness.Controls.Add(this.trackBarBrightness);
            this.panelBrightness.Controls.Add(this.labelBrightnessValue);
            this.panelBrightness.Controls.Add(this.buttonResetBrightness);
            this.panelBrightness.Location = new System.Drawing.Point(12, 12);
            this.panelBrightness.Name = "panelBrightness";
            this.panelBrightness.Size = new System.Drawing.Size(449, 52);
            this.panelBrightness.TabIndex = 8;
            // 
            // buttonResetBrightness
            // 
            this.buttonResetBrightness.Location = new System.Drawing.Point(369, 8);
            this.buttonResetBrightness.Name = "buttonResetBrightness";
            this.buttonResetBrightness.Size = new System.Drawing.Size(75, 23);
            this.buttonResetBrightness.TabIndex = 6;
            this.buttonResetBrightness.Text = "Reset";
            this.buttonResetBrightness.UseVisualStyleBackColor = true;
            this.buttonResetBrightness.Click += new System.EventHandler(this.buttonResetBrightness_Click);
            // 
            // ScreenBrightForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 130);
            this.Controls.Add(this.panelBrightness);
            this.Controls.Add(this.panelGamma);
            this.Name = "ScreenBrightForm";
            this.ShowInTaskbar = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Screen Brightness";
            this.TopMost = true;
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGamma)).EndInit();
            this.panelGamma.ResumeLayout(false);
            this.panelGamma.PerformLayout();
            this.panelBrightness.ResumeLayout(false);
            this.panelBrightness.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
