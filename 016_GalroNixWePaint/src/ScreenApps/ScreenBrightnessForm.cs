/*
 * Lets the user adjust display brightness and gamma with two track bars. When the form becomes
 * visible, it reads the current gamma and the supported brightness levels from ScreenGamma and
 * ScreenBright, saves the current values for Reset, and moves the sliders to them. Each slider's
 * ValueChanged handler sends the new value to the display and updates its label, so setting Value
 * in code also applies it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using GalroNix.Win32;

namespace GalroNix.WePaint.ScreenApps
{
    public partial class ScreenBrightnessForm : Form
    {
        public ScreenBrightnessForm()
        {
            InitializeComponent();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // This runs each time the form is shown, so the saved Reset values are read again on
            // every show.
            if (this.Visible) // form loaded ?
            {
                this.InitGamma();
                this.InitBrightness();
            }
        }

        private void InitBrightness()
        {
            brightLevels = ScreenBright.GetBrightnessLevels();

            // An empty level list disables the whole brightness panel, so its slider and Reset
            // button cannot index into the array.
            if (brightLevels.Length == 0)
            {
                this.panelBrightness.Enabled = false;
                return; // display doesn't support changing brightness
            }

            this.panelBrightness.Enabled = true;

            // The slider position is an index into brightLevels; with 101 levels, Maximum is 100
            // and a tick mark falls every 10 positions.
            this.trackBarBrightness.TickFrequency = (brightLevels.Length / 10);
            this.trackBarBrightness.Maximum = (brightLevels.Length - 1);
            this.trackBarBrightness.Update();
            this.trackBarBrightness.Refresh();

            this.InitBrightnessValue();
        }

        private void InitBrightnessValue()
        {
            int iBrightness = ScreenBright.GetBrightnessLevel();

            originalBrightness = iBrightness;

            // Assigning a different Value raises trackBarBrightness_ValueChanged, which applies
            // the level and refreshes the icon and label.
            this.trackBarBrightness.Value = iBrightness;
        }

        /// <summary>
        /// The image is chosen by level: below 25, 25 to 74, or 75 and up; for example, 60 shows
        /// sonne_1 and "60%".
        /// </summary>
        private void change_icon(int iBrightness)
        {
            if (iBrightness < 25)
            {
                pictureBox1.Image = ScreenBrightnessApp.Properties.Resources.sonne_2;
            }
            else if (iBrightness < 75)
            {
                pictureBox1.Image = ScreenBrightnessApp.Properties.Resources.sonne_1;
            }
            else
            {
                pictureBox1.Image = ScreenBrightnessApp.Properties.Resources.sonne;
            }

            this.labelBrightnessValue.Text = iBrightness.ToString() + "%";
        }

        private void trackBarBrightness_ValueChanged(object sender, EventArgs e)
        {
            ScreenBright.SetBrightness(brightLevels[this.trackBarBrightness.Value]);
            this.change_icon((int)brightLevels[this.trackBarBrightness.Value]);
        }

        private void buttonResetBrightness_Click(object sender, EventArgs e)
        {
            // Reset only moves the slider; the ValueChanged handler does the restore.
            this.trackBarBrightness.Value = originalBrightness;
        }

        private void InitGamma()
        {
            int gamma_value = ScreenGamma.GetGamma();

            this.originalGamma = gamma_value;

            this.trackBarGamma.Value = gamma_value;
        }

        private void trackBarGamma_ValueChanged(object sender, EventArgs e)
        {
            ScreenGamma.SetGamma(this.trackBarGamma.Value);

            this.labelGammaValue.Text = this.trackBarGamma.Value.ToString();
        }

        private void buttonResetGamma_Click(object sender, EventArgs e)
        {
            this.trackBarGamma.Value = originalGamma;
        }
    }
}
