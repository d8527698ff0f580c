using System;
using System.Collections.Generic;
using GalroNix.Framework;

namespace GalroNix.Windows
{
    /// <summary>
    /// The application-wide touch mode: switching it switches every registered component and
    /// raises TouchModeChanged.
    /// </summary>
    public class TouchModeManager : DefaultObject<TouchModeManager>
    {
        private readonly List<ISupportTouchMode> components = new List<ISupportTouchMode>();
        private bool isTouchMode;

        /// <summary>
        /// Whether the application offers touch mode at all.
        /// </summary>
        public bool EnabledTouchModeSupport { get; set; }

        public bool IsTouchMode
        {
            get { return isTouchMode; }
            set
            {
                if (isTouchMode == value)
                    return;
                isTouchMode = value;
                foreach (ISupportTouchMode component in components.ToArray())
                    component.TouchMode = value;
                if (TouchModeChanged != null)
                    TouchModeChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler TouchModeChanged;

        /// <summary>
        /// The component follows the touch mode from now on, starting with the current one.
        /// </summary>
        public void RegisterTouchModeComponent(ISupportTouchMode component)
        {
            if (components.Contains(component))
                return;
            components.Add(component);
            component.TouchMode = isTouchMode;
        }

        public void RemoveTouchModeComponent(ISupportTouchMode component)
        {
            components.Remove(component);
        }
    }
}
