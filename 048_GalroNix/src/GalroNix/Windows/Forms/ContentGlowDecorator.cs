/*
 * Draws a soft glow around whichever child of a host control has focus, painting it on the host's
 * own surface from the host's Paint event. Setting Container subscribes to the host's
 * ControlAdded, ControlRemoved, Paint and Disposed events; with EnabledGlow on, each direct child
 * gets GotFocus and LostFocus handlers that record FocusedControl and invalidate the host so the
 * next paint redraws the glow. With EnabledGlowDescendant on, a decorator is made for each direct
 * child and kept in childDecorators, and each of those enables both flags on its own child, so the
 * glow reaches the whole subtree. The static PaintGlow does the drawing and can be called without
 * a decorator.
 */
namespace GalroNix.Windows.Forms {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Reflection;
    using System.Windows.Forms;
    using GalroNix.Framework.Collections;

    public class ContentGlowDecorator {
        private Control m_Container;
        private bool m_EnabledGlow;
        private bool m_EnabledGlowDescendant;
        public Control FocusedControl;
        private Color m_GlowColor = Color.Empty;
        /// <summary>
        /// Maps each direct child to the decorator made for it; entries are added only by
        /// RegisterDescendant and removed by UnregisterDescendant or cleared when the container is
        /// detached.
        /// </summary>
        protected ExDictionary<Control, ContentGlowDecorator> childDecorators = new ExDictionary<Control, ContentGlowDecorator>();
        /// <summary>
        /// PaintGlow falls back to this color whenever it is given Color.Empty, which is the
        /// initial GlowColor.
        /// </summary>
        public static Color Blue = Color.FromArgb(54, 138, 234);
        private bool ShowTrackBarGlow = true;

        /// <summary>
        /// The animated path paints around this rectangle; while it is empty, that path draws
        /// nothing.
        /// </summary>
        private Rectangle m_FocusBounds = Rectangle.Empty;

        public ContentGlowDecorator() { }

        public ContentGlowDecorator(Control container) {
            this.Container = container;
        }

        [DefaultValue((string)null)]
        public Control Container {
            get { return m_Container; }
            set {
                // Reassigning the same container returns early, so handlers are not attached
                // twice. The old container is detached before the new one is stored because
                // UnregisterContainer reads this.Container.
                if (ReferenceEquals(m_Container, value))
                    return;
                UnregisterContainer();
                m_Container = value;
                RegisterContainer();
            }
        }

        private void RegisterContainer() {
            if (this.Container == null) return;
            this.Container.ControlAdded += new ControlEventHandler(Container_ControlAdded);
            this.Container.ControlRemoved += new ControlEventHandler(Container_ControlRemoved);
            this.Container.Paint += new PaintEventHandler(Container_Paint);

            // Children present at attach time are wired here and later ones through
            // Container_ControlAdded. Flags set while no container exists are only stored, and
            // take effect at this point.
            if (EnabledGlow) RegisterControls();
            if (EnabledGlowDescendant) RegisterDescendants();
            this.Container.Disposed += new EventHandler(Container_Disposed);
        }

        private void Container_Disposed(object sender, EventArgs e) {
            // Assigning null goes through the setter, which unhooks the handlers from the disposed
            // host and clears childDecorators.
            this.Container = null;
        }

        private void UnregisterContainer() {
            if (this.Container == null) return;
            // Removing with a fresh delegate works because delegates compare equal by target and
            // method.
            this.Container.ControlAdded -= new ControlEventHandler(this.Container_ControlAdded);
            this.Container.ControlRemoved -= new ControlEventHandler(this.Container_ControlRemoved);
            this.Container.Paint -= new PaintEventHandler(this.Container_Paint);

            if (EnabledGlow) UnregisterControls();
            if (EnabledGlowDescendant) UnregisterDescendants();

            this.Container.Disposed -= new EventHandler(Container_Disposed);
            // When descendant glow was on, the child decorators were already detached above;
            // otherwise the map is only emptied.
            this.childDecorators.Clear();
        }

        private void RegisterControls() {
            if (this.Container == null)
                return;
            foreach (Control childControl in Controls)
                RegisterControl(childControl);
        }

        /// <summary>
        /// No null check is needed here: without a container, Controls is an empty array.
        /// </summary>
        private void UnregisterControls() {
            foreach (Control childControl in Controls)
                UnregisterControl(childControl);
        }

        private void Container_ControlRemoved(object sender, ControlEventArgs e) {
            UnregisterControl(e.Control);
        }

        private void Container_Paint(object sender, PaintEventArgs e) {
            PaintDecoration(e);
        }

        [Category("Glow"), Description("Get or Set the color of the Glow")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Color GlowColor {
            get { return m_GlowColor; }
            set {
                m_GlowColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Designer convention: GlowColor is written to generated code only when set, so an unset
        /// color keeps the Blue fallback.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal bool ShouldSerializeGlowColor() {
            return ! GlowColor.IsEmpty;
        }

        /// <summary>
        /// Turn on or off the Glow effect
        /// </summary>
        [Category("Glow"), Description("Turn the Glow effect on or off")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(false)]
        public bool EnabledGlow {
            get { return m_EnabledGlow; }
            set {
                if (m_EnabledGlow == value)
                    return;
                m_EnabledGlow = value;
                // Enabling wires focus handlers onto the current children and disabling removes
                // them; the host is then invalidated so the glow appears or disappears at once.
                if (value)
                    RegisterControls();
                else
                    UnregisterControls();

                foreach(ContentGlowDecorator contentGlowDecorator in childDecorators.Values)
                   contentGlowDecorator.EnabledGlow = true;

                Invalidate();
            }
        }

        /// <summary>
        /// Turn on or off the Glow effect
        /// </summary>
        [Category("Glow"), Description("Turn the Glow effect on or off")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(false)]
        public bool EnabledGlowDescendant {
            get { return m_EnabledGlowDescendant; }
            set {
                if (m_EnabledGlowDescendant == value)
                    return;
                m_EnabledGlowDescendant = value;
                if (value)
                    RegisterDescendants();
                else
                    UnregisterDescendants();
                Invalidate();
            }
        }

        private void UnregisterDescendants() {
            foreach (Control childControl in Controls)
                UnregisterDescendant(childControl);
        }

        private void RegisterDescendants() {
            foreach (Control childControl in Controls)
                RegisterDescendant(childControl);
        }

        private void UnregisterDescendant(Control childControl) {
            // A null result is treated as having no decorator for this child, and the call does
            // nothing.
            ContentGlowDecorator contentGlowDecorator = childDecorators.TryGetValue(childControl);
            if (contentGlowDecorator == null)
                return;
            // Clearing the child decorator's Container detaches its handlers and, through its own
            // UnregisterContainer, those of its descendants when its flags are on.
            contentGlowDecorator.Container = null;
            childDecorators.Remove(childControl);
        }

        private void RegisterDescendant(Control childControl) {
            ContentGlowDecorator contentGlowDecorator = childDecorators.TryGetValue(childControl);
            if (contentGlowDecorator != null)
                return;
            // The new decorator receives its container while both of its flags are still false, so
            // RegisterContainer only hooks events; setting EnabledGlow then wires that child's
            // children, and setting EnabledGlowDescendant recurses one level deeper, repeating
            // down the tree.
            contentGlowDecorator = CreateDecorator(childControl);
            childDecorators[childControl] = contentGlowDecorator;
            contentGlowDecorator.EnabledGlow = true;
            contentGlowDecorator.EnabledGlowDescendant = true;
        }

        /// <summary>
        /// Subclasses can override this to decide which decorator type is created for child
        /// controls; the default creates a plain ContentGlowDecorator.
        /// </summary>
        protected virtual ContentGlowDecorator CreateDecorator(Control childControl) {
            return new ContentGlowDecorator(childControl);
        }

        private void Invalidate() {
            if (this.Container != null)
                this.Container.Invalidate();
        }

        /// <summary>
        /// Looks up a property named ReadOnly by reflection, so any control type can opt out; a
        /// missing property or a non-bool value counts as not read-only, and a null item throws
        /// from GetType.
        /// </summary>
        public static bool IsReadOnlyControl(object item) {
            PropertyInfo info = item.GetType().GetProperty("ReadOnly");
            if (info != null) {
                object obj2 = info.GetValue(item, null);
                if (obj2 is bool)
                    return (bool) obj2;
            }
            return false;
        }

        public void PaintDecoration(PaintEventArgs e) {
            // design mode text
            if (DesignMode && Controls.Count == 0) {
                TextRenderer.DrawText(e.Graphics, "Drop controls" + Environment.NewLine + "on the gGlowGroupBox",
                    new Font("Arial", 8, FontStyle.Bold), new Point(20, 20), Color.DarkBlue);
                return;
            }

            if (! this.m_EnabledGlow)
                return;

            // Without animation, the glow follows the first focused direct child and is drawn
            // around its Bounds, which are in the host's client coordinates and so line up with
            // e.Graphics. The loop stops at that child even when NeedGlow rejects it.
            if (! EnabledAnimation) {
                foreach (Control control in Controls) {
                    if (! control.Focused)
                        continue;
                    bool paintGlow = true;
                    if (! this.NeedGlow(control))
                        paintGlow = false;
                    int opacity = GetOpacityToGlow(control);
                    if (paintGlow)
                        PaintGlow(e, control, opacity);
                    break;
                }
                return;
            }
            
            // The animated path draws around FocusBounds, which is set from outside, and only
            // while the recorded FocusedControl still holds focus.
            if (this.FocusBounds.IsEmpty || FocusedControl == null || ! FocusedControl.Focused)
                return;

            int secondOpacity = GetOpacityToGlow(FocusedControl);
            PaintGlow(e.Graphics, FocusBounds, GlowColor, secondOpacity);
        }

        private static int GetOpacityToGlow(Control item) {
            // Check boxes, radio buttons and controls with a fully transparent BackColor glow at
            // half strength; all other controls glow at full strength.
            int opacity = 100;
            if (item is CheckBox || item is RadioButton || item.BackColor.A == 0)
                opacity = 50;
            return opacity;
        }

        protected bool NeedGlow(Control item) {
            // Tab controls never glow, text boxes glow only when editable, and other controls are
            // checked through IsReadOnlyControl.
            if (item is TabControl)
                return false;
            if (item is TextBoxBase) {
                return ! ((TextBoxBase) item).ReadOnly;
            }
            if (IsReadOnlyControl(item))
                return false;
            return true;
        }

        private void PaintGlow(PaintEventArgs e, Control item, int opacity = 100) {
            PaintGlow(e.Graphics, item.Bounds, GlowColor, opacity);
        }

        public static void PaintGlow(Graphics e, RectangleF Bounds, Color glowColor, int opacity = 100) {
            using (GraphicsPath graphicsPath = new GraphicsPath()) {
                if (glowColor.IsEmpty)
                    glowColor = Blue;

                // glowPercentMultiplyer moves the opacity halfway toward 100 and scales the widest
                // pen: opacity 100 keeps width 20, while opacity 50 gives 50 + 25 = 75 and width
                // 75 * 20 / 100 = 15.
                int width = 20;
                int glowPercentMultiplyer = opacity + ((100 - opacity) / 2);
                if (glowPercentMultiplyer != 100) {
                    width = ((glowPercentMultiplyer * width) / 100);
                }
                int alpha = 20;
                // The path is the bounds shrunk by one pixel on the right and bottom, then by one
                // more on every side: bounds 10, 10, 100, 20 become 11, 11, 97, 17.
                RectangleF surroundRectF = new RectangleF(
                    Bounds.X, Bounds.Y,
                    Bounds.Width - 1, Bounds.Height - 1
                );
                surroundRectF.Inflate(-1, -1);

                graphicsPath.AddRectangle(surroundRectF);
                // Pens of width 1, 3, 5 and so on up to width are drawn along the same path, each
                // centered on it, with alpha falling as the pen widens; at opacity 100 the alphas
                // are 19, 17 and so on down to 1, so the overlapping strokes build up near the
                // edge and fade outward. Because loopTo never exceeds width, alpha never goes
                // negative.
                for (int loopTo = 1; loopTo <= width; loopTo += 2) {
                    int glowColorAlpha = Convert.ToInt32(alpha - (alpha / (double)width) * loopTo);
                    if (opacity != 100) {
                        // Reduced opacity also scales each stroke: at opacity 50 and width 15, the
                        // first stroke's 18.67 rounds to 19 and then becomes 9.
                        glowColorAlpha = ((glowColorAlpha * opacity) / 100);
                    }
                    using (Pen glowPen = new Pen(Color.FromArgb(glowColorAlpha, glowColor), loopTo)) {
                        glowPen.LineJoin = LineJoin.Round;
                        e.DrawPath(glowPen, graphicsPath);
                    }
                }
            }
        }

        private void Container_ControlAdded(object sender, ControlEventArgs e) {
            InitControl(e);
        }

        private void InitControl(ControlEventArgs e) {
            if (EnabledGlow)
                RegisterControl(e.Control);
            if (EnabledGlowDescendant)
                RegisterDescendant(e.Control);
        }

        private void RegisterControl(Control control) {
            // Removing first keeps a control that is registered again, for example after a flag
            // toggle, from getting duplicate handlers; removing a handler that is not attached
            // does nothing.
            UnregisterControlSelf(control);

            control.GotFocus += this.Child_GotFocus;
            control.LostFocus += this.Child_LostFocus;
            // A WTrackBar has FocusCuesVisible set to false when registered, and unregistering
            // does not set it back.
            var trackBar = control as WTrackBar;
            if (trackBar != null) {
                trackBar.FocusCuesVisible = false;
            }
        }

        private void UnregisterControl(Control control) {
            control.GotFocus -= this.Child_GotFocus;
            control.LostFocus -= this.Child_LostFocus;
        }

        private void UnregisterControlSelf(Control control) {
            control.GotFocus -= this.Child_GotFocus;
            control.LostFocus -= this.Child_LostFocus;
        }

        public Rectangle FocusBounds {
            get {
                return m_FocusBounds;
            }
            set {
                // Equal assignments return early, so repeated updates do not cause repaints.
                if (m_FocusBounds == value) return;
                m_FocusBounds = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Defaults to false, which selects the non-animated path in PaintDecoration.
        /// </summary>
        public virtual bool EnabledAnimation { get; set; }

        private void Child_GotFocus(object sender, System.EventArgs e) {
            // A sender that is not a Control leaves FocusedControl null. OnFocusChanged runs
            // before the repaint request, so an override can update FocusBounds first.
            FocusedControl = sender as Control;
            OnFocusChanged();
            Invalidate();
        }

        protected virtual void OnFocusChanged() {
        }

        private void Child_LostFocus(object sender, System.EventArgs e) {
            // Only clears when the control losing focus is the recorded one, so a newer
            // FocusedControl is not wiped.
            if (ReferenceEquals(FocusedControl, sender))
                FocusedControl = null;
            Invalidate();
        }

        public IList Controls {
            get {
                // Without a container an empty array is returned, so callers can enumerate and
                // count without null checks.
                if ( Container != null )
                    return  Container.Controls;
                return new Control[0];
            }
        }

        public bool DesignMode {
            get {
                // Unlike Component.DesignMode, this is true whenever no container is attached,
                // whether or not a designer is running.
                return Container == null;
            }
        }
    }
}
