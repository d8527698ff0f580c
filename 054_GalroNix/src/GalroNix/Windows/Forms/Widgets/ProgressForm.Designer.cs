using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Widgets
{
    partial class ProgressForm
    {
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
            this.labelContent = new GalroNix.Windows.Forms.Widgets.StrokeLabel();
            this.pictureBoxImage = new PictureBox();
            this.labelProgress = new GalroNix.Windows.Forms.Widgets.StrokeLabel();
            this.buttonResume = new GalroNix.Windows.Forms.WButton();
            this.buttonCancel = new GalroNix.Windows.Forms.WButton();
            this.buttonPause = new GalroNix.Windows.Forms.WButton();
            this.progressBar = new GalroNix.Windows.Forms.Widgets.iBar();
            this.loadingCircle = new GalroNix.Windows.Forms.LoadingCircle();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.loadingCircle);
            this.mainPanel.Controls.Add(this.labelContent);
            this.mainPanel.Controls.Add(this.pictureBoxImage);
            this.mainPanel.Controls.Add(this.labelProgress);
            this.mainPanel.Controls.Add(this.buttonResume);
            this.mainPanel.Controls.Add(this.buttonCancel);
            this.mainPanel.Controls.Add(this.buttonPause);
            this.mainPanel.Controls.Add(this.progressBar);
            this.mainPanel.Size = new System.Drawing.Size(520, 215);
            this.mainPanel.TabText = "Progress";
            // 
            // labelContent
            // 
            this.labelContent.BackColor = System.Drawing.Color.Transparent;
            this.labelContent.Font = new System.Drawing.Font("Segoe Media Center Semibold", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelContent.ForeColor = System.Drawing.Color.FromArgb(66, 130, 196);
            this.labelContent.Location = new System.Drawing.Point(136, 56);
            this.labelContent.Name = "labelContent";
            this.labelContent.Size = new System.Drawing.Size(153, 46);
            this.labelContent.TabIndex = 7;
            this.labelContent.Text = "Progress:";
            // 
            // pictureBoxImage
            // 
            this.pictureBoxImage.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxImage.Location = new System.Drawing.Point(3, 37);
            this.pictureBoxImage.Name = "pictureBoxImage";
            this.pictureBoxImage.Size = new System.Drawing.Size(127, 110);
            this.pictureBoxImage.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxImage.TabIndex = 8;
            this.pictureBoxImage.TabStop = false;
            // 
            // labelProgress
            // 
            this.labelProgress.AutoSize = true;
            this.labelProgress.BackColor = System.Drawing.Color.Transparent;
            this.labelProgress.Font = new System.Drawing.Font("Segoe Media Center Semibold", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProgress.ForeColor = System.Drawing.Color.FromArgb(66, 130, 196);
            this.labelProgress.Location = new System.Drawing.Point(307, 56);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(55, 34);
            this.labelProgress.TabIndex = 6;
            this.labelProgress.Text = "0%";
            // 
            // buttonResume
            // 
            this.buttonResume.Location = new System.Drawing.Point(336, 162);
            this.buttonResume.Name = "buttonResume";
            this.buttonResume.Size = new System.Drawing.Size(75, 23);
            this.buttonResume.TabIndex = 4;
            this.buttonResume.Text = "Resume";
            this.buttonResume.Visible = false;
            this.buttonResume.Click += new System.EventHandler(this.buttonResume_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(426, 162);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonPause
            // 
            this.buttonPause.Location = new System.Drawing.Point(336, 162);
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.Size = new System.Drawing.Size(75, 23);
            this.buttonPause.TabIndex = 2;
            this.buttonPause.Text = "Pause";
            this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
            // 
            // progressBar
            // 
            this.progressBar.BackColor = System.Drawing.Color.FromArgb(230, 238, 247);
            this.progressBar.BarBackgroundDark = System.Drawing.Color.FromArgb(199, 200, 201);
            this.progressBar.BarBackgroundLight = System.Drawing.Color.WhiteSmoke;
            this.progressBar.BarBorderColor = System.Drawing.Color.DarkGray;
            this.progressBar.BarBorderWidth = 1.25F;
            this.progressBar.BarDark = System.Drawing.Color.FromArgb(40, 68, 202);
            this.progressBar.BarDividersCount = 0;
            this.progressBar.BarFillProcent = 0F;
            this.progressBar.BarLight = System.Drawing.Color.FromArgb(102, 144, 252);
            this.progressBar.BarMirrorOpacity = 40F;
            this.progressBar.BarType = GalroNix.Windows.Forms.Widgets.BarType.BarSwissPremium;
            this.progressBar.Location = new System.Drawing.Point(135, 107);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(366, 40);
            this.progressBar.StepInterval = 100;
            this.progressBar.StepSize = 0F;
            this.progressBar.TabIndex = 0;
            // 
            // loadingCircle
            // 
            this.loadingCircle.Active = false;
            this.loadingCircle.BackColor = System.Drawing.Color.Transparent;
            this.loadingCircle.Color = System.Drawing.Color.SkyBlue;
            this.loadingCircle.InnerCircleRadius = 30;
            this.loadingCircle.Location = new System.Drawing.Point(3, 48);
            this.loadingCircle.Name = "loadingCircle";
            this.loadingCircle.NumberSpoke = 12;
            this.loadingCircle.OuterCircleRadius = 40;
            this.loadingCircle.RotationSpeed = 100;
            this.loadingCircle.Size = new System.Drawing.Size(126, 110);
            this.loadingCircle.SpokeThickness = 8;
            this.loadingCircle.TabIndex = 9;
            this.loadingCircle.Text = "loadingCircle1";
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 215);
            this.Name = "ProgressForm";
            this.ShowInTaskbar = false;
            this.Text = "Progress";
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected StrokeLabel labelContent;
        protected StrokeLabel labelProgress;
        protected WButton buttonCancel;
        protected WButton buttonPause;
        protected iBar progressBar;
        protected WButton buttonResume;
        protected PictureBox pictureBoxImage;
        private System.ComponentModel.IContainer components;
        private LoadingCircle loadingCircle;

    }
}
