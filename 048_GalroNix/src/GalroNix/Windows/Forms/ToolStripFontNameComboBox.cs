/*
 * Tool strip drop-down list of installed font family names, filled on its first paint.
 */
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class ToolStripFontNameComboBox : WToolStripComboBox
    {
        private bool initialized = false;

        public ToolStripFontNameComboBox()
            : base()
        {
            // DropDownList restricts selection to the listed names.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The flag makes the font list load only once, and design mode skips it, so the
            // designer shows an empty box.
            if (!this.initialized && !this.DesignMode)
            {
                InstalledFontCollection fonts = new InstalledFontCollection();
                
                foreach(FontFamily fontFamily in fonts.Families)
                {
                    this.Items.Add (fontFamily.Name );
                }
                this.initialized = true;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedFontName
        {
            get
            {
                // Returns null while nothing is selected.
                return this.SelectedItem == null ? null : this.SelectedItem.ToString ();
            }
            set
            {
                this.SelectedItem = value;
            }
        }

        /// <summary>
        /// Selects the entry equal to the font's face name.
        /// </summary>
        public void SetFont (Font fnt)
        {
            this.SelectedItem = fnt.Name;
        }
    }
}
