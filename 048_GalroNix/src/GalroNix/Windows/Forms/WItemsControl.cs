using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A panel that lists one child control per item, top to bottom.
    /// </summary>
    public class WItemsControl : FlowLayoutPanel
    {
        public WItemsControl()
        {
            this.FlowDirection = FlowDirection.TopDown;
            this.WrapContents = false;
            this.AutoScroll = true;
        }

        public ControlCollection Items
        {
            get { return this.Controls; }
        }

        public Control GetAt(int index)
        {
            return Items[index];
        }

        public void AddItem(Control viewItem)
        {
            Items.Add(viewItem);
        }

        public void InsertItem(int index, Control viewItem)
        {
            Items.Add(viewItem);
            Items.SetChildIndex(viewItem, index);
        }

        public void RemoveAt(int index)
        {
            Items.RemoveAt(index);
        }

        /// <summary>
        /// Holds layout until EndUpdate, or until the returned object is disposed.
        /// </summary>
        public IDisposable BeginUpdate()
        {
            SuspendLayout();
            return new UpdateScope(this);
        }

        public void EndUpdate()
        {
            ResumeLayout();
        }

        class UpdateScope : IDisposable
        {
            WItemsControl owner;

            public UpdateScope(WItemsControl owner)
            {
                this.owner = owner;
            }

            public void Dispose()
            {
                if (owner != null)
                    owner.EndUpdate();
                owner = null;
            }
        }
    }
}
