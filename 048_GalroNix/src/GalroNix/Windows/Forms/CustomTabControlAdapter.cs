/*
 * Wraps a CustomTabControl so callers can query tab state through one object: the base class holds
 * the control and exposes its bounds, focus and invalidation, and the derived adapter forwards
 * per-tab questions such as selection, enabled state, hot tab, close-button info and page bounds
 * to the control. Apart from the control reference the adapter keeps no state, so every answer
 * reflects the control at the moment of the call.
 */
namespace GalroNix.Windows.Forms {
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    public abstract class TabControlAdapterBase {
        protected Control m_Control;

        public abstract bool IsSelected(int index);

        protected TabControlAdapterBase(CustomTabControl tabControl) {
            m_Control = tabControl;
        }

        /// <summary>
        /// The setter accepts any Control, but CustomTabControl reads it with an as cast, so after
        /// a control of another type is assigned, the derived adapter's members throw
        /// NullReferenceException.
        /// </summary>
        public virtual Control Control {
            get { return m_Control; }
            set { m_Control = value; }
        }

        /// <summary>
        /// Bottom control coordinate
        /// </summary>
        public int ControlBottom { get { return Bounds.Bottom; } }

        /// <summary>
        /// Right control coordinate
        /// </summary>
        public int ControlRight { get { return Bounds.Right; } }

        public Rectangle Bounds { get { return m_Control.Bounds; } }

        protected bool IsFocused { get { return Control.Focused; } }

        public void Invalidate() { m_Control.Invalidate(); }
    }

    public class CustomTabControlAdapter : TabControlAdapterBase {
        public CustomTabControlAdapter(CustomTabControl tabControl)
            : base(tabControl) {
        }

        public CustomTabControl CustomTabControl { get { return Control as CustomTabControl; } }

        public override bool IsSelected(Int32 index) {
            // True only for the selected index; when nothing is selected, SelectedIndex is -1 and
            // matches no tab.
            return ( CustomTabControl.SelectedIndex == index );
        }

        protected bool IsEnabled(Int32 index) {
            // The index goes straight into TabPages, so an out-of-range value throws.
            return CustomTabControl.TabPages[index].Enabled;
        }

        protected bool IsHot(Int32 index) {
            return ( index == CustomTabControl.ActiveIndex );
        }

        protected TabAlignment Alignment { get { return CustomTabControl.Alignment; } }

        protected bool IsFirstTabInRow(Int32 index) {
            return CustomTabControl.IsFirstTabInRow(index);
        }

        protected TabCloseButtonInfo CreateCloseButtonInfo(int index) {
            return TabCloseButtonInfo.Create(CustomTabControl, index);
        }

        protected Rectangle GetPageBounds(int index) {
            return CustomTabControl.GetPageBounds(index);
        }

        public Point MousePosition { get { return CustomTabControl.MousePosition; } }

        private Rectangle GetTabCloserRect(Int32 index) {
            return CustomTabControl.GetTabCloserRect(index);
        }

        /// <summary>
        /// Write-only. The cast to TabControl sends the assignment to TabControl.Padding even if
        /// CustomTabControl hides Padding with a member of its own.
        /// </summary>
        protected Point ControlPadding { set { ((TabControl) CustomTabControl).Padding = value; } }
        public bool RightToLeftLayout { get { return CustomTabControl.RightToLeftLayout; } }
    }
}
