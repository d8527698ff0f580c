using pg;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cj;

namespace App.Controls
{
    /// <summary>
    /// Control which lays out its content through a layout helper.
    /// </summary>
    public class ControlHost : LayoutHostControl, __n66c708631f29e77c15f81afb.IControlHost
    {
        private bool isInitialized;
        private ControlLayoutManager layoutHelper;

        /// <summary>
        /// Creates control host object.
        /// </summary>
        public ControlHost()
        {
            // Runs in the constructor, so the layout helper exists before any property on this
            // control is read or set.
            Initialize();
        }

        void Initialize()
        {
            // Guards against a second call creating another layout helper and losing the first
            // one's layout callback.
            if (isInitialized)
                return;
            isInitialized = true;
            InitializeComponent();
        }

        void InitializeComponent()
        {
            layoutHelper = new ControlLayoutManager(this, new Action(this_Layout), true);
        }

        /// <summary>
        /// Indicates whether the layout helper is enabled.
        /// </summary>
        [DefaultValue(false)]
        public bool HelperEnabled
        {
            // The null check lets this getter answer false before the helper is created; the
            // setter and HelperVisible have no such check.
            get { return layoutHelper != null && layoutHelper.IsEnabled; }
            set { layoutHelper.IsEnabled = value; } }

        /// <summary>
        /// Indicates whether the layout helper is visible.
        /// </summary>
        [DefaultValue(true)]
        public bool HelperVisible
        {
            get { return layoutHelper.IsVisible; }
            set { layoutHelper.IsVisible = value; }
        }

        /// <summary>
        /// Indicates whether the control is locked by the layout helper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool IsLockedByHelper
        {
            get
            {
                // Locking follows HelperEnabled alone; the value passed to the setter is stored in
                // the base but never returned by this getter.
                if (HelperEnabled)
                    return true;
                return false;
            }
            set { base.IsLockedByHelper = value; }
        }

        void this_Layout()
        {
            CompleteLayout();
        }
    }
}
