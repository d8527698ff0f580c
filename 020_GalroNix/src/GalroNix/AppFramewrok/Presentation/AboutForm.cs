/*
 * Shows an about dialog whose header image, tabs and window height adapt to the data that is
 * available. The constructor sizes the header from AppContextCommonBase.AboutData and fills the
 * about text with application, OS, runtime, build-date, extra and error-log details. OnLoad then
 * fills or removes the license tab, and OnShown fills the assembly list and fills or removes the
 * log tab. The copy button copies the text of the about tab or the log tab, whichever is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GalroNix.AppFramework;
using GalroNix.Drawing;
using GalroNix.Framework;
using GalroNix.Framework.Services;

namespace GalroNix.AppFramework.Presentation
{
    /// <summary>
    /// 关于窗口
    /// </summary>
    public class AboutForm : Form
    {
        #region 构造函数

        public AboutForm()
        {
            // InitializeComponent has to run first because every later step resizes or reads the
            // controls it creates.
            InitializeComponent();

            AboutData aboutData = AppContextCommonBase.AboutData;

            Bitmap image = aboutData.Header;
            if (image != null)
            {
                Size size = image.Size;
                Size newSize = size.ZoomByWidth(_headerPictureBox.Size);
                // The form's height changes by the same amount as the picture box's height, so the
                // tabs and buttons below keep their space; for example, a new height of 200
                // against the 184 designed height makes the form 16 pixels taller.
                Height += newSize.Height - _headerPictureBox.Height;
                _headerPictureBox.Size = newSize;
                _headerPictureBox.Image = image;

                Point offset = aboutData.AboutBackColorOffset;
                // The Y offset is counted up from the bottom row, so an offset of (0, 0) samples
                // the bottom-left pixel; an offset outside the image makes GetPixel throw.
                Color color = image.GetPixel(offset.X, size.Height - 1 - offset.Y);
                BackColor = color;
            }
            else
            {
                _headerPictureBox.Visible = false;
                // With no header the box is hidden and its height is taken off the form, so no
                // empty band is left at the top.
                Height -= _headerPictureBox.Height;
            }

            _assembliesListView.FullRowSelect = true;

            _aboutContentTextBox.Text = ApplyAboutContend();
        }

        #endregion

        private void OnDrawHeaderPictureBox(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Builds the about content.
        /// </summary>
        static string ApplyAboutContend()
        {
            StringBuilder sb = new StringBuilder();
            // Every value starts as the unknown text, so each report line is still written when a
            // lookup fails or never sets it.
            string appName = _.AboutForm_UnknownText;
            string osVersion = _.AboutForm_UnknownText;
            string language = _.AboutForm_UnknownText;
            string bit = _.AboutForm_UnknownText;
            string bit64 = _.AboutForm_UnknownText;
            string envVersion = _.AboutForm_UnknownText;
            string netFrameworkInfo = _.AboutForm_UnknownText;
            string envDetail = _.AboutForm_UnknownText;
            // All lookups share one try block, so a failure leaves that value and all later ones
            // as unknown, and the exception text goes at the top of the report.
            try
            {
                appName = Application.ProductName + " " + Application.ProductVersion;
                osVersion = Environment.OSVersion.Version.ToString();
                envVersion = CrashHandler.GenerateEnvironmentVersion();
                bit64 = EnvironmentUtils.Is64BitOperatingSystem()
                    ? _.AboutForm_64Bit : _.AboutForm_32Bit;
                netFrameworkInfo = CrashHandler.GenerateFrameworkInfo();
            }
            catch (Exception ex)
            {
                sb.AppendLine(_.AboutForm_GetVersionInfoError + ex);
            }

            sb.AppendLine(_.AboutForm_AppName + appName);
            sb.AppendLine(_.AboutForm_BuildDate + GetBuildDate());
            sb.AppendLine(_.AboutForm_OSVersion + osVersion
                + (string.IsNullOrEmpty(language) ? _.AboutForm_UnknownText : " " + language)
                + " " + bit
                + " " + bit64);
            sb.AppendLine(_.AboutForm_EnvVersion + envVersion + " " + envDetail + _.AboutForm_LanguageSpace + netFrameworkInfo);

            string aboutInfo = AppContextCommonBase.AboutData.AboutInfo;
            // The extra-info and error-log sections are appended only when their text is
            // non-empty.
            if (!string.IsNullOrEmpty(aboutInfo))
            {
                sb.AppendLine(_.AboutForm_ExtraInfo);
                sb.AppendLine(aboutInfo);
            }

            string errorInfo = AppContextBase.Current.ErrorLog;
            if (!string.IsNullOrEmpty(errorInfo))
            {
                sb.AppendLine(_.AboutForm_ErrorLog);
                sb.AppendLine(_.AboutForm_ErrorLots);
                sb.AppendLine(errorInfo);
            }

            return sb.ToString();
            }

        /// <summary>
        /// Gets the build date.
        /// </summary>
        private static DateTime GetBuildDate()
        {
            try
            {
                // Reads the first 2048 bytes of the entry assembly's file to find the PE/COFF link
                // time stamp.
                string filePath = Assembly.GetEntryAssembly().Location;
                byte[] data = new byte[2048];

                Stream s = null;
                try
                {
                    s = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                    // A short read leaves the rest of the buffer as zeros, which the parsing below
                    // reads as-is.
                    s.Read(data, 0, 2048);
                }
                finally
                {
                    if (s != null)
                    {
                        s.Close();
                    }
                }

                // Offset 60 of the DOS header holds the file offset of the PE signature; the time
                // stamp sits 8 bytes past it, after the 4-byte signature and the 2-byte machine
                // and section-count fields.
                int coffHeaderOffset = BitConverter.ToInt32(data, 60);
                int secondsSince1970 =
                    BitConverter.ToInt32(data, coffHeaderOffset + 8);
                DateTime time = new DateTime(1970, 1, 1, 0, 0, 0);
                // The stamp counts seconds from the Unix epoch, so a stamp of 86400 gives one day
                // after the epoch.
                time = time.AddSeconds(secondsSince1970);
                // Only the Hours part of the local UTC offset is added, so a +5:30 zone shifts the
                // time by 5 hours.
                time = time.AddHours(TimeZone.CurrentTimeZone.GetUtcOffset(time).Hours);

                return time;
            }
            catch (Exception ex)
            {
                ExceptionService.Swallow(ex);
                // Any failure, such as a header offset that points past the 2048 bytes read, gives
                // DateTime.MinValue instead of an exception.
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Raises the <see cref="E:Load"/> event.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Load license.
            string text = ApplicationPath.GetApplication(_.AboutForm_LicenseFileName);
            // The license file is read as UTF-8 and assigned as RTF; if it does not exist, its tab
            // is removed.
            if (File.Exists(text))
            {
                _licenseRichTextBox.Rtf = File.ReadAllText(text, Encoding.UTF8);
            }
            else
            {
                _generalTabControl.TabPages.Remove(_licenseTabPage);
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Shown"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Both fills run only after the form is first shown, so the assembly list reflects
            // whatever is loaded at that moment.
            ApplyAssemblies();
            ApplyLog();
        }

        private void ApplyLog()
        {
            string text = AppContextBase.Current.ErrorLogBuilder.ToString();
            // With an empty log the tab is removed, so the copy handler can never find it
            // selected.
            if (string.IsNullOrEmpty(text))
            {
                _generalTabControl.TabPages.Remove(_logTabPage);
                return;
            }

            _logTextBox.Text = text;
        }

        private void ApplyAssemblies()
        {
            Assembly[] assemblys = AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly assemblyItem in assemblys)
            {
                // Each assembly is handled in its own try block; one whose details throw, such as
                // one with an empty Location that GetFullPath rejects, is skipped and the others
                // are still listed.
                try
                {
                    AssemblyName asmName = assemblyItem.GetName();
                    ListViewItem item = new ListViewItem();

                    item.Text = asmName.Name;
                    item.SubItems.Add(asmName.Version.ToString());
                    item.SubItems.Add(Path.GetFullPath(assemblyItem.Location));
                    _assembliesListView.Items.Add(item);
                }
                catch
                {
                }
            }
        }


        private void OnCopyErrorClick(object sender, EventArgs e)
        {
            // Only the about and log tabs have copyable text; with the license or assembly tab
            // selected, clicking does nothing.
            if (_generalTabControl.SelectedTab == _aboutTabPage)
            {
                Clipboard.SetText(_aboutContentTextBox.Text);
            }
            else if (_generalTabControl.SelectedTab == _logTabPage)
            {
                Clipboard.SetText(_logTextBox.Text);
            }
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control" /> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed 512 by 401 dialog: the header is docked at the top, the tab control below
        /// it holds four pages, the OK button closes the form with DialogResult.OK, and the copy
        /// button is wired to OnCopyErrorClick.
        /// </summary>
        private void InitializeComponent()
        {
            this._headerPictureBox = new System.Windows.Forms.PictureBox();
            this._generalTabControl = new System.Windows.Forms.TabControl();
            this._aboutTabPage = new System.Windows.Forms.TabPage();
            this._aboutContentTextBox = new System.Windows.Forms.TextBox();
            this._licenseTabPage = new System.Windows.Forms.TabPage();
            this._licenseRichTextBox = new System.Windows.Forms.RichTextBox();
            this._assemblyTabPage = new System.Windows.Forms.TabPage();
            this._assembliesListView = new System.Windows.Forms.ListView();
            this.assemblyColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.versionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.pathColumnHeader = new System.Windows.Forms.ColumnHeader();
            this._logTabPage = new System.Windows.Forms.TabPage();
            this._logTextBox = new System.Windows.Forms.TextBox();
            this._OKButton = new System.Windows.Forms.Button();
            this._CopyErrorButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._headerPictureBox)).BeginInit();
            this._generalTabControl.SuspendLayout();
            this._aboutTabPage.SuspendLayout();
            this._licenseTabPage.SuspendLayout();
            this._assemblyTabPage.SuspendLayout();
            this._logTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // _headerPictureBox
            // 
            this._headerPictureBox.Dock = System.Windows.Forms.DockStyle.Top;
            this._headerPictureBox.Location = new System.Drawing.Point(0, 0);
            this._headerPictureBox.Name = "_headerPictureBox";
            this._headerPictureBox.Size = new System.Drawing.Size(512, 184);
            this._headerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._headerPictureBox.TabIndex = 0;
            this._headerPictureBox.TabStop = false;
            // 
            // _generalTabControl
            // 
            this._generalTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._generalTabControl.Controls.Add(this._aboutTabPage);
            this._generalTabControl.Controls.Add(this._licenseTabPage);
            this._generalTabControl.Controls.Add(this._assemblyTabPage);
            this._generalTabControl.Controls.Add(this._logTabPage);
            this._generalTabControl.Location = new System.Drawing.Point(8, 190);
            this._generalTabControl.Name = "_generalTabControl";
            this._generalTabControl.SelectedIndex = 0;
            this._generalTabControl.Size = new System.Drawing.Size(492, 170);
            this._generalTabControl.TabIndex = 1;
            // 
            // _aboutTabPage
            // 
            this._aboutTabPage.Controls.Add(this._aboutContentTextBox);
            this._aboutTabPage.Location = new System.Drawing.Point(4, 22);
            this._aboutTabPage.Name = "_aboutTabPage";
            this._aboutTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._aboutTabPage.Size = new System.Drawing.Size(484, 144);
            this._aboutTabPage.TabIndex = 0;
            this._aboutTabPage.Text = "关于";
            this._aboutTabPage.UseVisualStyleBackColor = true;
            // 
            // _aboutContentTextBox
            // 
            this._aboutContentTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._aboutContentTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._aboutContentTextBox.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._aboutContentTextBox.Location = new System.Drawing.Point(3, 3);
            this._aboutContentTextBox.Multiline = true;
            this._aboutContentTextBox.Name = "_aboutContentTextBox";
            this._aboutContentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._aboutContentTextBox.Size = new System.Drawing.Size(478, 138);
            this._aboutContentTextBox.TabIndex = 0;
            // 
            // _licenseTabPage
            // 
            this._licenseTabPage.Controls.Add(this._licenseRichTextBox);
            this._licenseTabPage.Location = new System.Drawing.Point(4, 22);
            this._licenseTabPage.Name = "_licenseTabPage";
            this._licenseTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._licenseTabPage.Size = new System.Drawing.Size(484, 144);
            this._licenseTabPage.TabIndex = 1;
            this._licenseTabPage.Text = "授权信息";
            this._licenseTabPage.UseVisualStyleBackColor = true;
            // 
            // _licenseRichTextBox
            // 
            this._licenseRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._licenseRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._licenseRichTextBox.Location = new System.Drawing.Point(3, 3);
            this._licenseRichTextBox.Name = "_licenseRichTextBox";
            this._licenseRichTextBox.Size = new System.Drawing.Size(478, 118);
            this._licenseRichTextBox.TabIndex = 0;
            this._licenseRichTextBox.Text = "";
            // 
            // _assemblyTabPage
            // 
            this._assemblyTabPage.Controls.Add(this._assembliesListView);
            this._assemblyTabPage.Location = new System.Drawing.Point(4, 22);
            this._assemblyTabPage.Name = "_assemblyTabPage";
            this._assemblyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._assemblyTabPage.Size = new System.Drawing.Size(484, 144);
            this._assemblyTabPage.TabIndex = 3;
            this._assemblyTabPage.Text = "组件";
            this._assemblyTabPage.UseVisualStyleBackColor = true;
            // 
            // _assembliesListView
            // 
            this._assembliesListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._assembliesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.assemblyColumnHeader,
            this.versionColumnHeader,
            this.pathColumnHeader});
            this._assembliesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._assembliesListView.Location = new System.Drawing.Point(3, 3);
            this._assembliesListView.Name = "_assembliesListView";
            this._assembliesListView.Size = new System.Drawing.Size(478, 138);
            this._assembliesListView.TabIndex = 0;
            this._assembliesListView.UseCompatibleStateImageBehavior = false;
            this._assembliesListView.View = System.Windows.Forms.View.Details;
            // 
            // assemblyColumnHeader
            // 
            this.assemblyColumnHeader.Text = "名称";
            this.assemblyColumnHeader.Width = 104;
            // 
            // versionColumnHeader
            // 
            this.versionColumnHeader.Text = "版本";
            this.versionColumnHeader.Width = 63;
            // 
            // pathColumnHeader
            // 
            this.pathColumnHeader.Text = "路径";
            this.pathColumnHeader.Width = 307;
            // 
            // _logTabPage
            // 
            this._logTabPage.Controls.Add(this._logTextBox);
            this._logTabPage.Location = new System.Drawing.Point(4, 22);
            this._logTabPage.Name = "_logTabPage";
            this._logTabPage.Padding = new System.Windows.Forms.Padding(3);
            this._logTabPage.Size = new System.Drawing.Size(484, 144);
            this._logTabPage.TabIndex = 2;
            this._logTabPage.Text = "日志";
            this._logTabPage.UseVisualStyleBackColor = true;
            // 
            // _logTextBox
            // 
            this._logTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._logTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this._logTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this._logTextBox.Location = new System.Drawing.Point(3, 3);
            this._logTextBox.Multiline = true;
            this._logTextBox.Name = "_logTextBox";
            this._logTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this._logTextBox.Size = new System.Drawing.Size(478, 138);
            this._logTextBox.TabIndex = 2;
            // 
            // _OKButton
            // 
            this._OKButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._OKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._OKButton.Location = new System.Drawing.Point(423, 366);
            this._OKButton.Name = "_OKButton";
            this._OKButton.Size = new System.Drawing.Size(73, 23);
            this._OKButton.TabIndex = 2;
            this._OKButton.Text = "确定";
            this._OKButton.UseVisualStyleBackColor = true;
            // 
            // btCopy
            // 
            this._CopyErrorButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._CopyErrorButton.Location = new System.Drawing.Point(8, 366);
            this._CopyErrorButton.Name = "btCopy";
            this._CopyErrorButton.Size = new System.Drawing.Size(137, 23);
            this._CopyErrorButton.TabIndex = 2;
            this._CopyErrorButton.Text = "复制错误报告";
            this._CopyErrorButton.UseVisualStyleBackColor = true;
            this._CopyErrorButton.Click += new System.EventHandler(this.OnCopyErrorClick);
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 401);
            this.Controls.Add(this._CopyErrorButton);
            this.Controls.Add(this._OKButton);
            this.Controls.Add(this._generalTabControl);
            this.Controls.Add(this._headerPictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "AboutForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Text = "关于";
            ((System.ComponentModel.ISupportInitialize)(this._headerPictureBox)).EndInit();
            this._generalTabControl.ResumeLayout(false);
            this._aboutTabPage.ResumeLayout(false);
            this._aboutTabPage.PerformLayout();
            this._licenseTabPage.ResumeLayout(false);
            this._assemblyTabPage.ResumeLayout(false);
            this._logTabPage.ResumeLayout(false);
            this._logTabPage.PerformLayout();
            this.ResumeLayout(false);

        }

        private IContainer components;
        /// <summary>
        /// The controls are created in InitializeComponent; the license and log pages can later be
        /// removed from the tab control, yet these fields still refer to them.
        /// </summary>
        private PictureBox _headerPictureBox;
        private TabControl _generalTabControl;
        private TabPage _aboutTabPage;
        private TabPage _licenseTabPage;
        private Button _OKButton;
        private RichTextBox _licenseRichTextBox;
        private TabPage _logTabPage;
        private TabPage _assemblyTabPage;
        private ListView _assembliesListView;
        private ColumnHeader assemblyColumnHeader;
        private ColumnHeader versionColumnHeader;
        private ColumnHeader pathColumnHeader;
        private TextBox _aboutContentTextBox;
        private Button _CopyErrorButton;
        private TextBox _logTextBox;
    }
}
