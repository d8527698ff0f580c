/*
 * Dialog showing one file's icon and name, with a context menu that writes or clears the file's
 * metadata through FileMetadataWriter and removes a settings file. File must be set before the
 * form loads, because OnLoad reads it to extract the icon and fill in the header.
 */
using GalroNix.Windows;
using GalroNix.Windows.Forms.Widgets;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Localization;

namespace FileActions
{
    public partial class FileActionForm : BaseDialog
    {
        public FileActionForm()
        {
            InitializeComponent();
            this.iconPictureBox.Paint += new PaintEventHandler(this.pctBxIcon_Paint);
            this.lblSelect.Visible = false;
            this.cmbBxFollowers.Visible = false;
        }

        /// <summary>
        /// fileIcon stays null until OnLoad extracts it, so earlier paints draw nothing extra. The
        /// icon is scaled into a 64x64 square.
        /// </summary>
        private void pctBxIcon_Paint(object sender, PaintEventArgs e)
        {
            if (fileIcon != null)
            {
                e.Graphics.DrawImage(fileIcon, new Rectangle(32, 48, 64, 64));
            }
        }

        public string File
        {
            get
            {
                return file;
            }
            set
            {
                file = value;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.cmbBxProcessManager.Visible = false;
            if (!string.IsNullOrEmpty(File))
            {
                // ExtractAssociatedIcon needs a path to an existing file. The bitmap is drawn
                // later by the picture box's Paint handler.
                fileIcon = System.Drawing.Icon.ExtractAssociatedIcon(File).ToBitmap();
                string name = Path.GetFileNameWithoutExtension(File);
                this.cmbBxProcessManager.Text = name;
                base.Header = string.Concat(base.Header, StringTable.GetString190(), name);
            }
        }

        private void cmiCustomize_Click(object sender, EventArgs e)
        {
            FileMetadataWriter.Write(File, null);
            MessageService.Info(StringTable.GetString352(), null, null);
        }

        private void cmiReset_Click(object sender, EventArgs e)
        {
            // The prompt is prefilled with the file name without its extension, and an empty or
            // null result leaves the metadata unchanged.
            string name = CommonWidgetService.InputText(StringTable.GetString353(), StringTable.GetString354(), Path.GetFileNameWithoutExtension(File), this, null);
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            FileMetadataWriter.Write(File, name);
            MessageService.Info(StringTable.GetString352(), null, null);
        }

        private void cmiSaveAs_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(settingsFile))
            {
                System.IO.File.Delete(settingsFile);
                MessageService.Info(StringTable.GetString355(), null, null);
            }
        }

        private void cmiDelete_Click(object sender, EventArgs e)
        {
            // Unlike cmiSaveAs_Click, this also clears the metadata before deleting the settings
            // file, and it shows its message even when no settings file is set.
            FileMetadataWriter.Write(File, null);
            if (!string.IsNullOrEmpty(settingsFile))
            {
                System.IO.File.Delete(settingsFile);
            }
            MessageService.Info(StringTable.GetString356(), null, null);
        }
    }
}
