/*
 * Adapts an IBindingList to ListBindingBase: the source's ListChanged events are forwarded through
 * RaiseListChanged, and swapping or clearing the source raises an object-changed notice followed
 * by a Reset.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

namespace GalroNix.Windows.Data
{
    public class BindingListBinding : ListBindingBase
    {
        IBindingList m_DataSource;

        [DefaultValue(null)]
        public IBindingList DataSource
        {
            get
            {
                return m_DataSource;
            }
            set
            {
                // Assigning the same list again returns early, so the handler is not subscribed
                // twice and no reset is raised.
                if(m_DataSource == value)
                {
                    return;
                }
                if (DataSource != null)
                {
                    // The old list is unhooked before replacement so its later changes no longer
                    // reach this binding.
                    DataSource.ListChanged -= new ListChangedEventHandler(RaiseListChanged);
                }
                this.m_DataSource = value;
                if (DataSource != null)
                {
                    DataSource.ListChanged += new ListChangedEventHandler(RaiseListChanged);
                }
                // Also runs when set to null, so listeners see a Reset while List is null.
                this.OnListReset();
            }
        }

        public override IList List
        {
            get { return this.DataSource; }
        }

        public override void Dispose()
        {
            base.Dispose();
            // Setting null unsubscribes from the list.
            this.DataSource = null;
        }
    }
}
