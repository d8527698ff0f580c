using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SkinFramework
{
    /// <summary>
    /// The built-in looks of the skinned window frame.
    /// </summary>
    public enum DefaultSkin
    {
        Default,
        Office2007,
        Windows7,
        Office2010Blue,
        Office2010Black,
        MetroBlue,
        Homestead
    }

    /// <summary>
    /// Skins the frame of a form. The frame itself belongs to the window manager where the form
    /// has no Windows non-client area; the decorator then keeps the state the ribbon reads: whether
    /// the form is active, and when its frame must be drawn again.
    /// </summary>
    public class SkinningManager : Component
    {
        private readonly SkinDecorator skinDecorator = new SkinDecorator();

        public Form ParentForm
        {
            get { return skinDecorator.Target; }
            set { skinDecorator.Target = value; }
        }

        public DefaultSkin DefaultSkin { get; set; }

        public SkinDecorator SkinDecorator
        {
            get { return skinDecorator; }
        }
    }

    /// <summary>
    /// The frame state of one skinned form.
    /// </summary>
    public class SkinDecorator
    {
        private Form target;
        private bool isActive;

        public SkinDecorator()
        {
            Enabled = true;
            EnabledCaption = true;
        }

        public bool Enabled { get; set; }

        /// <summary>
        /// Whether the skin draws the caption; a ribbon that draws its own turns it off.
        /// </summary>
        public bool EnabledCaption { get; set; }

        /// <summary>
        /// The widths of the frame's edges.
        /// </summary>
        public Padding CustomBorderSize { get; set; }

        public bool IsActive
        {
            get { return isActive; }
        }

        public event EventHandler Invalidated;

        internal Form Target
        {
            get { return target; }
            set
            {
                if (target == value)
                    return;
                if (target != null)
                {
                    target.Activated -= target_ActivationChanged;
                    target.Deactivate -= target_ActivationChanged;
                }
                target = value;
                if (target != null)
                {
                    target.Activated += target_ActivationChanged;
                    target.Deactivate += target_ActivationChanged;
                    isActive = Form.ActiveForm == target;
                }
            }
        }

        private void target_ActivationChanged(object sender, EventArgs e)
        {
            isActive = Form.ActiveForm == target;
            if (Enabled && Invalidated != null)
                Invalidated(this, EventArgs.Empty);
        }
    }
}
