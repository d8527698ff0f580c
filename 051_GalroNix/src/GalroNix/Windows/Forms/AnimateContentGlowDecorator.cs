/*
 * Animates the focus glow of a control container, sliding the glow rectangle FocusBounds to the
 * focused control's bounds over 200 ms instead of jumping there. Each decorator decides whether to
 * animate from a nullable override and falls back to the static global switch when that override
 * is null. Setting the override or the descendant flag pushes the value down to existing child
 * decorators of this type. CreateDecorator seeds new children the same way, so a subtree follows
 * its root's settings.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using GalroNix.Windows.Animations.Transitions;
using GalroNix.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Provides infrastructure to a glowing over focused control container.
    /// </summary>
    /// <seealso cref="ContentGlowDecorator"/>
    /// <seealso cref="BlurFilter"/>
    public class AnimateContentGlowDecorator : ContentGlowDecorator
    {
        /// <summary>
        /// When false, children are handed CustomEnableAnimation false, which stops their
        /// animation.
        /// </summary>
        private bool m_EnabledDescendantGlowAnimation = false;
        /// <summary>
        /// Null means "follow EnableGlobalGlowAnimation"; true or false overrides it for this
        /// decorator.
        /// </summary>
        private bool? m_CustomEnableAnimation = null;

        public AnimateContentGlowDecorator(Control container)
            : base(container)
        {
        }

        /// <summary>
        /// Shared by every instance whose CustomEnableAnimation is null. Changing it notifies no
        /// decorator; it is read on the next focus change.
        /// </summary>
        public static bool EnableGlobalGlowAnimation = true;
        /// <summary>
        /// Gets or sets if custom glow animation be used.
        /// </summary>
        [DefaultValue(null)]
        public bool? CustomEnableAnimation
        {
            get
            {
                return m_CustomEnableAnimation;
            }
            set
            {
                // The early return ends the recursive push at any decorator that already holds the
                // value.
                if (m_CustomEnableAnimation == value)
                    return;
                m_CustomEnableAnimation = value;
                // Only children of this type receive the value; plain ContentGlowDecorator
                // children are skipped.
                foreach (ContentGlowDecorator child in childDecorators.Values)
                {
                    if (child is AnimateContentGlowDecorator)
                        ((AnimateContentGlowDecorator)child).CustomEnableAnimation = value;
                }
            }
        }

        public override bool EnabledAnimation
        {
            get
            {
                // Example: override null and global true gives true, while override false gives
                // false whatever the global switch says.
                if (CustomEnableAnimation == null)
                    return EnableGlobalGlowAnimation;
                else
                    return CustomEnableAnimation.Value;
            }
            set
            {
                // The getter above does not read the base value, so what it returns depends only
                // on the override and the global switch.
                base.EnabledAnimation = value;
            }
        }
        /// <summary>
        /// Gets or sets if enabled glow animation of descendant controls.
        /// </summary>
        [DefaultValue(false)]
        public bool EnabledDescendantGlowAnimation
        {
            get
            {
                return m_EnabledDescendantGlowAnimation;
            }
            set
            {
                if (m_EnabledDescendantGlowAnimation == value)
                    return;
                m_EnabledDescendantGlowAnimation = value;
                // Read after the field is updated, so the value reflects the new flag. Example:
                // flag true and this decorator animating gives null, and children follow the
                // global switch; flag false gives false, and children stop animating.
                bool? animation = ChildEnableAnimation;
                foreach (ContentGlowDecorator child in childDecorators.Values)
                {
                    if (child is AnimateContentGlowDecorator)
                    {
                        ((AnimateContentGlowDecorator)child).EnabledDescendantGlowAnimation = value;
                        ((AnimateContentGlowDecorator)child).CustomEnableAnimation = animation;
                    }
                }
            }
        }

        protected bool? ChildEnableAnimation
        {
            get
            {
                bool? animation = null;
                // Null lets a child fall back to the global switch, while false turns a child's
                // animation off explicitly.
                if (EnabledDescendantGlowAnimation && EnabledAnimation)
                {
                    animation = null;
                }
                else
                {
                    animation = false;
                }
                return animation;
            }
        }

        protected override ContentGlowDecorator CreateDecorator(Control childControl)
        {
            // New children start with the same descendant flag and the animation value derived
            // from this decorator.
            return new AnimateContentGlowDecorator(childControl)
            {
                CustomEnableAnimation = ChildEnableAnimation,
                EnabledDescendantGlowAnimation = EnabledDescendantGlowAnimation,
            };
        }

        protected override void OnFocusChanged()
        {
            // Base handling runs before FocusedControl and FocusBounds are read here.
            base.OnFocusChanged();

            if (EnabledAnimation)
            {
                // An empty FocusBounds hides the glow and also makes the next glow start from
                // above the container.
                if (FocusedControl == null || !NeedGlow(FocusedControl))
                {
                    FocusBounds = Rectangle.Empty;
                    return;
                }

                Rectangle bounds;
                // Example: a target of (10, 40, 100, 20) starts at (10, -20, 100, 20), just above
                // the top edge, and slides down to y 40.
                if (FocusBounds.IsEmpty)
                {
                    bounds = FocusedControl.Bounds;
                    bounds.Y = -bounds.Height;
                    FocusBounds = bounds;
                }
                // The property name string must match FocusBounds. If a glow is already showing,
                // it moves from its current rectangle to the new control.
                this.Animate("FocusBounds", FocusedControl.Bounds, 200, TransitionTypes.Linear);
            }
        }
    }
}
