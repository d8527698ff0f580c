/*
 * A dialog that shows text in a zoomable text box, with buttons to save it to a .txt file or copy
 * it to the clipboard, and a helper that enlarges the font for short text.
 */
using GalroNix.Windows.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using GalroNix.Framework;
using GalroNix.Windows;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms
{
    public partial class TextContentView : BannerCommandDialog
    {
        public TextContentView()
        {
            InitializeComponent();
            buttonCopyToClipboard.Click += new EventHandler(buttonCopyToClipboard_Click);
            buttonSaveAs.Click += new EventHandler(buttonSaveAs_Click);
        }

        void buttonSaveAs_Click(object sender, EventArgs e)
        {
            using (ISaveFileView view = SystemDialogService.SaveFileDialog())
            {
                view.Filter = "Text File(*.txt)|*.txt";
                // ShowDialog returns a nullable bool; anything other than true, including null,
                // counts as a cancel.
                if (view.ShowDialog(this) != true)
                    return;
                File.WriteAllText(view.FileName, Content);
            }
        }

        void buttonCopyToClipboard_Click(object sender, EventArgs e)
        {
            string content = textBoxContent.Text;
            // Clipboard.SetText rejects null or empty text, so empty content is skipped.
            if (string.IsNullOrEmpty(content)) return;
            Clipboard.SetText(content);
        }

        public string Content
        {
            get { return textBoxContent.Text; }
            set { textBoxContent.Text = value; }
        }

        public void AutoAdjustTextSize()
        {
            int length = StringUtility.GetLength(Content);
            // Example: a length of 150 gives font size 10 and a length of 50 gives 16; at 200 or
            // more the font stays unchanged.
            if (length < 100)
            {
                textBoxContent.Font =
                    FontUtils.CreateFont(textBoxContent.Font, 16);
            }
            else if (length < 200)
            {
                textBoxContent.Font =
                    FontUtils.CreateFont(textBoxContent.Font, 10);
            }
        }
    }
}
