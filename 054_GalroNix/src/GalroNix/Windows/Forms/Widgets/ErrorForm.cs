/*
 * Shows an error message next to an error image with an OK button. Info reads and writes the
 * message label's text. The OK button carries DialogResult.OK and is the form's AcceptButton, so
 * clicking it or pressing Enter ends a modal ShowDialog with OK.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Widgets
{
    public partial class ErrorForm : HeaderForm
    {
        public ErrorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets labelContent's text, a label configured with MinFontSize 8 and MaxFontSize 15.
        /// </summary>
        public string Info
        {
            get { return labelContent.Text; }
            set { labelContent.Text = value; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelContent = new WAutoFitLabel();
            this.pictureBox1 = new PictureBox();
            this.buttonOK = new WButton();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.labelContent);
            this.mainPanel.Controls.Add(this.pictureBox1);
            this.mainPanel.Controls.Add(this.buttonOK);
            this.mainPanel.Size = new System.Drawing.Size(520, 215);
            this.mainPanel.TabText = "Error";
            // 
            // labelContent
            // 
            this.labelContent.BackColor = System.Drawing.Color.Transparent;
            this.labelContent.Font = new System.Drawing.Font("Segoe Media Center Semibold", 21.75F, System.Drawing.FontStyle.Bold);
            this.labelContent.ForeColor = System.Drawing.Color.FromArgb(66, 130, 196);
            this.labelContent.Location = new System.Drawing.Point(137, 45);
            this.labelContent.MaxFontSize = 15F;
            this.labelContent.MinFontSize = 8F;
            this.labelContent.Name = "labelContent";
            this.labelContent.Size = new System.Drawing.Size(371, 110);
            this.labelContent.TabIndex = 9;
            this.labelContent.Text = "Info";
            this.labelContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GalroNix.Windows.Forms.Widgets.Properties.Resources.Error_128;
            this.pictureBox1.Location = new System.Drawing.Point(3, 37);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(127, 110);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(426, 165);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            // 
            // ErrorForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ClientSize = new System.Drawing.Size(520, 215);
            this.Name = "ErrorForm";
            this.Text = "Error";
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WButton buttonOK;
        private WAutoFitLabel labelContent;
        private PictureBox pictureBox1;
        private System.ComponentModel.IContainer components;


    }
}
