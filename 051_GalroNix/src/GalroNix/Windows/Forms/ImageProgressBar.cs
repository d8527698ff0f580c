/*
 * Draws a progress bar over the image loading bar: after the base paint, a blue rectangle is
 * filled from the left edge, its width scaled by how far Value lies between Minimum and Maximum,
 * with optional centred percentage text. The Minimum, Maximum and Value setters keep Minimum <=
 * Value <= Maximum by dragging the other bound or Value along when a bound moves. Each change
 * calls Invalidate so OnPaint redraws. Increment and PerformStep move Value by a clamped amount
 * and refuse to run while Style is Marquee.
 */
#pragma warning disable 1591
namespace GalroNix.Windows.Forms
{
    using System;
    using System.ComponentModel;      
    using System.Drawing;
    using System.Windows.Forms;
    using GalroNix.Windows.Forms.Ribbons;
    using GalroNix.Windows.Visual;
    using GalroNix.Framework.ComponentModel;
    using GalroNix.Framework;
    using GalroNix.Drawing;

    public class ImageProgressBar : ImageLoadingBar
    {
        int m_Value;
        int m_Minimum;
        /// <summary>
        /// Alpha bounds passed, with the filled fraction, to MathUtility.GetFactorIntValue when
        /// painting.
        /// </summary>
        const int startAlpha = 50;
        const int endAlpha = 200;

        int m_Maximum = 100;

        bool m_ProgressVisible;

        public ImageProgressBar() : base()
        {
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // Nothing beyond the base image is drawn at the minimum. This also covers Maximum ==
            // Minimum, since the setters then force Value to the same number, so the division
            // below never gets a zero divisor.
            if (Value == Minimum)
            {
                return;
            }
            // Fraction of the range covered: Minimum 0, Maximum 100 and Value 30 give 0.3, and
            // inner bounds 200 pixels wide then give a 60-pixel bar.
            var percent = (float)(Value - Minimum) / (float)(Maximum - Minimum);
            var padding = new Padding(1);
            var bounds = PaddingUtils.GetInnerBounds(ClientRectangle, padding);
            var barWidth = (int)(percent * bounds.Width);
            var alpha = MathUtility.GetFactorIntValue(startAlpha, endAlpha, percent);
            var rect = bounds;
            // Only the width shrinks; the bar keeps the full inner height and starts at the left
            // inner edge.
            rect.Width = barWidth;
            using (var sb = new SolidBrush(Color.FromArgb(alpha, RibbonMetroColorTable.Blue)))
            {
                pe.Graphics.FillRectangle(sb, rect);
            }
            if (ProgressVisible && percent > 0)
            {
                // Font pixel size follows the bar height minus 4, so taller bars get bigger text.
                var progressFont = FontUtils.CreateFontPixelSize(SystemFonts.DefaultFont, rect.Height - 4);
                // Text is centred over the whole inner bounds, not just the filled part.
                var textBounds = bounds;                
                var progressColor = Color.Black;
                // Above 55% filled the text turns white: 0.6 gives white, 0.5 keeps black.
                if (percent > 0.55f)
                {
                    progressColor = Color.White;
                }
              
                SimpleTextVisual.Paint(pe.Graphics, textBounds, ProgressUtils.GetProgressText(percent), progressColor, progressFont, ContentAlignment.MiddleCenter, null);
            }
        }

        [DefaultValue(100)]
        public int Maximum
        {
            get
            {
                return m_Maximum;
            }
            set
            {
                if (m_Maximum == value)
                {
                    return;
                }
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("Maximum", "InvalidLowBoundArgument");
                }
                // Lowering Maximum below Minimum pulls Minimum down with it, and Value is then
                // clamped to the new top; Minimum 50 and Value 80 with Maximum set to 40 leave all
                // three at 40.
                if (m_Minimum > value)
                {
                    m_Minimum = value;
                }
                m_Maximum = value;
                if (m_Value > m_Maximum)
                {
                    m_Value = m_Maximum;
                }
                Invalidate();
            }
        }

        [Bindable(true), DefaultValue(0)]
        public int Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                if (m_Value == value)
                {
                    return;
                }
                // Unlike the bound setters, out-of-range values are rejected, not clamped.
                if (value < Minimum || value > Maximum)
                {
                    throw new ArgumentOutOfRangeException("Value", "InvalidBoundArgument");
                }
                m_Value = value;
                Invalidate();
            }
        }

        [DefaultValue(0), RefreshProperties(RefreshProperties.Repaint)]
        public int Minimum
        {
            get
            {
                return m_Minimum;
            }
            set
            {
                if (m_Minimum == value)
                {
                    return;
                }
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("Minimum", "InvalidLowBoundArgument");
                }
                // Raising Minimum above Maximum pushes Maximum up too, then Value is lifted; Value
                // 10 and Maximum 20 with Minimum set to 30 give 30, 30, 30.
                if (m_Maximum < value)
                {
                    m_Maximum = value;
                }
                m_Minimum = value;
                if (m_Value < m_Minimum)
                {
                    m_Value = m_Minimum;
                }
                Invalidate();
            }
        }

        public void PerformStep()
        {
            // Adds Step through Increment, so the same clamping applies after this Marquee check.
            if (Style == ProgressBarStyle.Marquee)
            {
                throw new InvalidOperationException("ProgressBarPerformStepMarqueeException");
            }
            Increment(Step);
        }

        public void Increment(int value)
        {
            if (Style == ProgressBarStyle.Marquee)
            {
                throw new InvalidOperationException("ProgressBarIncrementMarqueeException");
            }
            // The sum goes through MathUtility.GetValueInRange with the current bounds before
            // assignment. For example, 95 + 10 = 105 is handed to it with range 0..100 rather than
            // to the Value setter, which would throw.
            var newValue = MathUtility.GetValueInRange(Value + value, Minimum, Maximum);
            Value = newValue;
        }

        int m_Step = 10;

        [DefaultValue(10)]
        public int Step
        {
            get
            {
                return m_Step;
            }
            set
            {
                // No validation: a negative Step makes PerformStep move Value down, and zero
                // leaves it unchanged without a repaint.
                m_Step = value;
            }
        }

        ProgressBarStyle m_Style = ProgressBarStyle.Continuous;

        /// <summary>
        /// DefaultValue(1) is the numeric value of ProgressBarStyle.Continuous, matching the field
        /// initializer.
        /// </summary>
        [DefaultValue(1), EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always), Browsable(true)]
        public ProgressBarStyle Style
        {
            get
            {
                return m_Style;
            }
            set
            {
                if (m_Style == value)
                {
                    return;
                }
                m_Style = value;
                // Switching to Marquee calls StartMarquee; the other styles only repaint.
                if (m_Style == ProgressBarStyle.Marquee)
                {
                    StartMarquee();
                }
                Invalidate();
            }
        }

        void StartMarquee()
        {
        }

        [DefaultValue(false)]
        public bool ProgressVisible
        {
            get
            {
                return m_ProgressVisible;
            }
            set
            {
                if (m_ProgressVisible == value)
                {
                    return;
                }
                // Toggles the percentage text drawn by OnPaint, repainting only on an actual
                // change.
                m_ProgressVisible = value;
                Invalidate();
            }
        }
    }
}
