/*
 * Builds a paged About dialog: a ribbon group gets one button per page in the page container, and
 * each button switches to its page. The constructor fits the header image and takes the form's
 * back color from that image. OnLoad removes the license page when no eula.rtf exists, and OnShown
 * removes the error log page when the log is empty. Buttons are created only after these removals,
 * so only the remaining pages get one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Framework;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.AppFramework.Presentation
{
    public partial class AboutRibbonForm : WForm
    {
        public AboutRibbonForm()
        {
            InitializeComponent();
            this.wStatusStrip1.Visible = false;
            AboutData aboutData = AppContextCommonBase.AboutData;
            Bitmap headerBitmap = aboutData.Header;
            if (headerBitmap != null)
            {
                Size headerSize = headerBitmap.Size;
                Size pictureBoxSize = SizeUtils.ZoomByWidth(headerSize, this.pictureBox1.Size);
                // The form's height changes by the same amount as the picture box, so the pages
                // below keep their size.
                this.Height += (pictureBoxSize.Height - this.pictureBox1.Height);
                this.pictureBox1.Size = pictureBoxSize;
                this.pictureBox1.Image = headerBitmap;
                Point aboutBackColorOffset = aboutData.AboutBackColorOffset;
                // The Y offset is counted upward from the bottom row: with a 100-pixel-high header
                // and offset (5, 2), pixel (5, 97) is read.
                Color backColor = headerBitmap.GetPixel(aboutBackColorOffset.X, headerSize.Height - 1 - aboutBackColorOffset.Y);
                if (aboutData.AboutBackColorOffsetCustom == false)
                {
                    // Without a custom offset, a pixel that isn't fully opaque starts a search up
                    // the middle column, from the second-to-last row toward the top. For a
                    // 200-pixel-wide header that is column 100. The first opaque pixel found wins;
                    // if none is found, the top-row pixel is kept.
                    if (backColor.A != 255)
                    {
                        int columnIndex = headerSize.Width / 2;
                        for (int i = 1; i < headerSize.Height; i++)
                        {
                            backColor = headerBitmap.GetPixel(columnIndex, headerSize.Height - 1 - i);
                            if (backColor.A == 255)
                            {
                                break;
                            }
                        }
                    }
                }
                // Alpha is forced to 255 while the RGB is kept, because a Form does not accept a
                // partly transparent back color.
                if (backColor.A != 255)
                {
                    backColor = Color.FromArgb(255, backColor);
                }
                this.BackColor = backColor;
            }
            else
            {
                this.pictureBox1.Visible = false;
                // Without a header, the form shrinks by the hidden picture box's height.
                this.Height -= this.pictureBox1.Height;
            }
            this.listView1.FullRowSelect = true;
            this.textBoxInfo.Text = AboutUtils.GenerateInfo();
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string filePath = ApplicationPath.GetApplication("eula.rtf");
            if (File.Exists(filePath))
            {
                this.richTextBox1.Rtf = File.ReadAllText(filePath, Encoding.UTF8);
            }
            else
            {
                // Removing the page here, before OnShown, keeps it from getting a ribbon button.
                this.controlPageContainer1.Controls.Remove(this.controlPage4);
            }
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.InitializeModulesInformation();
            this.InitializeErrorLog();
            // Each button's Tag holds its page; button_Click reads it back to activate that page.
            foreach (ControlPage page in this.controlPageContainer1.Pages)
            {
                RibbonButton button = new RibbonButton();
                button.Text = page.PageText;
                button.Image = page.PageImage;
                button.Tag = page;
                button.CustomWidth = 80;
                button.Click += this.button_Click;
                this.ribbonGroupOptions.Items.Add(button);
            }
        }

        /// <summary>
        /// Activates the page tagged on the clicked button, then unchecks every other item in the
        /// group, so only one button shows as checked.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            RibbonButton button1 = sender as RibbonButton;
            ControlPage page = button1.Tag as ControlPage;
            page.Activate();
            button1.Checked = true;
            foreach (RibbonItem button2 in this.ribbonGroupOptions.Items)
            {
                if (button2 != button1)
                {
                    button2.Checked = false;
                }
            }
        }

        private void InitializeErrorLog()
        {
            string logText = AppContextBase.Current.ErrorLogBuilder.ToString();
            if (string.IsNullOrEmpty(logText))
            {
                this.controlPageContainer1.Controls.Remove(this.controlPage5);
            }
            else
            {
                this.textBoxLog.Text = logText;
            }
        }

        private void InitializeModulesInformation()
        {
            AssemblyName assemblyName;
            ListViewItem item;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // Any assembly whose name, version, build check or location throws is skipped. Its
                // row is added before its cells are filled, so it may stay in the list only partly
                // filled.
                try
                {
                    assemblyName = assembly.GetName();
                    item = new ListViewItem();
                    this.listView1.Items.Add(item);
                    item.Text = assemblyName.Name;
                    item.SubItems.Add(assemblyName.Version.ToString());
                    if (AssemblyUtility.IsAssemblyDebugBuild(assembly))
                    {
                        item.SubItems.Add("Debug");
                    }
                    else
                    {
                        item.SubItems.Add("Release");
                    }
                    item.SubItems.Add(Path.GetFullPath(assembly.Location));
                }
                catch
                {
                }
            }
            // Sorting is turned on only after all rows are in, then the list is sorted once by
            // name.
            this.listView1.EnabledAutoSort = true;
            this.listView1.SortFirstColumn();
        }

        /// <summary>
        /// Only the About and Error Log pages have text to copy; on any other page the click does
        /// nothing.
        /// </summary>
        private void buttonCopyInfo_Click(object sender, EventArgs e)
        {
            if (this.controlPageContainer1.SelectedPage == this.controlPage2)
            {
                Clipboard.SetText(this.textBoxInfo.Text);
            }
            else if (this.controlPageContainer1.SelectedPage == this.controlPage5)
            {
                Clipboard.SetText(this.textBoxLog.Text);
            }
        }
    }
}
