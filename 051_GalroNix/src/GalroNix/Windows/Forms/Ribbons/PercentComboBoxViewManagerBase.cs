/*
 * Drives a RibbonComboBox that shows and accepts integer percentages. Initialize stores the combo
 * box, fills its drop-down with one RibbonButton per candidate, hooks text-change and Enter
 * events, then calls DoBindText. Typed text loses one trailing "%", is parsed as an integer and
 * passed to DoApplyValue, and the box is then rewritten from IntValue. Subclasses therefore supply
 * both the apply step and the current value. AddTextBinding lets a subclass bind the box text
 * one-way from a data source with "%" formatting.
 */
using System;
using System.Collections.Generic;
using GalroNix;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class PercentComboBoxViewManagerBase
    {

        #region Fields
        /// <summary>
        /// Set by Initialize; the event handlers and bindings all dereference it, so Initialize
        /// must run before anything else here.
        /// </summary>
        public RibbonComboBox ribbonComboBox;
        
        #endregion

        

        #region Methods
        protected virtual void InitItem(RibbonButton item)
        {
        }
        #endregion

        #region Properties
        #region Zoom的比例方案
        static readonly double[] scales = new double[]{
                0.01,
                0.02,
                0.03,
                0.04,
                0.05,
                0.06,
                0.08,
                0.12,
                0.16,
                0.25,
                0.33,
                0.5,
                0.66,
                1.0,
                2.0,
                3.0,
                4.0,
                5.0,
                6.0,
                7.0,
                8.0,
                12.0,
                16.0,
                24.0,
                32.0
            };

        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// Receives the integer parsed by ApplyZoom, e.g. 150 for "150%"; the base does nothing
        /// with it.
        /// </summary>
        protected virtual void DoApplyValue(int val)
        {
        }

        protected virtual void DoBindText()
        {            
        }

        /// <summary>
        /// With DataSourceUpdateMode.Never the value only flows from the source into the box, never
        /// back; binding_Format turns a source value of 75 into "75%".
        /// </summary>
        protected void AddTextBinding(object dataSource, string dataMember)
        {
            Binding binding = new Binding("TextBoxText", dataSource, dataMember, true, DataSourceUpdateMode.Never);
            binding.FormattingEnabled = true;
            binding.Format += new ConvertEventHandler(binding_Format);
            ribbonComboBox.DataBindings.Add(binding);
        }

        /// <summary>
        /// Read after every apply attempt to rewrite the box text; the base returns 0, so without
        /// an override the box always ends up showing "0%".
        /// </summary>
        protected virtual int IntValue
        {
            get { return 0; }
        }


        static int[] zoomCandidates = new int[] { 25, 50, 75, 100, 150, 200, 300, 400 };
        /// <summary>
        /// A null candidate list falls back to zoomCandidates (25 to 400). Items are added before
        /// the events are hooked, and DoBindText runs last.
        /// </summary>
        public void Initialize(RibbonComboBox ribbonComboBoxZoom, IEnumerable<int> candidates = null)
        {
            ribbonComboBox = ribbonComboBoxZoom;
            if (candidates == null)
            {
                candidates = zoomCandidates;
            }

            InitItems(candidates);

            ribbonComboBox.TextBoxTextChanged += new EventHandler(ribbonComboBoxZoom_TextBoxTextChanged);
            ribbonComboBox.TextEnterPressed += new System.ComponentModel.CancelEventHandler(ribbonComboBoxZoom_TextEnterPressed);
           

            DoBindText();
        }

        protected virtual void InitItems(IEnumerable<int> candidates)
        {
            foreach (var candidate in candidates)
            {
                RibbonButton item = new RibbonButton();
                item.Text = FormatValue(candidate);
                item.Tag = candidate;
                this.ribbonComboBox.DropDownItems.Add(item);
                InitItem(item);
            }

            ribbonComboBox.AutoUpdateTextBoxTextOnSelect = false;
        }


        public void binding_Format(object sender, ConvertEventArgs e)
        {
            e.Value = this.FormatValue(e.Value);
        }


        /// <summary>
        /// On a parsed value the text turns black; otherwise a system beep plays and the text turns
        /// red. The event is marked cancelled in both branches.
        /// </summary>
        private void ribbonComboBoxZoom_TextEnterPressed(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ApplyZoom(ribbonComboBox.TextBox.Text))
            {
                if (ribbonComboBox.TextBox != null)
                {
                    ribbonComboBox.TextBox.ForeColor = Color.Black;
                }
            }
            else
            {
                System.Media.SystemSounds.Beep.Play();
                if (ribbonComboBox.TextBox != null)
                {
                    ribbonComboBox.TextBox.ForeColor = Color.Red;
                }
            }

            e.Cancel = true;
        }

        private void ribbonComboBoxZoom_TextBoxTextChanged(object sender, EventArgs e)
        {
            ApplyZoom(ribbonComboBox.TextBoxText);
        }

        /// <summary>
        /// Example: "150%" becomes "150", parses to 150 and goes to DoApplyValue. "abc" or "50%%"
        /// fail to parse, so nothing is applied and false is returned. In both cases the text is
        /// reset to the formatted IntValue.
        /// </summary>
        private bool ApplyZoom(string zoomText)
        {
            string zoomStr = zoomText;
            if (zoomStr.EndsWith("%"))
            {
                zoomStr = zoomStr.Substring(0, zoomStr.Length - 1);
            }
            bool autoZoom = true;
            int val;
            if (int.TryParse(zoomStr, out val))
            {
                DoApplyValue(val);
                autoZoom = true;
            }
            else
            {
                autoZoom = false;
            }


            ribbonComboBox.TextBoxText = FormatValue(IntValue);

            return autoZoom;
        }


        /// <summary>
        /// Appends "%" to the value's string form; a null value yields just "%".
        /// </summary>
        private string FormatValue(object zoomValue)
        {
            return zoomValue + "%";
        }
        #endregion

    }
}
