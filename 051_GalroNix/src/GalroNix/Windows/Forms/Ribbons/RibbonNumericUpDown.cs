/*
 * An integer up-down ribbon control whose value lives only as text in ActiveText. Value parses
 * that text, and setting Value passes the number through MathUtility.GetValueInRange with Minimum
 * and Maximum before writing it back as text. An up or down button click steps once at once, then
 * starts a 200 ms timer that keeps stepping while the button stays pressed. Mouse-up stops the
 * timer. The text box maps arrow keys and the mouse wheel to steps and rejects letters.
 * ValueChanged fires on every change to ActiveText.
 */
using System;

using System.Windows.Forms;
using Timer=System.Windows.Forms.Timer;
using System.ComponentModel;
using GalroNix.Framework;

namespace GalroNix.Windows.Forms.Ribbons
{
	public class RibbonNumericUpDown:RibbonUpDown
	{
        private Timer clickTimer;
		public RibbonNumericUpDown()
		{
            // Writes "0" into ActiveText so the text starts as a valid number.
            this.Value = 0;
        }

        /// <summary>
        /// Creates the timer lazily on first use. Later calls restart the existing one.
        /// </summary>
        public void StartTimer()
        {
            if (clickTimer == null)
            {
                clickTimer = new Timer();
                clickTimer.Interval = 200;
                clickTimer.Tick += new EventHandler(clickTimer_Tick);
            }
            clickTimer.Start();
        }
        /// <summary>
        /// Disposes and clears the timer, so the next StartTimer creates a new one.
        /// </summary>
        public void StopTimer()
        {
            if (clickTimer != null)
            {
                clickTimer.Stop();
                clickTimer.Dispose();
                clickTimer = null;
            }
        }
        /// <summary>
        /// Each tick repeats a step in the direction of the pressed button. With neither button
        /// pressed, the timer shuts itself down.
        /// </summary>
        private void clickTimer_Tick(object sender, EventArgs e)
        {
            if (this.UpButtonPressed)
            {
                this.StepForward();
                return;
            }
            if (this.DownButtonPressed)
            {
                this.StepBackward();
                return;
            }
            StopTimer();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            StopTimer();
        }

        protected override void OnUpButtonClick(MouseEventArgs e)
        {
            base.OnUpButtonClick(e);
            this.StepForward();
            StartTimer();
        }

        protected override void OnDownButtonClick(MouseEventArgs e)
        {
            base.OnDownButtonClick(e);
            this.StepBackward();
            StartTimer();
        }

        /// <summary>
        /// Goes through the Value setter, so the range handling and the ValueChanged raised by the
        /// text change both apply.
        /// </summary>
        public void StepForward()
        {
            this.Value += this.Step;
        }

        public void StepBackward()
        {
            this.Value -= this.Step;
        }

        /// <summary>
        /// When user clicked down/up button or scrolled mouse button,
        /// Step is the amount by which the immplement changed.
        /// </summary>
        private int m_Step = 1;
        /// <summary>
        /// Not validated. Zero makes every step a no-op, and a negative value reverses buttons,
        /// keys and wheel.
        /// </summary>
        [DefaultValue(1)]
        public int Step
        {
            get
            {
                return this.m_Step;
            }
            set
            {
                if (this.m_Step == value)
                {
                    return;
                }
                this.m_Step = value;
            }
        }
        [Bindable(BindableSupport.Yes)]
        [DefaultValue(0)]
        public int Value
        {
            // Not range-checked on read: typed text such as "12" gives 12 even outside Minimum and
            // Maximum. Text that does not parse, such as "" or "-", gives 0.
            get {
                int i;
                if (int.TryParse(ActiveText, out i))
                {
                    return i;
                }
                return 0;
            }
            set {
                value = MathUtility.GetValueInRange(value, this.Minimum, this.Maximum);
                ActiveText = value.ToString();
            }
        }
        private void RaiseValueChanged()
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, EventArgs.Empty);
            }
        }
        public event EventHandler ValueChanged;

        /// <summary>
        /// Handlers are removed before being added, so calling this twice on the same TextBox does
        /// not attach them twice.
        /// </summary>
        protected override void InitTextBox(TextBox t)
        {
            base.InitTextBox(t);
            t.MouseWheel -= new MouseEventHandler(t_MouseWheel);
            t.KeyDown -= new KeyEventHandler(t_KeyDown);
            t.KeyPress -= new KeyPressEventHandler(t_KeyPress);
            t.KeyPress += new KeyPressEventHandler(t_KeyPress);
            t.MouseWheel += new MouseEventHandler(t_MouseWheel);
            t.KeyDown += new KeyEventHandler(t_KeyDown);
        }

        /// <summary>
        /// Blocks only ASCII letters. Digits, signs, punctuation and other characters still get
        /// through and may leave text that reads as 0.
        /// </summary>
        void t_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (
                e.KeyChar >= 'a' && e.KeyChar <= 'z'
                ||
                e.KeyChar >= 'A' && e.KeyChar <= 'Z'
                )
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Steps without setting Handled, so the TextBox still sees the key.
        /// </summary>
        void t_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                StepForward();
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                StepBackward();
            }
        }

        /// <summary>
        /// One step per wheel event, whatever the size of Delta. A Delta of zero does nothing.
        /// </summary>
        void t_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta >0)
            {
                StepForward();
                return;
            }
            if (e.Delta < 0)
            {
                StepBackward();
            }
        }

        /// <summary>
        /// Fires for every text change, whether from typing or the Value setter, even when the
        /// parsed number stays the same.
        /// </summary>
        protected override void OnActiveTextChanged(EventArgs e)
        {
            base.OnActiveTextChanged(e);
            RaiseValueChanged();
        }
        /// <summary>
        /// Not checked against Minimum, so nothing here stops Maximum being set lower than Minimum.
        /// </summary>
        private int m_Maximum = int.MaxValue;
        [DefaultValue(Int32.MaxValue)]
        public int Maximum
        {
            get
            {
                return this.m_Maximum;
            }
            set
            {
                if (this.m_Maximum == value)
                {
                    return;
                }
                this.m_Maximum = value;
            }
        }
        private int m_Minimum = int.MinValue;
        [DefaultValue(Int32.MinValue)]
        public int Minimum
        {
            get
            {
                return this.m_Minimum;
            }
            set
            {
                if (this.m_Minimum == value)
                {
                    return;
                }
                this.m_Minimum = value;
            }
        }


        /// <summary>
        /// Stops the timer so no further tick steps the disposed control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (clickTimer != null)
            {
                clickTimer.Stop();
                clickTimer.Dispose();
                clickTimer = null;
            }

        }
        
   
	}

}
