using GalroNix.Windows.Views;
using Localization;
using i;
using __na5ef8eb4bb97f64e893406cd;
using __n6ce853c83e9d762f8c51a53d;
using GalroNix.Windows;
using GalroNix.Windows.Forms;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Views;

namespace App.Settings
{
    [ViewSupport(typeof(OptionsViewModel))]
    public partial class OptionsForm : SettingsFormBase
    {

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            lblUserName = new WLabel();
            lblPassword = new WLabel();
            lblNoPassword = new WLabel();
            rbManual = new WRadioButton();
            rbAutomatic = new WRadioButton();
            rememberUserName = new WCheckBox();
            lblPeriod = new WLabel();
            tbPeriod = new WTextBox();
            tbPassword = new WTextBox();
            tbUserName = new WTextBox();
            tbToken = new WTextBox();
            wStyleLine1 = new WStyleLine();
            wCancelButton1 = new WCancelButton();
            wOKButton1 = new WOKButton();
            pictureBox1 = new WPictureBox();
            lblUserInfo = new WLabel();
            contentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(viewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // _contentPanel
            // 
            contentPanel.Controls.Add(pictureBox1);
            contentPanel.Controls.Add(lblUserInfo);
            contentPanel.Controls.Add(wStyleLine1);
            contentPanel.Controls.Add(wCancelButton1);
            contentPanel.Controls.Add(wOKButton1);
            contentPanel.Controls.Add(tbToken);
            contentPanel.Controls.Add(tbUserName);
            contentPanel.Controls.Add(tbPassword);
            contentPanel.Controls.Add(tbPeriod);
            contentPanel.Controls.Add(lblPeriod);
            contentPanel.Controls.Add(rememberUserName);
            contentPanel.Controls.Add(rbAutomatic);
            contentPanel.Controls.Add(rbManual);
            contentPanel.Controls.Add(lblNoPassword);
            contentPanel.Controls.Add(lblPassword);
            contentPanel.Controls.Add(lblUserName);
            contentPanel.Size = new System.Drawing.Size(440, 260);
            // 
            // _tabText
            // 
            contentPanel.TabText = StringTable.GetText118();
            // 
            // viewModelBindingSource
            // 
            viewModelBindingSource.DataSource = typeof(OptionsViewModel);
            // 
            // lblUserName
            // 
            lblUserName.BackColor = System.Drawing.Color.Transparent;
            lblUserName.Location = new System.Drawing.Point(39, 55);
            lblUserName.Name = StringTable.GetText14();
            lblUserName.Size = new System.Drawing.Size(128, 15);
            lblUserName.TabIndex = 0;
            lblUserName.Text = StringTable.GetText119();
            // 
            // lblPassword
            // 
            lblPassword.BackColor = System.Drawing.Color.Transparent;
            lblPassword.Location = new System.Drawing.Point(39, 82);
            lblPassword.Name = StringTable.GetText48();
            lblPassword.Size = new System.Drawing.Size(120, 22);
            lblPassword.TabIndex = 1;
            lblPassword.Text = StringTable.GetText120();
            // 
            // lblNoPassword
            // 
            lblNoPassword.BackColor = System.Drawing.Color.Transparent;
            lblNoPassword.Location = new System.Drawing.Point(39, 108);
            lblNoPassword.Name = StringTable.GetText121();
            lblNoPassword.Size = new System.Drawing.Size(120, 30);
            lblNoPassword.TabIndex = 2;
            lblNoPassword.Text = StringTable.GetText122();
            // 
            // rbManual
            // 
            rbManual.BackColor = System.Drawing.Color.Transparent;
            rbManual.Checked = true;
            rbManual.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText123(), viewModelBindingSource, StringTable.GetText111(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            rbManual.Location = new System.Drawing.Point(189, 172);
            rbManual.Name = StringTable.GetText124();
            rbManual.Size = new System.Drawing.Size(104, 23);
            rbManual.TabIndex = 5;
            rbManual.TabStop = true;
            rbManual.Text = StringTable.GetText104();
            rbManual.UseVisualStyleBackColor = false;
            // 
            // rbAutomatic
            // 
            rbAutomatic.BackColor = System.Drawing.Color.Transparent;
            rbAutomatic.Location = new System.Drawing.Point(272, 172);
            rbAutomatic.Name = StringTable.GetText125();
            rbAutomatic.Size = new System.Drawing.Size(128, 23);
            rbAutomatic.TabIndex = 6;
            rbAutomatic.Text = StringTable.GetText103();
            rbAutomatic.UseVisualStyleBackColor = false;
            // 
            // rememberUserName
            // 
            rememberUserName.BackColor = System.Drawing.Color.Transparent;
            rememberUserName.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText123(), viewModelBindingSource, StringTable.GetText108(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            rememberUserName.Location = new System.Drawing.Point(36, 169);
            rememberUserName.Name = StringTable.GetText108();
            rememberUserName.Size = new System.Drawing.Size(147, 30);
            rememberUserName.TabIndex = 7;
            rememberUserName.Text = StringTable.GetText126();
            rememberUserName.UseVisualStyleBackColor = false;
            // 
            // lblPeriod
            // 
            lblPeriod.BackColor = System.Drawing.Color.Transparent;
            lblPeriod.Location = new System.Drawing.Point(39, 135);
            lblPeriod.Name = StringTable.GetText127();
            lblPeriod.Size = new System.Drawing.Size(160, 22);
            lblPeriod.TabIndex = 6;
            lblPeriod.Text = StringTable.GetText128();
            // 
            // tbPeriod
            // 
            tbPeriod.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText129(), viewModelBindingSource, StringTable.GetText9(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            tbPeriod.Location = new System.Drawing.Point(183, 55);
            tbPeriod.Name = StringTable.GetText130();
            tbPeriod.Size = new System.Drawing.Size(192, 21);
            tbPeriod.TabIndex = 1;
            // 
            // tbPassword
            // 
            tbPassword.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText129(), viewModelBindingSource, StringTable.GetText110(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            tbPassword.Location = new System.Drawing.Point(183, 135);
            tbPassword.Name = StringTable.GetText131();
            tbPassword.Size = new System.Drawing.Size(192, 21);
            tbPassword.TabIndex = 4;
            // 
            // tbUserName
            // 
            tbUserName.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText129(), viewModelBindingSource, StringTable.GetText109(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            tbUserName.Location = new System.Drawing.Point(183, 108);
            tbUserName.Name = StringTable.GetText132();
            tbUserName.Size = new System.Drawing.Size(192, 21);
            tbUserName.TabIndex = 3;
            // 
            // tbToken
            // 
            tbToken.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText129(), viewModelBindingSource, StringTable.GetText107(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            tbToken.Location = new System.Drawing.Point(183, 82);
            tbToken.Name = StringTable.GetText133();
            tbToken.Size = new System.Drawing.Size(192, 21);
            tbToken.TabIndex = 2;
            // 
            // wStyleLine1
            // 
            wStyleLine1.Location = new System.Drawing.Point(16, 205);
            wStyleLine1.Name = StringTable.GetText25();
            wStyleLine1.Size = new System.Drawing.Size(402, 3);
            wStyleLine1.TabIndex = 11;
            // 
            // wCancelButton1
            // 
            wCancelButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            commandManager.SetCommandBinding(wCancelButton1, new GalroNix.Windows.Forms.Data.ObjectBinding(viewModelBindingSource, StringTable.GetText26()));
            wCancelButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            wCancelButton1.Location = new System.Drawing.Point(344, 219);
            wCancelButton1.Name = StringTable.GetText27();
            wCancelButton1.Size = new System.Drawing.Size(75, 23);
            wCancelButton1.TabIndex = 10;
            // 
            // wOKButton1
            // 
            wOKButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            commandManager.SetCommandBinding(wOKButton1, new GalroNix.Windows.Forms.Data.ObjectBinding(viewModelBindingSource, StringTable.GetText28()));            
            wOKButton1.Location = new System.Drawing.Point(250, 219);
            wOKButton1.Name = StringTable.GetText29();
            wOKButton1.Size = new System.Drawing.Size(75, 23);
            wOKButton1.TabIndex = 9;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.Location = new System.Drawing.Point(37, 212);
            pictureBox1.Name = StringTable.GetText134();
            pictureBox1.Size = new System.Drawing.Size(41, 41);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 14;
            pictureBox1.TabStop = false;
            // 
            // lblUserInfo
            // 
            lblUserInfo.AutoSize = true;
            lblUserInfo.BackColor = System.Drawing.Color.Transparent;
            lblUserInfo.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetText129(), viewModelBindingSource, StringTable.GetText106(), true, System.Windows.Forms.DataSourceUpdateMode.Never));
            lblUserInfo.Font = new System.Drawing.Font(StringTable.GetText135(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblUserInfo.Location = new System.Drawing.Point(86, 221);
            lblUserInfo.Name = StringTable.GetText136();
            lblUserInfo.Size = new System.Drawing.Size(0, 19);
            lblUserInfo.TabIndex = 12;
            // 
            // OptionsForm
            // 
            AcceptButton = wOKButton1;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            CancelButton = wCancelButton1;
            ClientSize = new System.Drawing.Size(440, 260);
            Name = StringTable.GetText137();
            Text = StringTable.GetText138();
            contentPanel.ResumeLayout(false);
            contentPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(viewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);

        }
        #endregion

        private WLabel lblUserName;
        private WLabel lblPassword;
        private WLabel lblNoPassword;
        private WRadioButton rbManual;
        private WRadioButton rbAutomatic;
        private WCheckBox rememberUserName;
        private WLabel lblPeriod;
        private WTextBox tbToken;
        private WTextBox tbPassword;
        private WTextBox tbUserName;
        private WCancelButton wCancelButton1;
        private WOKButton wOKButton1;
        private WStyleLine wStyleLine1;
        private WLabel lblUserInfo;
        private WPictureBox pictureBox1;
        private WTextBox tbPeriod;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
