/*
 * A context menu strip that works out a context object each time it opens and publishes it through
 * ContextData and the ContextDataChanged event. OnOpened first adopts the source control's binding
 * context. It then takes the context object from the DataGetter delegate if one is set, otherwise
 * from the named member of the source control read by reflection, otherwise the source control
 * itself.
 */
using System;
using System.ComponentModel;
using GalroNix.Framework.Data;
using GalroNix.Framework.Reflection;

namespace GalroNix.Windows.Forms
{
    public class WContextMenuStrip : System.Windows.Forms.ContextMenuStrip
    {
        public ObjectDataGetDelegate DataGetter;

        object m_ContextData;

        [DefaultValue(null)]
        public string DataMember
        {
            get;
            set;
        }

        public WContextMenuStrip()
            : base()
        { }

        public WContextMenuStrip(IContainer container)
            : base(container)
        { }

        protected override void OnOpened(EventArgs e)
        {
            base.OnOpened(e);
            
            // Sharing the source control's binding context lets bindings on this menu resolve
            // against the same currency managers as the control.
            if (SourceControl != null)
            {
                BindingContext = SourceControl.BindingContext;
            }

            if (DataGetter != null)
            {
                ContextData = DataGetter(this);
                return;
            }

            if (!String.IsNullOrEmpty(DataMember))
            {
                ContextData = GetData(SourceControl, DataMember);
                return;
            }

            ContextData = SourceControl;
        }


        /// <summary>
        /// Returns null whenever the reflective lookup throws, so a DataMember that cannot be read
        /// yields a null context instead of an exception.
        /// </summary>
        public static object GetData(object item, string dataMember)
        {
            try
            {
                return ReflectionUtility.GetMemberValue(item, dataMember);
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected override void OnClosed(System.Windows.Forms.ToolStripDropDownClosedEventArgs e)
        {
            base.OnClosed(e);
        }



        [DefaultValue(null)]
        [Bindable(BindableSupport.Yes)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public object ContextData
        {
            get { return m_ContextData; }
            set 
            {
                // Uses reference equality, so assigning the same object again raises no event.
                if (m_ContextData == value) return;
                m_ContextData = value;
                RaiseContextDataChanged();
            }
        }

        void RaiseContextDataChanged()
        {
            if (ContextDataChanged != null)
            {
                ContextDataChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler ContextDataChanged;
    }
}
