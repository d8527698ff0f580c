/*
 * TabCloseButtonInfo records one tab's close-button rectangle and whether the mouse is over it,
 * and ControlTouchModeManager passes touch-mode changes to a target control through callbacks. The
 * manager hooks the target's HandleCreated, VisibleChanged and Disposed events. The first time the
 * target becomes visible, the manager registers with or is removed from the shared
 * TouchModeManager, depending on AutoTouchMode. Setting TouchMode runs the handlers and raises
 * TouchModeChanged at once if the target has a handle, and otherwise defers this until
 * HandleCreated. When the target is disposed, the manager detaches and raises its own Disposed
 * event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Win32;
using System.Drawing;

namespace GalroNix.Windows.Forms
{
    public class TabCloseButtonInfo
    {
        public CustomTabControl _TabControl;
        public Rectangle Bounds;
        public bool IsHot;

        /// <summary>
        /// IsHot is computed once from control.MousePosition when the info is created, so it
        /// describes the pointer at that moment only; index selects the tab whose closer rectangle
        /// GetTabCloserRect returns.
        /// </summary>
        public static TabCloseButtonInfo Create(CustomTabControl control, int index)
        {
            var result = new TabCloseButtonInfo();
            result._TabControl = control;
            result.Bounds = control.GetTabCloserRect(index);
            result.IsHot = result.Bounds.Contains(control.MousePosition);
            return result;
        }
    }

    public class ControlTouchModeManager : IComponent, IDisposable, GalroNix.Windows.ISupportTouchMode
    {
        private Control m_Target;
        /// <summary>
        /// Set when TouchMode changed before the target had a window handle; Target_HandleCreated
        /// reads it so the change is applied once the handle exists.
        /// </summary>
        private bool needApplyTouchMode;
        private bool m_TouchMode;

        public Action<bool> TouchModeHandler;
        public Action TouchModeNoArgsHandler;

        /// <summary>
        /// Each constructor sets only one of the two handlers, and ApplyTouchMode calls whichever
        /// is non-null; assigning Target here already subscribes to the target's events.
        /// </summary>
        public ControlTouchModeManager(Control target, Action<bool> handler, bool autoTouchMode = true)
        {
            Target = target;
            TouchModeHandler = handler;
            m_AutoTouchMode = autoTouchMode;
        }

        public ControlTouchModeManager(Control target, Action handler, bool autoTouchMode = true)
        {
            Target = target;
            TouchModeNoArgsHandler = handler;
            m_AutoTouchMode = autoTouchMode;
        }

        [DefaultValue(null)]
        public Control Target
        {
            get
            {
                return m_Target;
            }
            set
            {
                // Unhooks the old target before hooking the new one, so a replaced or cleared
                // target keeps no handlers pointing at this manager; assigning the same control
                // again returns early and avoids subscribing twice.
                if (m_Target == value) return;
                if (Target != null)
                {
                    Target.HandleCreated -= Target_HandleCreated;
                    Target.VisibleChanged -= Target_VisibleChanged;
                    Target.Disposed -= Target_Disposed;
                }
                m_Target = value;
                if (Target != null)
                {
                    Target.HandleCreated += Target_HandleCreated;
                    Target.VisibleChanged += Target_VisibleChanged;
                    Target.Disposed += Target_Disposed;
                }
            }
        }

        /// <summary>
        /// Clearing Target first unsubscribes from the control being disposed; Dispose then raises
        /// this manager's own Disposed event.
        /// </summary>
        void Target_Disposed(object sender, EventArgs e)
        {
            Target = null;
            Dispose();
        }

        /// <summary>
        /// Only a change to visible matters, and InitAutoTouchMode acts just once, so later
        /// visibility toggles do nothing here.
        /// </summary>
        void Target_VisibleChanged(object sender, EventArgs e)
        {
            if (Target.Visible)
            {
                InitAutoTouchMode();
            }
        }


        void Target_HandleCreated(object sender, EventArgs e)
        {
            // In design mode a pending change is not applied when the handle is created.
            if (!IsDesignMode && needApplyTouchMode)
            {
                TryApplyTouchMode();
            }
        }

        protected bool IsDesignMode
        {
            get
            {
                // A target implementing IDesignModeProvider decides for itself; otherwise the
                // DesignModeUtils flag is used.
                if (Target is IDesignModeProvider)
                {
                    return ((IDesignModeProvider)Target).IsDesignMode;
                }
                return DesignModeUtils.IsDesignMode;
            }
        }

        /// <summary>
        /// Example: setting TouchMode to true before the target's handle exists only sets
        /// needApplyTouchMode; when HandleCreated later fires outside design mode, the handlers
        /// then run with true.
        /// </summary>
        private void TryApplyTouchMode()
        {
            if (!Target.IsHandleCreated)
            {
                needApplyTouchMode = true;
                return;
            }
            needApplyTouchMode = false;
            ApplyTouchMode();
        }

        [DefaultValue(false)]
        public bool TouchMode
        {
            get
            {
                return m_TouchMode;
            }
            set
            {
                // Equal values return early, so the setter triggers handlers and TouchModeChanged
                // only on a real change.
                if (m_TouchMode == value) return;
                m_TouchMode = value;
                TryApplyTouchMode();
            }
        }

        public event EventHandler TouchModeChanged;

        protected void RaiseTouchModeChanged()
        {
            OnTouchModeChanged(EventArgs.Empty);
        }

        protected virtual void OnTouchModeChanged(EventArgs e)
        {
            if (TouchModeChanged != null)
            {
                TouchModeChanged(this, e);
            }
        }

        /// <summary>
        /// The bool handler receives the current TouchMode and the parameterless one receives
        /// nothing; both run if both are set, and TouchModeChanged is raised after them.
        /// </summary>
        private void ApplyTouchMode()
        {
            if (TouchModeHandler != null)
            {
                TouchModeHandler(TouchMode);
            }
            if (TouchModeNoArgsHandler != null)
            {
                TouchModeNoArgsHandler();
            }
            RaiseTouchModeChanged();
        }

        private bool m_AutoTouchMode = true;
        [DefaultValue(true)]
        public bool AutoTouchMode
        {
            get
            {
                return m_AutoTouchMode;
            }
            set
            {
                // Changing this after construction registers or removes the manager immediately,
                // without waiting for the target to become visible.
                if (m_AutoTouchMode == value) return;
                m_AutoTouchMode = value;
                ApplyAutoTouchMode();
            }
        }

        /// <summary>
        /// Keeps InitAutoTouchMode to a single run, so only the first VisibleChanged to visible
        /// triggers registration.
        /// </summary>
        private bool isAutoTouchModeInit;
        private void InitAutoTouchMode()
        {
            if (isAutoTouchModeInit) return;
            isAutoTouchModeInit = true;
            ApplyAutoTouchMode();
        }

        private void ApplyAutoTouchMode()
        {
            // Calls register when AutoTouchMode is true and remove when it is false, both on the
            // object returned by DefaultObject<TouchModeManager>.Default.
            if (AutoTouchMode)
            {
                DefaultObject<TouchModeManager>.Default.RegisterTouchModeComponent(this);
            }
            else
            {
                DefaultObject<TouchModeManager>.Default.RemoveTouchModeComponent(this);
            }
        }

        public event EventHandler Disposed;
        public ISite Site { get; set; }

        /// <summary>
        /// Only raises the Disposed event that IComponent consumers listen to; detaching from the
        /// target is done through the Target setter.
        /// </summary>
        public void Dispose()
        {
            if (Disposed != null)
            {
                Disposed(this, EventArgs.Empty);
            }
        }
    }
}
