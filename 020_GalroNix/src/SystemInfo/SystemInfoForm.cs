/*
 * About dialog showing a branding header, system details, a change log, the loaded assemblies and
 * the application log. The constructor fits the header from UpdatableAppContext.Branding and fills
 * the general text. OnLoad removes the change-log tab when its file is missing, and OnShown lists
 * the assemblies and removes the log tab when AppContext.Current's log is empty. The copy button
 * copies the general or log text, whichever tab is selected.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using App.Text;
using Branding;
using Core;
using Updating;

namespace SystemInfo
{

    public class SystemInfoForm : Form
    {
        private IContainer components = null;
        private PictureBox picHeader;
        private TabControl tpTabs;
        private TabPage tpCommon;
        private TabPage tpChangeLog;
        private Button btnOK;
        private RichTextBox txtChangeLog;
        private TabPage tpLog;
        private TabPage tpAssemblies;
        private ListView lvAssemblies;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private TextBox txtCommon;
        private Button button1;
        private TextBox txtLog;

        public SystemInfoForm()
        {
            InitializeComponent();

            BrandingInfo branding = UpdatableAppContext.Branding;
        
            // Reading Header may run the branding factory and its crop at this point.
            Bitmap header = branding.Header;
            if (header != null)
            {
                Size picSize = header.Size;
                Size newPicSize = ImageSizer.Resize(picSize, picHeader.Size);
                // The form grows or shrinks by the height difference, so the bottom-anchored tabs
                // keep their gap below the header; a fitted height of 200 against 184 adds 16.
                this.Height += newPicSize.Height - picHeader.Height;
                picHeader.Size = newPicSize;
                picHeader.Image = header;
                Point pointBackColor = branding.offset;
                // Samples the original image with Y counted up from the bottom row, so offset
                // (0,0) on an image 300 pixels high reads pixel (0,299). That pixel becomes the
                // form background, and an offset outside the image makes GetPixel throw.
                Color backGroundColor = header.GetPixel(pointBackColor.X, picSize.Height - 1 - pointBackColor.Y);
                this.BackColor = backGroundColor;
            }
            else
            {
                picHeader.Visible = false;
                this.Height -= picHeader.Height;
            }
            lvAssemblies.FullRowSelect = true;
            txtCommon.Text = GenerateCommon();
        }

        /// <summary>
        /// Each field starts as the same default string, and only the try block overwrites it. An
        /// exception keeps the remaining defaults and puts the error text first. The branding text
        /// and the log are appended only when non-empty, each after its heading line.
        /// </summary>
        private static string GenerateCommon()
        {
            var sb = new StringBuilder();
            string iSVersion = StringTable.GetString16();
            string osVersion = StringTable.GetString16();
            string oSInstallType = StringTable.GetString16();
            string oSInstallLanguage = StringTable.GetString16();
            string osBitness = StringTable.GetString16();
            string cPUName = StringTable.GetString16();
            string installTime = StringTable.GetString16();
            string memory = StringTable.GetString16();


            try
            {
                iSVersion = Application.ProductName + StringTable.GetString24() + Application.ProductVersion;
                osVersion = Environment.OSVersion.Version.ToString();
                cPUName = SystemDetails.GetCpuName();
                osBitness = ProcessArchitecture.Is64BitOperatingSystem() ? StringTable.GetString26() : StringTable.GetString25();
                installTime = SystemDetails.GetInstallTime();
            }
            catch (Exception e1)
            {
                sb.AppendLine(StringTable.GetString27() + e1);
            }
            sb.AppendLine(StringTable.GetString28() + iSVersion);
            sb.AppendLine(StringTable.GetString29() + GetLinkerTime());
            sb.AppendLine(StringTable.GetString30() + osVersion + (string.IsNullOrEmpty(oSInstallType) ? StringTable.GetString16() : StringTable.GetString24() + oSInstallType) + StringTable.GetString24() + oSInstallLanguage + StringTable.GetString24() + osBitness);
            sb.AppendLine(StringTable.GetString31() + cPUName + StringTable.GetString24() + memory + StringTable.GetString32() + installTime);

            string notebookContent = UpdatableAppContext.Branding.GetText();
            if (!string.IsNullOrEmpty(notebookContent))
            {
                sb.AppendLine(StringTable.GetString33());
                sb.AppendLine(notebookContent);
            }
            var tracedContent = AppContext.Current.GetLog();
            if (!string.IsNullOrEmpty(tracedContent))
            {
                sb.AppendLine(StringTable.GetString34());
                sb.AppendLine(StringTable.GetString35());
                sb.AppendLine(tracedContent);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads the first 2048 bytes of the entry assembly. The 32-bit value at byte 60 gives the
        /// PE header position, and the 32-bit value 8 bytes past it is the link time in seconds
        /// since the Unix epoch.
        /// </summary>
        private static DateTime GetLinkerTime()
        {
            
            try
            {
                string filePath = Assembly.GetEntryAssembly().Location;
                const int PeHeaderOffset = 60;
                const int LinkerTimestampOffset = 8;
                var buffer = new byte[2048];
                using (var stream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    stream.Read(buffer, 0, 2048);

                var offset = BitConverter.ToInt32(buffer, PeHeaderOffset);
                var secondsSince1970 = BitConverter.ToInt32(buffer, offset + LinkerTimestampOffset);
                var dt = new DateTime(1970, 1, 1, 0, 0, 0);

                dt = dt.AddSeconds(secondsSince1970);
                // Only the whole-hour part of the local UTC offset is added, so a +5:30 offset
                // shifts the time by 5 hours.
                dt = dt.AddHours(System.TimeZone.CurrentTimeZone.GetUtcOffset(dt).Hours);
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure, such as an unreadable file or a header position past the buffer, is
                // logged and shown as DateTime.MinValue.
                ErrorLogger.LogException(ex);
                return DateTime.MinValue;
            }

        }

        /// <summary>
        /// Loads the change log as RTF read with UTF-8 from a path resolved by PathHelper. The
        /// early return keeps the tab; only a missing file removes it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            var logFile = PathHelper.GetFullPath(StringTable.GetString36());
            if (System.IO.File.Exists(logFile))
            {
                txtChangeLog.Rtf = System.IO.File.ReadAllText(logFile, System.Text.Encoding.UTF8);
                return;
            }
            tpTabs.TabPages.Remove(tpChangeLog);
        }

        /// <summary>
        /// The assembly and log tabs are filled only once the form is first displayed.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            AddAssemblies();
            AddTraceInfo();
        }

        private void AddTraceInfo()
        {
            // An empty log removes the tab, after which button1_Click can no longer match tpLog.
            string traceInfo = AppContext.Current.log.ToString();
            if (string.IsNullOrEmpty(traceInfo))
            {
                tpTabs.TabPages.Remove(tpLog);
                return;
            }
            txtLog.Text = traceInfo;
        }

        /// <summary>
        /// Adds name, version and full location for each loaded assembly. An assembly whose name or
        /// location throws, such as one loaded without a file, is skipped silently.
        /// </summary>
        private void AddAssemblies()
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                try
                {
                    var name = asm.GetName();
                    var lvi = new ListViewItem();
                    lvi.Text = name.Name;
                    lvi.SubItems.Add(name.Version.ToString());
                    lvi.SubItems.Add(System.IO.Path.GetFullPath(asm.Location));
                    lvAssemblies.Items.Add(lvi);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Only the general and log tabs are copied; with the change-log or assembly tab selected,
        /// nothing happens.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (tpTabs.SelectedTab == tpCommon)
            {
                Clipboard.SetText(txtCommon.Text);
            }
            else if (tpTabs.SelectedTab == tpLog)
            {
                Clipboard.SetText(txtLog.Text);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picHeader = new System.Windows.Forms.PictureBox();
            this.tpTabs = new System.Windows.Forms.TabControl();
            this.tpCommon = new System.Windows.Forms.TabPage();
            this.txtCommon = new System.Windows.Forms.TextBox();
            this.tpChangeLog = new System.Windows.Forms.TabPage();
            this.txtChangeLog = new System.Windows.Forms.RichTextBox();
            this.tpAssemblies = new System.Windows.Forms.TabPage();
            this.lvAssemblies = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.tpLog = new System.Windows.Forms.TabPage();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).BeginInit();
            this.tpTabs.SuspendLayout();
            this.tpCommon.SuspendLayout();
            this.tpChangeLog.SuspendLayout();
            this.tpAssemblies.SuspendLayout();
            this.tpLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // picHeader
            // 
            this.picHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.picHeader.Location = new System.Drawing.Point(0, 0);
            this.picHeader.Name = StringTable.GetString37();
            this.picHeader.Size = new System.Drawing.Size(512, 184);
            this.picHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHeader.TabIndex = 0;
            this.picHeader.TabStop = false;
            // 
            // tpTabs
            // 
            this.tpTabs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tpTabs.Controls.Add(this.tpCommon);
            this.tpTabs.Controls.Add(this.tpChangeLog);
            this.tpTabs.Controls.Add(this.tpAssemblies);
            this.tpTabs.Controls.Add(this.tpLog);
            this.tpTabs.Location = new System.Drawing.Point(8, 190);
            this.tpTabs.Name = StringTable.GetString38();
            this.tpTabs.SelectedIndex = 0;
            this.tpTabs.Size = new System.Drawing.Size(492, 170);
            this.tpTabs.TabIndex = 1;
            // 
            // tpCommon
            // 
            this.tpCommon.Controls.Add(this.txtCommon);
            this.tpCommon.Location = new System.Drawing.Point(4, 22);
            this.tpCommon.Name = StringTable.GetString39();
            this.tpCommon.Padding = new System.Windows.Forms.Padding(3);
            this.tpCommon.Size = new System.Drawing.Size(484, 144);
            this.tpCommon.TabIndex = 0;
            this.tpCommon.Text = StringTable.GetString40();
            this.tpCommon.UseVisualStyleBackColor = true;
            // 
            // txtCommon
            // 
            this.txtCommon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCommon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCommon.Font = new System.Drawing.Font(StringTable.GetString41(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommon.Location = new System.Drawing.Point(3, 3);
            this.txtCommon.Multiline = true;
            this.txtCommon.Name = StringTable.GetString42();
            this.txtCommon.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCommon.Size = new System.Drawing.Size(478, 138);
            this.txtCommon.TabIndex = 0;
            // 
            // tpChangeLog
            // 
            this.tpChangeLog.Controls.Add(this.txtChangeLog);
            this.tpChangeLog.Location = new System.Drawing.Point(4, 22);
            this.tpChangeLog.Name = StringTable.GetString43();
            this.tpChangeLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpChangeLog.Size = new System.Drawing.Size(484, 144);
            this.tpChangeLog.TabIndex = 1;
            this.tpChangeLog.Text = StringTable.GetString44();
            this.tpChangeLog.UseVisualStyleBackColor = true;
            // 
            // txtChangeLog
            // 
            this.txtChangeLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtChangeLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChangeLog.Location = new System.Drawing.Point(3, 3);
            this.txtChangeLog.Name = StringTable.GetString45();
            this.txtChangeLog.Size = new System.Drawing.Size(478, 118);
            this.txtChangeLog.TabIndex = 0;
            this.txtChangeLog.Text = StringTable.GetString16();
            // 
            // tpAssemblies
            // 
            this.tpAssemblies.Controls.Add(this.lvAssemblies);
            this.tpAssemblies.Location = new System.Drawing.Point(4, 22);
            this.tpAssemblies.Name = StringTable.GetString46();
            this.tpAssemblies.Padding = new System.Windows.Forms.Padding(3);
            this.tpAssemblies.Size = new System.Drawing.Size(484, 144);
            this.tpAssemblies.TabIndex = 3;
            this.tpAssemblies.Text = StringTable.GetString47();
            this.tpAssemblies.UseVisualStyleBackColor = true;
            // 
            // lvAssemblies
            // 
            this.lvAssemblies.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvAssemblies.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvAssemblies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAssemblies.Location = new System.Drawing.Point(3, 3);
            this.lvAssemblies.Name = StringTable.GetString48();
            this.lvAssemblies.Size = new System.Drawing.Size(478, 138);
            this.lvAssemblies.TabIndex = 0;
            this.lvAssemblies.UseCompatibleStateImageBehavior = false;
            this.lvAssemblies.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = StringTable.GetString49();
            this.columnHeader1.Width = 104;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = StringTable.GetString50();
            this.columnHeader2.Width = 63;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = StringTable.GetString51();
            this.columnHeader3.Width = 307;
            // 
            // tpLog
            // 
            this.tpLog.Controls.Add(this.txtLog);
            this.tpLog.Location = new System.Drawing.Point(4, 22);
            this.tpLog.Name = StringTable.GetString52();
            this.tpLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpLog.Size = new System.Drawing.Size(484, 144);
            this.tpLog.TabIndex = 2;
            this.tpLog.Text = StringTable.GetString53();
            this.tpLog.UseVisualStyleBackColor = true;
            // 
            // txtLog
            // 
            this.txtLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLog.Font = new System.Drawing.Font(StringTable.GetString41(), 9F);
            this.txtLog.Location = new System.Drawing.Point(3, 3);
            this.txtLog.Multiline = true;
            this.txtLog.Name = StringTable.GetString54();
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLog.Size = new System.Drawing.Size(478, 138);
            this.txtLog.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(423, 366);
            this.btnOK.Name = StringTable.GetString55();
            this.btnOK.Size = new System.Drawing.Size(73, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = StringTable.GetString56();
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(8, 366);
            this.button1.Name = StringTable.GetString57();
            this.button1.Size = new System.Drawing.Size(137, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = StringTable.GetString58();
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SystemInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 401);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tpTabs);
            this.Controls.Add(this.picHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = StringTable.GetString59();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Text = StringTable.GetString60();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).EndInit();
            this.tpTabs.ResumeLayout(false);
            this.tpCommon.ResumeLayout(false);
            this.tpCommon.PerformLayout();
            this.tpChangeLog.ResumeLayout(false);
            this.tpAssemblies.ResumeLayout(false);
            this.tpLog.ResumeLayout(false);
            this.tpLog.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
