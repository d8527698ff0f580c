using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.WePaint.PresentationCore;
using GalroNix.WePaint.PresentationCore.IndirectUI;
using GalroNix.WePaint.PropertySystem;

namespace GalroNix.WePaint.Effects
{
    /// <summary>
    /// An effect's settings dialog. Each change of the settings is told through EffectTokenChanged,
    /// so the image can show the effect as set while the dialog is open; OK keeps the settings,
    /// Cancel drops them.
    /// </summary>
    public class ConfigDialog : PdnBaseForm
    {
        private EffectConfigToken effectToken;

        public event EventHandler EffectTokenChanged;

        public EffectConfigToken EffectToken
        {
            get { return this.effectToken; }
            set
            {
                this.effectToken = value;
                OnEffectTokenChanged();
            }
        }

        protected void OnEffectTokenChanged()
        {
            if (EffectTokenChanged != null)
            {
                EffectTokenChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// The config dialog of a property-based effect, made from its properties: a slider with a
    /// number box for each number (the angle chooser is one from -180 to 180 too), a check box for
    /// each switch, each under its heading, in the order the ControlInfo lists them.
    /// </summary>
    public class PropertyBasedEffectConfigDialog : ConfigDialog
    {
        private const int DialogWidth = 320;
        private bool updating;

        public PropertyBasedEffectConfigDialog(PropertyCollection props, ControlInfo configUI)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;

            int y = 8;
            foreach (string name in configUI.PropertyNames)
            {
                Property property = props[name];
                string heading = (string)configUI.GetPropertyControlValue(name, ControlInfoPropertyNames.DisplayName);
                if (!string.IsNullOrEmpty(heading))
                {
                    Label header = (bool)configUI.GetPropertyControlValue(name, ControlInfoPropertyNames.ShowHeaderLine) ? new HeaderLabel() : new Label();
                    header.Text = heading;
                    header.Bounds = new Rectangle(8, y, DialogWidth - 16, 16);
                    Controls.Add(header);
                    y += 20;
                }
                if (configUI.GetPropertyControlType(name) == PropertyControlType.CheckBox)
                {
                    AddCheckBox((BooleanProperty)property, (string)configUI.GetPropertyControlValue(name, ControlInfoPropertyNames.Description), y);
                    y += 26;
                }
                else
                {
                    AddSlider(property, configUI, y);
                    y += 40;
                }
                property.ValueChanged += (sender, e) => OnEffectTokenChanged();
            }

            Button okButton = new Button { Text = Strings.Form_OkButton_Text, DialogResult = DialogResult.OK, Bounds = new Rectangle(DialogWidth - 170, y + 6, 75, 23), Name = "okButton" };
            Button cancelButton = new Button { Text = Strings.Form_CancelButton_Text, DialogResult = DialogResult.Cancel, Bounds = new Rectangle(DialogWidth - 87, y + 6, 75, 23), Name = "cancelButton" };
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new Size(DialogWidth, y + 38);

            EffectToken = new PropertyBasedEffectConfigToken(props);
        }

        private void AddCheckBox(BooleanProperty property, string text, int y)
        {
            CheckBox checkBox = new CheckBox { Text = text, Checked = property.Value, Bounds = new Rectangle(16, y, DialogWidth - 24, 22), Name = property.Name };
            checkBox.CheckedChanged += (sender, e) => property.Value = checkBox.Checked;
            Controls.Add(checkBox);
        }

        /// <summary>
        /// A slider works in whole steps, so a number with decimals moves on it in hundredths.
        /// </summary>
        private void AddSlider(Property property, ControlInfo configUI, int y)
        {
            DoubleProperty number = property as DoubleProperty;
            Int32Property integer = property as Int32Property;
            double scale = number != null ? 100 : 1;
            double min = number != null ? number.MinValue : integer.MinValue;
            double max = number != null ? number.MaxValue : integer.MaxValue;
            string name = property.Name;

            TrackBar slider = new TrackBar
            {
                Minimum = (int)Math.Round(min * scale),
                Maximum = (int)Math.Round(max * scale),
                TickStyle = TickStyle.None,
                AutoSize = false,
                Bounds = new Rectangle(8, y, DialogWidth - 100, 30),
                Name = name + "Slider"
            };
            slider.LargeChange = Math.Max(1, (int)Math.Round(Convert.ToDouble(configUI.GetPropertyControlValue(name, ControlInfoPropertyNames.SliderLargeChange)) * scale));
            slider.SmallChange = Math.Max(1, (int)Math.Round(Convert.ToDouble(configUI.GetPropertyControlValue(name, ControlInfoPropertyNames.SliderSmallChange)) * scale));

            NumericUpDown upDown = new NumericUpDown
            {
                Minimum = (decimal)min,
                Maximum = (decimal)max,
                DecimalPlaces = number != null ? 2 : 0,
                Increment = Convert.ToDecimal(configUI.GetPropertyControlValue(name, ControlInfoPropertyNames.UpDownIncrement)),
                Bounds = new Rectangle(DialogWidth - 88, y + 4, 80, 20),
                Name = name + "UpDown"
            };

            Action<double> show = value =>
            {
                this.updating = true;
                upDown.Value = (decimal)value;
                slider.Value = (int)Math.Round(value * scale);
                this.updating = false;
            };
            show(Convert.ToDouble(property.Value));
            slider.ValueChanged += (sender, e) =>
            {
                if (!this.updating) property.Value = slider.Value / scale;
            };
            upDown.ValueChanged += (sender, e) =>
            {
                if (!this.updating) property.Value = (double)upDown.Value;
            };
            property.ValueChanged += (sender, e) => show(Convert.ToDouble(property.Value));

            Controls.Add(slider);
            Controls.Add(upDown);
        }
    }
}
