using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A label whose font adjusts to its size.
    /// </summary>
    public class WAutoFitLabel:WLabel
    {
        /// <summary>
        /// Are the fonts size invalid and must be recalculated?
        /// </summary>
        bool fontInvalid = true;

        /// <summary>
        /// Largest font size that may be chosen.
        /// </summary>
        float m_MaxFontSize = 50;

        /// <summary>
        /// Smallest font size that may be chosen.
        /// </summary>
        float m_MinFontSize = 6;
       
        #region Construction
        public WAutoFitLabel()
        {
        }
        #endregion

        #region Event Handling
        
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateFontSize();
        }

        protected override void OnPaddingChanged(EventArgs e)
        {
            UpdateFontSize();
            base.OnPaddingChanged(e);
        }

        protected override void OnResize(EventArgs e)
        {
            UpdateFontSize();
            base.OnResize(e);
        }

        protected void UpdateFontSize()
        {
            // This only marks the font stale; the size is worked out at the next paint, where a
            // Graphics is available for measuring.
            fontInvalid = true;
            Invalidate();
        }
        #endregion

        #region Properties
        
        /// <summary>
        /// Size in pixels of this maximum font than can be used.  Default is 50.
        /// </summary>
        [DefaultValue(50.0f)]
        public float MaxFontSize
        {
            get { return m_MaxFontSize; }
            set
            {
                // An unchanged value returns early, so no repaint or re-measure happens.
                if (m_MaxFontSize == value) return;
                m_MaxFontSize = value;
                UpdateFontSize();
            }
        }

        /// <summary>
        /// Size in pixels of this minimum font than can be used.  Default is 6.
        /// </summary>
        [DefaultValue(6.0f)]
        public float MinFontSize
        {
            get { return m_MinFontSize; }
            set
            {
                if (m_MinFontSize == value) return;
                m_MinFontSize = value;
                UpdateFontSize();
            }
        }

        float m_CustomFontSize = 0;
       
        /// <summary>
        /// An extenal size to impose on the text
        /// </summary>
        [DefaultValue(0.0f)]
        public float CustomFontSize
        {
            get { return m_CustomFontSize; }
            set
            {
                if (m_CustomFontSize == value) return;
                m_CustomFontSize = value;
                UpdateFontSize();
            }
        }
        #endregion
        
        #region Rendering

        protected override void OnPaint(PaintEventArgs e)
        {
            // In design mode the font is never replaced, so the Font chosen in the designer is
            // what gets kept.
            if (!DesignMode && fontInvalid)
            {
                // Assigning Font below triggers another repaint; with the flag already cleared,
                // that repaint does not measure again.
                fontInvalid = false;
                // Zero means fit to ClientSize between MinFontSize and MaxFontSize; any other
                // value is used as-is, and a negative one makes the Font constructor throw
                // ArgumentException.
                if (CustomFontSize == 0)
                    Font = FontUtils.AppropriateFont(e.Graphics, MinFontSize, MaxFontSize, 
                        ClientSize, Text, Font);
                else
                    Font = new Font(Font.FontFamily, CustomFontSize);
            }
            
            // base.OnPaint is not called, so this is the only text drawn.
            e.Graphics.DrawString(Text, Font, ForeColor, ClientRectangle, TextAlign);
        }
        #endregion

    }
}
