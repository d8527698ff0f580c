/*
 * Dialog that gathers PDF output options. The setupControl panel holds the page layout inputs and
 * the metadata text boxes and check boxes, and two radio buttons choose between writing one
 * combined file and one file per image. The Start button checks that the path box for the chosen
 * mode is not empty, then sets DialogResult to OK. The Later button closes the dialog through its
 * Cancel DialogResult. After the dialog closes, callers use BuildOptions to read the current
 * control values into a new ConversionSettings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Windows.Forms;
using GalroNix.WeConvert.Presentation;
using GalroNix.WeImageToPDF.Presentation;
using GalroNix.Framework;
using GalroNix.Windows;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using GalroNix.AppFramework;
using App.Layout;
using App.Settings2;
using ImagePdfForms;
using Localization;
using ViewModels;
using TargetRadioButton = GalroNix.Windows.Forms.WRadioButton;

namespace Dialogs
{
    /// <summary>
    /// 出力設定フォーム
    /// </summary>
    public class OptionsDialog : ComponentForm
    {
        #region 初期化

        /// <summary>
        /// 初期化
        /// </summary>
        public OptionsDialog()
        {
            // The Click handler is attached after InitializeComponent because btnStart is created
            // there; before that call the field is null.
            InitializeComponent();

            btnStart.Click += new EventHandler(btnStart_Click);
        }

        #endregion

        /// <summary>
        /// 開始ボタンのクリック
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Example: with the combined-file mode selected and an empty output file box, an error
            // is shown and DialogResult stays unset, so the dialog stays open for correction.
            if (GetOutputMode() == PDFOutputMode.AllToOne && String.IsNullOrEmpty(txtOutputFile.Text))
            {
                MessageService.Error(
                    StringResources.GetString79(), null, null);
                return;
            }
            // Only the path for the selected mode is checked; the other box may stay empty.
            if (GetOutputMode() == PDFOutputMode.OneToOne && String.IsNullOrEmpty(txtOutputFolder.Text))
            {
                MessageService.Error(
                    StringResources.GetString80(), null, null);
                return;
            }
            // Setting DialogResult on a modal form closes it and returns OK to the ShowDialog
            // caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 画像の配置モード
        /// </summary>
        public PDFImagePositionMode GetImagePositionMode()
        {
            // These getters read the live control state on each call and cache nothing, so values
            // change as the user edits.
            return setupControl.GetImagePositionMode();
        }

        /// <summary>
        /// 画像の表示サイズモード
        /// </summary>
        public PDFImageSizeMode GetImageSizeMode()
        {
            return setupControl.GetImageSizeMode();
        }

        /// <summary>
        /// ページ出力サイズのモード
        /// </summary>
        private PageSizeMode GetPageSize()
        {
            return setupControl.GetPageSizeMode();
        }

        /// <summary>
        /// ページレイアウトの設定をつくる
        /// </summary>
        public PageLayoutSettings BuildSettings()
        {
            // Builds a new settings object on each call from setupControl. Offset and size come
            // from the custom X/Y and width/height inputs, converted to int.
            PageLayoutSettings setup = new PageLayoutSettings();
            setup.SizeMode = GetPageSize();
            setup.SetPageSize(setupControl.GetPageSize());
            setup.SetImageSizeMode(GetImageSizeMode());
            setup.SetImagePositionMode(GetImagePositionMode());
            setup.ImageOffset = new Point(
                Convert.ToInt32(setupControl.customXInput.Value),
                Convert.ToInt32(setupControl.customYInput.Value));
            setup.ImageSize = new Size(
                Convert.ToInt32(setupControl.widthInput.Value),
                Convert.ToInt32(setupControl.heightInput.Value));
            return setup;
        }

        /// <summary>
        /// [オプション]作成者
        /// </summary>
        public string GetAuthor()
        {
            // Each metadata getter returns the text of a setupControl box named by its position on
            // the panel.
            return setupControl.bottomLeftBox.Text;
        }

        /// <summary>
        /// [オプション]表題
        /// </summary>
        public string Title
        {
            get { return setupControl.topLeftBox.Text; }
        }

        /// <summary>
        /// [オプション]サブタイトル
        /// </summary>
        public string GetSubject()
        {
            return setupControl.topRightBox.Text;
        }

        /// <summary>
        /// [オプション]キーワード
        /// </summary>
        public string GetKeywords()
        {
            return setupControl.bottomRightBox.Text;
        }

        /// <summary>
        /// [オプション]しおりをつける
        /// </summary>
        public bool IncludeBookmarks()
        {
            return setupControl.bookmarksCheckBox.Checked;
        }

        /// <summary>
        /// [オプション]サムネイルをつける
        /// </summary>
        public bool IncludeThumbnails()
        {
            return setupControl.thumbnailsCheckBox.Checked;
        }

        /// <summary>
        /// [オプション]作成アプリケーション
        /// </summary>
        public string GetCreator()
        {
            return setupControl.marginLeftBox.Text;
        }

        /// <summary>
        /// [オプション]PDF変換
        /// </summary>
        public string GetProducer()
        {
            return setupControl.marginRightBox.Text;
        }

        /// <summary>
        /// ページ出力モード
        /// </summary>
        public PDFOutputMode GetOutputMode()
        {
            // radAllToOne starts checked, and if neither button is checked the method still
            // returns AllToOne, so a mode is always returned.
            if (radAllToOne.Checked)
            {
                return PDFOutputMode.AllToOne;
            }
            else if (radOneToOne.Checked)
            {
                return PDFOutputMode.OneToOne;
            }
            else
            {
                return PDFOutputMode.AllToOne;
            }
        }

        /// <summary>
        /// 画面の設定全部から処理用の設定クラスをつくる。
        /// </summary>
        public ConversionSettings BuildOptions()
        {
            // Both the folder and the file name are copied whatever the mode, so the consumer must
            // choose by OutputMode.
            ConversionSettings setting = new ConversionSettings();
            setting.Layout = BuildSettings();
            setting.OutputMode = GetOutputMode();
            setting.OutputFolder = txtOutputFolder.Text;
            setting.OutputFileName = txtOutputFile.Text;
            setting.SetAuthor(GetAuthor());
            setting.Title = Title;
            setting.SetSubject(GetSubject());
            setting.SetKeywords(GetKeywords());
            setting.SetApplyDocumentInfo(IncludeBookmarks());
            setting.SetEnableSecurity(IncludeThumbnails());
            setting.SetOwnerPassword(GetCreator());
            setting.SetUserPassword(GetProducer());
            return setting;
        }

        /// <summary>
        /// ViewModel
        /// </summary>
        public new PdfOptionsViewModel ViewModel
        {
            // The `new` property hides the base ViewModel with a typed one; the `as` cast gives
            // null when the base holds another type.
            get { return base.ViewModel as PdfOptionsViewModel; }
            set { base.ViewModel = value; }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.pnlOutputFolder = new System.Windows.Forms.Panel();
            this.btnOutputFolder = new GalroNix.Windows.Forms.FileDialogControl();
            this.label7 = new System.Windows.Forms.Label();
            this.txtOutputFolder = new System.Windows.Forms.TextBox();
            this.pnlOutputFile = new System.Windows.Forms.Panel();
            this.btnOutputFile = new GalroNix.Windows.Forms.SaveFileDialogControl();
            this.label6 = new System.Windows.Forms.Label();
            this.txtOutputFile = new System.Windows.Forms.TextBox();
            this.radAllToOne = new TargetRadioButton();
            this.radOneToOne = new TargetRadioButton();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnLater = new System.Windows.Forms.Button();
            this.setupControl = new ImagePdfForms.PdfSettingsPanel();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.pnlOutputFolder.SuspendLayout();
            this.pnlOutputFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox11
            // 
            this.viewModelBindingSource.DataSource = typeof(ViewModels.PdfOptionsViewModel);
            this.groupBox11.BackColor = System.Drawing.Color.Transparent;
            this.groupBox11.Controls.Add(this.setupControl);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox11.Location = new System.Drawing.Point(10, 10);
            this.groupBox11.Name = StringResources.GetString81();
            this.groupBox11.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox11.Size = new System.Drawing.Size(712, 165);
            this.groupBox11.TabIndex = 51;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = StringResources.GetString82();
            // 
            // groupBox12
            // 
            this.groupBox12.BackColor = System.Drawing.Color.Transparent;
            this.groupBox12.Controls.Add(this.pnlOutputFolder);
            this.groupBox12.Controls.Add(this.pnlOutputFile);
            this.groupBox12.Controls.Add(this.radAllToOne);
            this.groupBox12.Controls.Add(this.radOneToOne);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox12.Location = new System.Drawing.Point(10, 175);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.groupBox12.Name = StringResources.GetString83();
            this.groupBox12.Size = new System.Drawing.Size(712, 191);
            this.groupBox12.TabIndex = 35;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = StringResources.GetString84();
            // 
            // pnlOutputFolder
            // 
            this.pnlOutputFolder.Controls.Add(this.btnOutputFolder);
            this.pnlOutputFolder.Controls.Add(this.label7);
            this.pnlOutputFolder.Controls.Add(this.txtOutputFolder);
            this.pnlOutputFolder.Location = new System.Drawing.Point(25, 126);
            this.pnlOutputFolder.Name = StringResources.GetString85();
            this.pnlOutputFolder.Size = new System.Drawing.Size(665, 41);
            this.pnlOutputFolder.TabIndex = 40;
            // 
            // btnOutputFolder
            // 
            this.btnOutputFolder.Location = new System.Drawing.Point(563, 7);
            this.btnOutputFolder.Name = StringResources.GetString102();
            this.btnOutputFolder.SelectedPathControl = this.txtOutputFolder;
            this.btnOutputFolder.Size = new System.Drawing.Size(71, 23);
            this.btnOutputFolder.TabIndex = 6;
            this.btnOutputFolder.Text = StringResources.GetString103();
            this.btnOutputFolder.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 14);
            this.label7.Name = StringResources.GetString86();
            this.label7.Size = new System.Drawing.Size(64, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = StringResources.GetString87();
            // 
            // txtOutputFolder
            // 
            this.txtOutputFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtOutputFolder.Font = new System.Drawing.Font(StringResources.GetString88(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutputFolder.Location = new System.Drawing.Point(106, 9);
            this.txtOutputFolder.Name = StringResources.GetString89();
            this.txtOutputFolder.Size = new System.Drawing.Size(451, 20);
            this.txtOutputFolder.TabIndex = 4;
            // 
            // pnlOutputFile
            // 
            this.pnlOutputFile.Controls.Add(this.btnOutputFile);
            this.pnlOutputFile.Controls.Add(this.label6);
            this.pnlOutputFile.Controls.Add(this.txtOutputFile);
            this.pnlOutputFile.Location = new System.Drawing.Point(25, 48);
            this.pnlOutputFile.Name = StringResources.GetString90();
            this.pnlOutputFile.Size = new System.Drawing.Size(665, 41);
            this.pnlOutputFile.TabIndex = 39;
            // 
            // btnOutputFile
            // 
            this.btnOutputFile.Filter = StringResources.GetString104();
            this.btnOutputFile.Location = new System.Drawing.Point(563, 7);
            this.btnOutputFile.Name = StringResources.GetString105();
            this.btnOutputFile.SelectedPathControl = this.txtOutputFile;
            this.btnOutputFile.Size = new System.Drawing.Size(71, 23);
            this.btnOutputFile.TabIndex = 6;
            this.btnOutputFile.Text = StringResources.GetString103();
            this.btnOutputFile.UseVisualStyleBackColor = true;
            // 
            // txtOutputFile
            // 
            this.txtOutputFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtOutputFile.Font = new System.Drawing.Font(StringResources.GetString88(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutputFile.Location = new System.Drawing.Point(106, 9);
            this.txtOutputFile.Name = StringResources.GetString91();
            this.txtOutputFile.Size = new System.Drawing.Size(451, 20);
            this.txtOutputFile.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 12);
            this.label6.Name = StringResources.GetString92();
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = StringResources.GetString93();
            // 
            // radAllToOne
            // 
            this.radAllToOne.AutoSize = true;
            this.radAllToOne.Checked = true;
            this.radAllToOne.Location = new System.Drawing.Point(25, 24);
            this.radAllToOne.Name = StringResources.GetString94();
            this.radAllToOne.AssociateControl = this.pnlOutputFile;
            this.radAllToOne.Size = new System.Drawing.Size(228, 17);
            this.radAllToOne.TabIndex = 37;
            this.radAllToOne.TabStop = true;
            this.radAllToOne.Text = StringResources.GetString95();
            this.radAllToOne.UseVisualStyleBackColor = true;
            // 
            // radOneToOne
            // 
            this.radOneToOne.AutoSize = true;
            this.radOneToOne.Location = new System.Drawing.Point(25, 103);
            this.radOneToOne.Name = StringResources.GetString96();
            this.radOneToOne.AssociateControl = this.pnlOutputFolder;
            this.radOneToOne.Size = new System.Drawing.Size(345, 17);
            this.radOneToOne.TabIndex = 38;
            this.radOneToOne.Text = StringResources.GetString97();
            this.radOneToOne.UseVisualStyleBackColor = true;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.Location = new System.Drawing.Point(553, 380);
            this.btnStart.Name = StringResources.GetString98();
            this.btnStart.Size = new System.Drawing.Size(77, 27);
            this.btnStart.TabIndex = 52;
            this.btnStart.Text = StringResources.GetString99();
            this.btnStart.UseVisualStyleBackColor = true;
            // 
            // btnLater
            // 
            this.btnLater.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLater.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnLater.Location = new System.Drawing.Point(649, 380);
            this.btnLater.Name = StringResources.GetString100();
            this.btnLater.Size = new System.Drawing.Size(73, 27);
            this.btnLater.TabIndex = 52;
            this.btnLater.Text = StringResources.GetString101();
            this.btnLater.UseVisualStyleBackColor = true;
            // 
            // setupControl
            // 
            this.setupControl.AutoSize = true;
            this.setupControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.setupControl.Location = new System.Drawing.Point(8, 26);
            this.setupControl.Name = StringResources.GetString106();
            this.setupControl.Size = new System.Drawing.Size(698, 126);
            this.setupControl.TabIndex = 55;
            // 
            // OptionsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(732, 420);
            this.Controls.Add(this.btnLater);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox11);
            this.MaximizeBox = false;
            this.Name = StringResources.GetString107();
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringResources.GetString108();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.pnlOutputFolder.ResumeLayout(false);
            this.pnlOutputFolder.PerformLayout();
            this.pnlOutputFile.ResumeLayout(false);
            this.pnlOutputFile.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: managed components are released only on an explicit
            // Dispose, not from a finalizer, and the base class always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ファイル変数

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// groupBox11 contains setupControl, and groupBox12 contains the two mode radio buttons and
        /// their path panels.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// AssociateControl links each radio button to the panel that holds its path input:
        /// pnlOutputFile for this one, pnlOutputFolder for radOneToOne.
        /// </summary>
        private TargetRadioButton radAllToOne;
        private TargetRadioButton radOneToOne;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnLater;
        private System.Windows.Forms.Panel pnlOutputFolder;
        private GalroNix.Windows.Forms.FileDialogControl btnOutputFolder;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtOutputFolder;
        private System.Windows.Forms.Panel pnlOutputFile;
        private GalroNix.Windows.Forms.SaveFileDialogControl btnOutputFile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtOutputFile;
        /// <summary>
        /// Source of every layout and metadata value that the dialog's getters return.
        /// </summary>
        private PdfSettingsPanel setupControl;

        #endregion

        #endregion
    }
}
