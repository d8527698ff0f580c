using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.WePaint;
using GalroNix.WePaint.PresentationCore;

namespace al
{
    /// <summary>
    /// The image size dialog (new image, resize; the canvas size dialog derives from it): the
    /// size by percentage or in pixels, optionally keeping the aspect ratio, and the print size
    /// that the resolution gives.
    /// </summary>
    internal class mo : PdnBaseForm
    {
        private static readonly MeasurementUnit[] PrintUnits = { MeasurementUnit.Inch, MeasurementUnit.Centimeter };
        protected CheckBox aiv;
        protected Button aiw;
        protected Button aix;
        protected Label aiz;
        protected NumericUpDown aja;
        protected RadioButton ajb;
        protected RadioButton ajc;
        protected Label ajd;
        protected ComboBox aje;
        protected Label ajf;
        protected Label ajg;
        protected ComboBox ajh;
        protected ComboBox aji;
        protected NumericUpDown ajj;
        protected Label ajk;
        protected Label ajl;
        protected Label ajm;
        protected Label ajn;
        protected Label ajo;
        protected Label ajp;
        protected Label ajq;
        protected NumericUpDown ajr;
        protected NumericUpDown ajs;
        protected NumericUpDown ajt;
        protected NumericUpDown aju;
        protected HeaderLabel ajv;
        protected HeaderLabel ajw;
        protected Label ajx;
        protected Label ajy;
        private Size originalSize = new Size(800, 600);
        private bool updating;

        public mo()
        {
            InitializeComponent();
            this.aji.Items.AddRange(new object[] { GalroNix.WePaint.Strings.MeasurementUnit_Inch_Plural, GalroNix.WePaint.Strings.MeasurementUnit_Centimeter_Plural });
            this.ajh.Items.AddRange(new object[] { GalroNix.WePaint.Strings.MeasurementUnit_Inch_Ratio, GalroNix.WePaint.Strings.MeasurementUnit_Centimeter_Ratio });
            this.aji.SelectedIndex = 0;
            this.ajh.SelectedIndex = 0;
            this.ajj.Value = 96;
            ImageSize = this.originalSize;
            this.ajc.CheckedChanged += (s, e) => OnModeChanged();
            this.aja.ValueChanged += (s, e) => OnPercentChanged();
            this.ajr.ValueChanged += (s, e) => OnPixelsChanged(true);
            this.ajs.ValueChanged += (s, e) => OnPixelsChanged(false);
            this.ajt.ValueChanged += (s, e) => OnPrintChanged(true);
            this.aju.ValueChanged += (s, e) => OnPrintChanged(false);
            this.ajj.ValueChanged += (s, e) => UpdatePrintSize();
            this.aji.SelectedIndexChanged += (s, e) => Units = PrintUnits[this.aji.SelectedIndex];
            this.ajh.SelectedIndexChanged += (s, e) => Units = PrintUnits[this.ajh.SelectedIndex];
            OnModeChanged();
        }

        private void InitializeComponent()
        {
            this.aiv = new CheckBox();
            this.aiw = new Button();
            this.aix = new Button();
            this.aiz = new Label();
            this.aja = new NumericUpDown();
            this.ajb = new RadioButton();
            this.ajc = new RadioButton();
            this.ajd = new Label();
            this.aje = new ComboBox();
            this.ajf = new Label();
            this.ajg = new Label();
            this.ajh = new ComboBox();
            this.aji = new ComboBox();
            this.ajj = new NumericUpDown();
            this.ajk = new Label();
            this.ajl = new Label();
            this.ajm = new Label();
            this.ajn = new Label();
            this.ajo = new Label();
            this.ajp = new Label();
            this.ajq = new Label();
            this.ajr = new NumericUpDown();
            this.ajs = new NumericUpDown();
            this.ajt = new NumericUpDown();
            this.aju = new NumericUpDown();
            this.ajv = new HeaderLabel();
            this.ajw = new HeaderLabel();
            this.ajx = new Label();
            this.ajy = new Label();
            SetControl(this.ajc, new Point(8, 24), new Size(110, 20), GalroNix.WePaint.Strings.ResizeDialog_PercentRB_Text, "percentRadioButton");
            SetControl(this.aja, new Point(120, 27), new Size(72, 20), null, "percentUpDown");
            SetControl(this.aiz, new Point(200, 28), new Size(20, 16), GalroNix.WePaint.Strings.ResizeDialog_PercentSignLabel_Text, "percentSignLabel");
            SetControl(this.ajb, new Point(8, 51), new Size(200, 20), GalroNix.WePaint.Strings.ResizeDialog_AbsoluteRB_Text, "absoluteRadioButton");
            SetControl(this.aiv, new Point(27, 74), new Size(240, 20), GalroNix.WePaint.Strings.ResizeDialog_ConstrainCheckBox_Text, "constrainCheckBox");
            SetControl(this.ajv, new Point(25, 98), new Size(265, 14), GalroNix.WePaint.Strings.ResizeDialog_PixelSizeHeader_Text, "pixelSizeHeader");
            SetControl(this.ajk, new Point(32, 118), new Size(86, 16), GalroNix.WePaint.Strings.ResizeDialog_NewWidthLabel1_Text, "pixelWidthLabel");
            SetControl(this.ajr, new Point(120, 117), new Size(72, 20), null, "pixelWidthUpDown");
            SetControl(this.ajm, new Point(200, 118), new Size(80, 16), GalroNix.WePaint.Strings.ResizeDialog_PixelsLabel1_Text, "pixelWidthUnitsLabel");
            SetControl(this.ajl, new Point(32, 142), new Size(86, 16), GalroNix.WePaint.Strings.ResizeDialog_NewHeightLabel1_Text, "pixelHeightLabel");
            SetControl(this.ajs, new Point(120, 141), new Size(72, 20), null, "pixelHeightUpDown");
            SetControl(this.ajp, new Point(200, 142), new Size(80, 16), GalroNix.WePaint.Strings.ResizeDialog_PixelsLabel2_Text, "pixelHeightUnitsLabel");
            SetControl(this.ajg, new Point(32, 166), new Size(86, 16), GalroNix.WePaint.Strings.ResizeDialog_ResolutionLabel_Text, "resolutionLabel");
            SetControl(this.ajj, new Point(120, 165), new Size(72, 20), null, "resolutionUpDown");
            SetControl(this.ajh, new Point(200, 165), new Size(90, 21), null, "resolutionUnitsComboBox");
            SetControl(this.ajw, new Point(25, 189), new Size(265, 14), GalroNix.WePaint.Strings.ResizeDialog_PrintSizeHeader_Text, "printSizeHeader");
            SetControl(this.ajn, new Point(32, 209), new Size(86, 16), GalroNix.WePaint.Strings.ResizeDialog_NewWidthLabel2_Text, "printWidthLabel");
            SetControl(this.ajt, new Point(120, 208), new Size(72, 20), null, "printWidthUpDown");
            SetControl(this.aji, new Point(200, 208), new Size(90, 21), null, "printUnitsComboBox");
            SetControl(this.ajo, new Point(32, 233), new Size(86, 16), GalroNix.WePaint.Strings.ResizeDialog_NewHeightLabel2_Text, "printHeightLabel");
            SetControl(this.aju, new Point(120, 232), new Size(72, 20), null, "printHeightUpDown");
            SetControl(this.ajq, new Point(200, 234), new Size(90, 16), null, "printHeightUnitsLabel");
            SetControl(this.ajf, new Point(8, 4), new Size(280, 16), null, "currentSizeLabel");
            // The resampling choice and its notes are not offered: sizes are always resampled
            // bicubically.
            SetControl(this.ajd, new Point(400, 72), new Size(80, 16), GalroNix.WePaint.Strings.ResizeDialog_ResamplingLabel_Text, "resamplingLabel");
            SetControl(this.aje, new Point(648, 32), new Size(100, 21), null, "resamplingComboBox");
            SetControl(this.ajx, new Point(384, 40), new Size(10, 16), GalroNix.WePaint.Strings.ResizeDialog_AsteriskLabel_Text, "asteriskLabel");
            SetControl(this.ajy, new Point(496, 32), new Size(100, 16), GalroNix.WePaint.Strings.ResizeDialog_AsteriskTextLabel_Bicubic, "asteriskTextLabel");
            this.ajd.Enabled = this.aje.Enabled = this.ajx.Enabled = this.ajy.Enabled = false;
            this.ajx.Visible = this.ajy.Visible = false;
            SetControl(this.aiw, new Point(142, 262), new Size(72, 23), GalroNix.WePaint.Strings.Form_OkButton_Text, "okButton");
            SetControl(this.aix, new Point(220, 262), new Size(72, 23), GalroNix.WePaint.Strings.Form_CancelButton_Text, "cancelButton");
            this.aiw.DialogResult = DialogResult.OK;
            this.aix.DialogResult = DialogResult.Cancel;
            this.aja.Minimum = 1;
            this.aja.Maximum = 1000;
            this.aja.Value = 100;
            this.ajr.Minimum = this.ajs.Minimum = 1;
            this.ajr.Maximum = this.ajs.Maximum = 65535;
            this.ajt.DecimalPlaces = this.aju.DecimalPlaces = this.ajj.DecimalPlaces = 2;
            this.ajt.Minimum = this.aju.Minimum = 0.01m;
            this.ajt.Maximum = this.aju.Maximum = 100000;
            this.ajj.Minimum = 0.01m;
            this.ajj.Maximum = 2000;
            this.aji.DropDownStyle = this.ajh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.aiv.Checked = true;
            this.ajb.Checked = true;
            this.AcceptButton = this.aiw;
            this.CancelButton = this.aix;
            this.ClientSize = new Size(298, 295);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = GalroNix.WePaint.Strings.NewFileDialog_Text;
        }

        private void SetControl(Control control, Point location, Size size, string text, string name)
        {
            control.Location = location;
            control.Size = size;
            control.Name = name;
            if (text != null)
            {
                control.Text = text;
            }
            Controls.Add(control);
        }

        /// <summary>
        /// The image's present size, which the percentage and the aspect ratio go by; the new size
        /// starts equal to it.
        /// </summary>
        public Size ImageSize
        {
            get { return this.originalSize; }
            set
            {
                this.originalSize = value;
                this.ajf.Text = string.Format("{0} x {1}", value.Width, value.Height);
                SetPixels(value.Width, value.Height);
            }
        }

        public int ImageWidth
        {
            get { return (int)this.ajr.Value; }
        }

        public int ImageHeight
        {
            get { return (int)this.ajs.Value; }
        }

        public bool MaintainAspectRatio
        {
            get { return this.aiv.Checked; }
            set { this.aiv.Checked = value; }
        }

        /// <summary>
        /// The units of the print size and resolution (pixels show as inches).
        /// </summary>
        public MeasurementUnit Units
        {
            get { return PrintUnits[this.aji.SelectedIndex]; }
            set
            {
                int index = value == MeasurementUnit.Centimeter ? 1 : 0;
                this.aji.SelectedIndex = index;
                this.ajh.SelectedIndex = index;
                this.ajq.Text = this.aji.Text;
                UpdatePrintSize();
            }
        }

        public MeasurementUnit ImageWidthUnit
        {
            get { return Units; }
            set { Units = value; }
        }

        /// <summary>
        /// Pixels per inch or centimetre (see Units).
        /// </summary>
        public double Resolution
        {
            get { return (double)this.ajj.Value; }
            set { this.ajj.Value = Math.Max(this.ajj.Minimum, Math.Min(this.ajj.Maximum, (decimal)value)); }
        }

        public double ResolutionX
        {
            get { return Resolution; }
            set { Resolution = value; }
        }

        private void OnModeChanged()
        {
            bool byPercent = this.ajc.Checked;
            this.aja.Enabled = byPercent;
            this.ajr.Enabled = this.ajs.Enabled = this.ajt.Enabled = this.aju.Enabled = this.aiv.Enabled = !byPercent;
            if (byPercent)
            {
                OnPercentChanged();
            }
        }

        private void OnPercentChanged()
        {
            if (this.ajc.Checked)
            {
                double factor = (double)this.aja.Value / 100;
                SetPixels((int)Math.Round(this.originalSize.Width * factor), (int)Math.Round(this.originalSize.Height * factor));
            }
        }

        /// <summary>
        /// With the aspect ratio kept, a new width gives the height that goes with it, and the
        /// other way round.
        /// </summary>
        private void OnPixelsChanged(bool widthChanged)
        {
            if (this.updating)
            {
                return;
            }
            if (MaintainAspectRatio && !this.ajc.Checked)
            {
                if (widthChanged)
                {
                    SetPixels(ImageWidth, (int)Math.Round(ImageWidth * (double)this.originalSize.Height / this.originalSize.Width));
                }
                else
                {
                    SetPixels((int)Math.Round(ImageHeight * (double)this.originalSize.Width / this.originalSize.Height), ImageHeight);
                }
            }
            UpdatePrintSize();
        }

        private void OnPrintChanged(bool widthChanged)
        {
            if (this.updating)
            {
                return;
            }
            if (widthChanged)
            {
                this.ajr.Value = Clamp(this.ajr, (double)this.ajt.Value * Resolution);
            }
            else
            {
                this.ajs.Value = Clamp(this.ajs, (double)this.aju.Value * Resolution);
            }
        }

        private void SetPixels(int width, int height)
        {
            this.updating = true;
            this.ajr.Value = Clamp(this.ajr, width);
            this.ajs.Value = Clamp(this.ajs, height);
            this.updating = false;
            UpdatePrintSize();
        }

        private void UpdatePrintSize()
        {
            this.updating = true;
            this.ajt.Value = Clamp(this.ajt, ImageWidth / Resolution);
            this.aju.Value = Clamp(this.aju, ImageHeight / Resolution);
            this.updating = false;
        }

        private static decimal Clamp(NumericUpDown upDown, double value)
        {
            return Math.Max(upDown.Minimum, Math.Min(upDown.Maximum, (decimal)Math.Round(value, upDown.DecimalPlaces)));
        }
    }
}
