namespace GalroNix.Windows.Forms.Widgets
{
    partial class LoginForm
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
            this.wLabel1 = new WLabel();
            this.textBoxUserName = new WHintTextBox();
            this.textBoxPassword = new WPasswordTextBox();
            this.wCheckBox1 = new WCheckBox();
            this.labelPassword = new WLabel();
            this.buttonOK = new WButton();
            this.buttonCancel = new WButton();
            this.checkBoxRememberUserName = new WCheckBox();
            this.checkBoxRememberToken = new WCheckBox();
            this.loadingCircle1 = new LoadingCircle();
            this.labelStatus = new WLabel();
            this.penLine1 = new WStyleLine();
            this.pictureBoxState = new WPictureBox();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxState)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.pictureBoxState);
            this.mainPanel.Controls.Add(this.penLine1);
            this.mainPanel.Controls.Add(this.loadingCircle1);
            this.mainPanel.Controls.Add(this.wCheckBox1);
            this.mainPanel.Controls.Add(this.checkBoxRememberToken);
            this.mainPanel.Controls.Add(this.checkBoxRememberUserName);
            this.mainPanel.Controls.Add(this.buttonCancel);
            this.mainPanel.Controls.Add(this.buttonOK);
            this.mainPanel.Controls.Add(this.textBoxPassword);
            this.mainPanel.Controls.Add(this.labelPassword);
            this.mainPanel.Controls.Add(this.textBoxUserName);
            this.mainPanel.Controls.Add(this.labelStatus);
            this.mainPanel.Controls.Add(this.wLabel1);
            this.mainPanel.Size = new System.Drawing.Size(552, 219);
            this.mainPanel.TabText = "Login";
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(LoginViewModel);
            // 
            // wLabel1
            // 
            this.wLabel1.AutoSize = true;
            this.wLabel1.BackColor = System.Drawing.Color.Transparent;
            this.wLabel1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wLabel1.Location = new System.Drawing.Point(57, 64);
            this.wLabel1.Name = "wLabel1";
            this.wLabel1.Size = new System.Drawing.Size(73, 19);
            this.wLabel1.TabIndex = 0;
            this.wLabel1.Text = "Username:";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxUserName.HintText = "";
            this.textBoxUserName.Location = new System.Drawing.Point(133, 64);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(222, 21);
            this.textBoxUserName.TabIndex = 1;
            this.textBoxUserName.HideHintOnGotFocus = false;
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "Password", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxPassword.Location = new System.Drawing.Point(133, 106);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordCharCheckBox = this.wCheckBox1;
            this.textBoxPassword.Size = new System.Drawing.Size(222, 21);
            this.textBoxPassword.TabIndex = 3;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // wCheckBox1
            // 
            this.wCheckBox1.AutoSize = true;
            this.wCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.wCheckBox1.Location = new System.Drawing.Point(378, 130);
            this.wCheckBox1.Name = "wCheckBox1";
            this.wCheckBox1.Size = new System.Drawing.Size(102, 16);
            this.wCheckBox1.TabIndex = 6;
            this.wCheckBox1.Text = "Show Password";
            this.wCheckBox1.UseVisualStyleBackColor = false;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.BackColor = System.Drawing.Color.Transparent;
            this.labelPassword.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPassword.Location = new System.Drawing.Point(60, 106);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(72, 19);
            this.labelPassword.TabIndex = 2;
            this.labelPassword.Text = "Password:";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.commandManager.SetCommandBinding(this.buttonOK, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandOK"));
            this.buttonOK.Location = new System.Drawing.Point(362, 175);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.commandManager.SetCommandBinding(this.buttonCancel, new GalroNix.Windows.Forms.Data.ObjectBinding(this.viewModelBindingSource, "CommandCancel"));
            this.buttonCancel.Location = new System.Drawing.Point(456, 175);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            // 
            // checkBoxRememberUserName
            // 
            this.checkBoxRememberUserName.AutoSize = true;
            this.checkBoxRememberUserName.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxRememberUserName.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "RememberUserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxRememberUserName.Location = new System.Drawing.Point(378, 64);
            this.checkBoxRememberUserName.Name = "checkBoxRememberUserName";
            this.checkBoxRememberUserName.Size = new System.Drawing.Size(126, 16);
            this.checkBoxRememberUserName.TabIndex = 6;
            this.checkBoxRememberUserName.Text = "Remember Username";
            this.checkBoxRememberUserName.UseVisualStyleBackColor = false;
            // 
            // checkBoxRememberToken
            // 
            this.checkBoxRememberToken.AutoSize = true;
            this.checkBoxRememberToken.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxRememberToken.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.viewModelBindingSource, "RememberPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxRememberToken.Location = new System.Drawing.Point(378, 98);
            this.checkBoxRememberToken.Name = "checkBoxRememberToken";
            this.checkBoxRememberToken.Size = new System.Drawing.Size(108, 16);
            this.checkBoxRememberToken.TabIndex = 6;
            this.checkBoxRememberToken.Text = "Remember Token";
            this.checkBoxRememberToken.UncheckOnDisabled = true;
            this.checkBoxRememberToken.UseVisualStyleBackColor = false;
            // 
            // loadingCircle1
            // 
            this.loadingCircle1.Active = false;
            this.loadingCircle1.BackColor = System.Drawing.Color.Transparent;
            this.loadingCircle1.Color = System.Drawing.Color.SkyBlue;
            this.loadingCircle1.InnerCircleRadius = 5;
            this.loadingCircle1.Location = new System.Drawing.Point(46, 161);
            this.loadingCircle1.Name = "loadingCircle1";
            this.loadingCircle1.NumberSpoke = 12;
            this.loadingCircle1.OuterCircleRadius = 11;
            this.loadingCircle1.RotationSpeed = 100;
            this.loadingCircle1.ShouldStopOnRemoveFromParent = true;
            this.loadingCircle1.Size = new System.Drawing.Size(59, 46);
            this.loadingCircle1.SpokeThickness = 2;
            this.loadingCircle1.StylePreset = LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle1.TabIndex = 7;
            this.loadingCircle1.Text = "loadingCircle1";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.viewModelBindingSource, "Status", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.labelStatus.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.Location = new System.Drawing.Point(111, 175);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(0, 19);
            this.labelStatus.TabIndex = 0;
            // 
            // penLine1
            // 
            this.penLine1.Location = new System.Drawing.Point(27, 153);
            this.penLine1.Name = "penLine1";
            this.penLine1.Size = new System.Drawing.Size(504, 3);
            this.penLine1.TabIndex = 8;
            // 
            // pictureBoxState
            // 
            this.pictureBoxState.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxState.Location = new System.Drawing.Point(62, 166);
            this.pictureBoxState.Name = "pictureBoxState";
            this.pictureBoxState.Size = new System.Drawing.Size(41, 41);
            this.pictureBoxState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxState.TabIndex = 9;
            this.pictureBoxState.TabStop = false;
            // 
            // LoginForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 219);
            this.Name = "LoginForm";
            this.Text = "Login";
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxState)).EndInit();
            this.ResumeLayout(false);
        }

        private WLabel wLabel1;
        private WHintTextBox textBoxUserName;
        private LoadingCircle loadingCircle1;
        private WCheckBox checkBoxRememberToken;
        private WCheckBox checkBoxRememberUserName;
        private WButton buttonCancel;
        private WButton buttonOK;
        private WPasswordTextBox textBoxPassword;
        private WLabel labelPassword;
        private WLabel labelStatus;
        private WStyleLine penLine1;
        private WPictureBox pictureBoxState;
        private WCheckBox wCheckBox1;
    }
}
