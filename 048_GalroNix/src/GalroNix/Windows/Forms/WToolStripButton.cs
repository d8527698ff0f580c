/*
 * A toolbar button that can be bound to data like a control and can react to being disabled by
 * hiding itself or by skipping its own painting. Binding support is delegated to a
 * ToolStripItemBinder created in the constructor, which owns the DataBindings collection and
 * BindingContext. HiddenOnDisable ties Visible to Enabled whenever the flag or the enabled state
 * changes. EmptyOnDisable keeps the item's space but draws nothing while disabled.
 */
using System;
using System.Linq;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using GalroNix.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Framework.Reflection;


namespace GalroNix.Windows.Forms
{
    public class WToolStripButton : ToolStripButton, IBindableComponent
    {
        bool m_HiddenOnDisable;
        [DefaultValue(false)]
        public bool HiddenOnDisable
        {
            get { return m_HiddenOnDisable; }
            set 
            {
                if (m_HiddenOnDisable == value) return;
                m_HiddenOnDisable = value;
                UpdateVisibility();
            }
        }

        bool m_EmptyOnDisable;
        [DefaultValue(false)]
        public bool EmptyOnDisable
        {
            get { return m_EmptyOnDisable; }
            set 
            {
                if (m_EmptyOnDisable == value) return;
                m_EmptyOnDisable = value;
                Invalidate();
            }
        }


        /// <summary>
        /// Created once in the constructor; WToolStripGroupButton reads it to check for data
        /// bindings.
        /// </summary>
        protected ToolStripItemBinder binder;

        public WToolStripButton()
        {
            binder = new ToolStripItemBinder(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Returning before base.OnPaint leaves the item's area unpainted while disabled.
            if (EmptyOnDisable && !Enabled) return;
            base.OnPaint(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (HiddenOnDisable)
            {
                Visible = Enabled;
            }
            if (EmptyOnDisable)
            {
                Invalidate();
            }
        }

        void UpdateVisibility()
        {
            if (HiddenOnDisable)
            {
                Visible = Enabled;
            }
            else
            {
                // Turning the flag off makes the button visible again even while it is disabled.
                Visible = true;
            }
        }


        #region IBindableComponent Members

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [ParenthesizePropertyName(true)]
        [RefreshProperties(RefreshProperties.All)]
        public ControlBindingsCollection DataBindings
        {
            get { return binder.DataBindings; }
        }

        #endregion

        #region IBindableComponent Members

        public BindingContext BindingContext
        {
            get
            {
                return binder.BindingContext;
            }
            set
            {
                binder.BindingContext = value;
            }
        }

        #endregion
    }
}
