/*
 * Shows a prompt with an image, a caption and one text box inside the header form's main panel.
 * The OK and Cancel buttons carry DialogResult.OK and DialogResult.Cancel and are also the form's
 * accept and cancel buttons, so Enter and Escape end the dialog. Callers set Content, Image and
 * InputText before showing it and read InputText afterwards.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Widgets
{
    public class InputForm : HeaderForm
    {
        private System.ComponentModel.IContainer components = null;

        protected WButton buttonOK;
        protected WButton buttonCancel;
        protected WLabel labelContent;
        protected System.Windows.Forms.PictureBox pictureBoxImage;
        protected WTextBox textBoxInput;
        private iBar iBar1;

        public InputForm()
        {
            SelectAll = true;

            InitializeComponent();
        }
        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);

            // Focus is set on show rather than in the constructor because a control can take focus
            // only once the window is visible; with SelectAll true, typing replaces any preset
            // InputText.
            this.textBoxInput.Focus();
            if (this.SelectAll)
            {
                this.textBoxInput.SelectAll();
            }
        }


        public Image Image
        {
            get { return pictureBoxImage.Image; }
            set { pictureBoxImage.Image = value; }
        }

        public string InputText
        {
            get { return this.textBoxInput.Text; }
            set { this.textBoxInput.Text = value; }
        }

        public string Content
        {
            set { this.labelContent.Text = value; }
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool SelectAll
        {
            get;
            set;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.textBoxInput = new GalroNix.Windows.Forms.WTextBox();
            this.labelContent = new GalroNix.Windows.Forms.WLabel();
            this.pictureBoxImage = new System.Windows.Forms.PictureBox();
            this.buttonCancel = new GalroNix.Windows.Forms.WButton();
            this.buttonOK = new GalroNix.Windows.Forms.WButton();
            this.iBar1 = new GalroNix.Windows.Forms.Widgets.iBar();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.textBoxInput);
            this.mainPanel.Controls.Add(this.labelContent);
            this.mainPanel.Controls.Add(this.pictureBoxImage);
            this.mainPanel.Controls.Add(this.buttonCancel);
            this.mainPanel.Controls.Add(this.buttonOK);
            this.mainPanel.Controls.Add(this.iBar1);
            this.mainPanel.Size = new System.Drawing.Size(520, 233);
            this.mainPanel.TabText = "Input";
            // 
            // textBoxInput
            // 
            this.textBoxInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxInput.Location = new System.Drawing.Point(135, 114);
            this.textBoxInput.MinimumSize = new System.Drawing.Size(4, 23);
            this.textBoxInput.Name = "textBoxInput";
            this.textBoxInput.Size = new System.Drawing.Size(366, 26);
            this.textBoxInput.TabIndex = 10;
            // 
            // labelContent
            // 
            this.labelContent.AutoSize = true;
            this.labelContent.BackColor = System.Drawing.Color.Transparent;
            this.labelContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(130)))), ((int)(((byte)(196)))));
            this.labelContent.Location = new System.Drawing.Point(132, 61);
            this.labelContent.Name = "labelContent";
            this.labelContent.Size = new System.Drawing.Size(152, 33);
            this.labelContent.TabIndex = 7;
            this.labelContent.Text = "Input Text:";
            // 
            // pictureBoxImage
            // 
            this.pictureBoxImage.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxImage.Image = global::GalroNix.Windows.Forms.Widgets.Properties.Resources.Input_Text_128;
            this.pictureBoxImage.Location = new System.Drawing.Point(3, 40);
            this.pictureBoxImage.Name = "pictureBoxImage";
            this.pictureBoxImage.Size = new System.Drawing.Size(127, 119);
            this.pictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxImage.TabIndex = 8;
            this.pictureBoxImage.TabStop = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.GlowColor = System.Drawing.Color.Yellow;
            this.buttonCancel.Location = new System.Drawing.Point(426, 176);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.GlowColor = System.Drawing.Color.Yellow;
            this.buttonOK.Location = new System.Drawing.Point(336, 176);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            // 
            // iBar1
            // 
            this.iBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(250)))));
            this.iBar1.BarBackgroundDark = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(200)))), ((int)(((byte)(201)))));
            this.iBar1.BarBackgroundLight = System.Drawing.Color.WhiteSmoke;
            this.iBar1.BarBorderColor = System.Drawing.Color.DarkGray;
            this.iBar1.BarBorderWidth = 1.25F;
            this.iBar1.BarDark = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(68)))), ((int)(((byte)(202)))));
            this.iBar1.BarFillProcent = 0F;
            this.iBar1.BarLight = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(144)))), ((int)(((byte)(252)))));
            this.iBar1.BarMirrorOpacity = 40;
            this.iBar1.BarType = GalroNix.Windows.Forms.Widgets.BarType.BarType2;
            this.iBar1.Location = new System.Drawing.Point(135, 116);
            this.iBar1.Name = "iBar1";
            this.iBar1.Size = new System.Drawing.Size(366, 43);
            this.iBar1.StepInterval = 100;
            this.iBar1.StepSize = 0F;
            this.iBar1.TabIndex = 0;
            // 
            // InputForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(520, 233);
            this.Name = "InputForm";
            this.ShowInTaskbar = false;
            this.Text = "Input";
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
