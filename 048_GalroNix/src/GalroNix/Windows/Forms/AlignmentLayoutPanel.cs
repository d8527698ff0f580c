/*
 * A Panel whose children are placed by AlignmentLayoutEngine. ContentAlignment, Orientation,
 * SpanOrientation and SpanSpace feed that engine. Each setter returns early on an unchanged value
 * and otherwise stores it and calls PerformLayout, so children move at once. The constructor turns
 * on double buffering.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GalroNix.Drawing;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Panel with alignment layout.
    /// </summary>
    [DefaultProperty("ContentAlignment")]
    [ComVisible(true)]
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, " + "System.Design.dll")]
    public class AlignmentLayoutPanel : Panel
    {
        /// <summary>
        /// Starts at MiddleCenter to agree with the DefaultValue attribute, so the designer does
        /// not write out the default.
        /// </summary>
        private ContentAlignment m_ContentAlignment = ContentAlignment.MiddleCenter;

        public AlignmentLayoutPanel()
        {
            DoubleBuffered = true;
        }
        [DefaultValue(ContentAlignment.MiddleCenter), Localizable(true)]
        public ContentAlignment ContentAlignment
        {
            get
            {
                return m_ContentAlignment;
            }
            set
            {
                if (m_ContentAlignment == value)
                {
                    return;
                }
                m_ContentAlignment = value;
                PerformLayout();
            }
        }

        private AlignmentOrientation m_Orientation;
        [DefaultValue(typeof(AlignmentOrientation), "Both")]
        public AlignmentOrientation Orientation
        {
            get
            {
                return m_Orientation;
            }
            set
            {
                if (m_Orientation == value)
                {
                    return;
                }
                m_Orientation = value;
                PerformLayout();
            }
        }        
        [DefaultValue(typeof(AlignmentOrientation), "None")]
        public AlignmentOrientation SpanOrientation
        {
            get
            {
                return m_SpanOrientation;
            }
            set
            {
                if (m_SpanOrientation == value)
                {
                    return;
                }
                m_SpanOrientation = value;
                PerformLayout();
            }
        }
        /// <summary>
        /// Declared after its property, but field initializers run before the constructor whatever
        /// their position, so SpanOrientation starts at None.
        /// </summary>
        private AlignmentOrientation m_SpanOrientation = AlignmentOrientation.None;
        
        /// <summary>
        /// Gap in pixels between spanned children; a negative value is stored as given and makes
        /// neighbours overlap by that many pixels.
        /// </summary>
        private int m_SpanSpace;
        [DefaultValue(0)]
        public int SpanSpace
        {
            get
            {
                return m_SpanSpace;
            }
            set
            {
                if (m_SpanSpace == value)
                {
                    return;
                }
                m_SpanSpace = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// One engine per panel; it keeps no state between calls and reads every setting from the
        /// panel on each layout.
        /// </summary>
        AlignmentLayoutEngine engine = new AlignmentLayoutEngine();
        public override System.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get
            {
                return engine;
            }
        }
    }    
}
