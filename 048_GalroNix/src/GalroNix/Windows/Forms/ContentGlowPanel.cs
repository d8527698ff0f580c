/*
 * A panel whose glow settings are held by a ContentGlowDecorator it creates in its constructor.
 * The glow properties only read and write that decorator, so the panel stores no glow state of its
 * own. Every layout pass repaints the whole panel, and the designer-generated components container
 * is disposed along with the panel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    [
        System.Diagnostics.DebuggerStepThrough,
        ToolboxItem(true),
        ToolboxBitmap(typeof(ContentGlowPanel), "gGlowBox.gGlowGroupBox.bmp"),
    ]
    public class ContentGlowPanel : CanvasPanel
    {
        #region Decorator properties
        #region Glow
        /// <summary>
        /// RefreshProperties.Repaint makes the property grid refresh after a change. The value is
        /// stored in the decorator, not in this panel.
        /// </summary>
        [
            RefreshProperties(RefreshProperties.Repaint),
            Category("Glow"),
            Description("Get or Set the color of the Glow"),
        ]
        public Color GlowColor
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return this.decorator.GlowColor; }
            [System.Diagnostics.DebuggerStepThrough]
            set { this.decorator.GlowColor = value; }
        }
        [EditorBrowsable( EditorBrowsableState.Never )]
        internal bool ShouldSerializeGlowColor()
        {
            // Returns true unless the color is Color.Empty, so an empty color counts as nothing to
            // persist.
            return !this.GlowColor.IsEmpty;
        }

        [
            RefreshProperties(RefreshProperties.Repaint),
            Category("Glow"),
            Description("Turn the Glow effect on or off"),
            DefaultValue(false),
        ]
        public bool EnabledGlow
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return this.decorator.EnabledGlow; }
            [System.Diagnostics.DebuggerStepThrough]
            set { this.decorator.EnabledGlow = value; }
        }

        [
            RefreshProperties(RefreshProperties.Repaint),
            Category("Glow"),
            Description("Turn the Glow effect on or off"),
            DefaultValue(false),
        ]
        public bool EnabledGlowDescendant
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return this.decorator.EnabledGlowDescendant; }
            [System.Diagnostics.DebuggerStepThrough]
            set { this.decorator.EnabledGlowDescendant = value; }
        }
        #endregion Glow
        #endregion Decorator properties

        #region Designer code
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even when disposing the components
            // container throws.
            try
            {
                if (disposing)
                {
                    // components is still null if construction failed before InitializeComponent
                    // ran, for example inside CreateDecorator.
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        #endregion Designer code

        #region Construction
        public ContentGlowPanel()
        {
            // The decorator must exist before InitializeComponent or any property access, because
            // every glow property dereferences it without a null check.
            this.decorator = this.CreateDecorator();

            this.InitializeComponent();
        }
        /// <summary>
        /// This runs inside the constructor. An override in a derived class runs before that
        /// class's constructor body, so it cannot depend on state the body sets.
        /// </summary>
        protected virtual ContentGlowDecorator CreateDecorator()
        {
            return new ContentGlowDecorator((System.Windows.Forms.Control)this);
        }
        #endregion Construction

        #region redraw
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // Invalidates the whole panel after each layout pass, such as a resize or child
            // controls moving, so everything is repainted in the new layout.
            Invalidate();
        }
        #endregion redraw

        /* fields */
        #region Decorators
        protected ContentGlowDecorator decorator;
        #endregion Decorators
    }
}
