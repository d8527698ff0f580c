/*
 * Gives a ToolStripItem the data-binding members that controls have: a lazily built
 * ControlBindingsCollection, a BindingContext, and a DataBindingChanged event. An owning item such
 * as WToolStripMenuItem creates one binder and forwards its IBindableComponent members to it. The
 * collection is created on first read of DataBindings, and only then is CollectionChanged hooked
 * to raise DataBindingChanged with the item as sender.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class ToolStripItemBinder
    {
        /// <summary>
        /// Sender of DataBindingChanged and source of the Owner whose BindingContext is borrowed.
        /// </summary>
        public ToolStripItem Item;

        public ToolStripItemBinder(ToolStripItem item)
        {
            Item = item;
        }

        ControlBindingsCollection dataBindings;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [RefreshProperties(RefreshProperties.All)]
        [ParenthesizePropertyName(true)]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                // HasDataBinding reads the field directly, so checking it does not force this
                // creation.
                if (dataBindings == null)
                {
                    dataBindings = new ControlBindingsCollection(Item as IBindableComponent);
                    dataBindings.CollectionChanged += dataBindings_CollectionChanged;
                }
                return dataBindings;
            }
        }

        /// <summary>
        /// Called for each add or remove in the collection; passes the item as sender with empty
        /// args.
        /// </summary>
        public void dataBindings_CollectionChanged(
            object sender,
            CollectionChangeEventArgs e
            )
        {
            // dataBindings 中添加了或删除了绑定对象。
            if (de != null)
            {
                de(Item, EventArgs.Empty);
            }
        }

        EventHandler de;

        /// <summary>
        /// Add and remove read the current delegate, build the combined or reduced one, and swap it
        /// in only if the field still holds what was read. Otherwise they retry with the newer
        /// value, so concurrent subscribers don't overwrite each other without a lock.
        /// </summary>
        public event EventHandler DataBindingChanged
        {
            add
            {
                EventHandler inithandler;
                EventHandler currenthandler = this.de;
                do
                {
                    inithandler = currenthandler;
                    EventHandler newhanler = (EventHandler)Delegate.Combine(inithandler, value);
                    currenthandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.de, (EventHandler)((Delegate)newhanler), inithandler);
                } while (currenthandler != inithandler);
            }
            remove
            {
                EventHandler inithandler;
                EventHandler currenthandler=this.de;
                do{
                    inithandler= currenthandler;
                    EventHandler newhanler=(EventHandler)Delegate.Remove(inithandler,value);
                    currenthandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.de, (EventHandler)((Delegate)newhanler), inithandler);
                } while (currenthandler != inithandler);
            }
        }

        /// <summary>
        /// True once DataBindings has been read, even if no binding was ever added.
        /// </summary>
        public bool HasDataBinding
        {
            get { return dataBindings != null; }
        }

        BindingContext bindingContext;
        public BindingContext BindingContext
        {
            get
            {
                // The owner's context is returned but not stored, so it tracks the current owner.
                // A private context is created and kept only when no owner context exists. An
                // explicit set pins a value that overrides the owner lookup.
                if (bindingContext == null)
                {
                    if (Item.Owner != null && Item.Owner.BindingContext != null)
                        return Item.Owner.BindingContext;
                    else
                        bindingContext = new BindingContext();
                }
                return bindingContext;
            }
            set { bindingContext = value; }
        }
    }
}
