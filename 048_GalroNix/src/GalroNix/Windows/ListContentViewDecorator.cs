/*
 * Wraps an inner list view, pushing its own Content to it (optionally passed through
 * ContentConverter) and re-raising the inner view's current-item changes as its own event. Setting
 * either Content or ContentView calls UpdateContentViewContent, so the view shows the latest
 * content whichever is set first. CurrentItem reads and writes go straight to the inner view,
 * returning null or doing nothing when there is none.
 */
namespace GalroNix.Windows
{
    using System;

    public class ListContentViewDecorator : IListContentView
    {
        private IListContentView contentView;
        private EventHandler currentItemChanged;
        /// <summary>
        /// Applied only to non-null content; null content is passed to the view unchanged.
        /// </summary>
        public Func<object, object> ContentConverter;
        protected object content;

        public IListContentView ContentView
        {
            get
            {
                return contentView;
            }
            set
            {
                // Reference comparison: reassigning the same view neither pushes content again nor
                // adds a second handler.
                if (contentView == value) 
                {
                    return;
                }

                contentView = value;
                UpdateContentViewContent();
                if (ContentView != null)
                {
                    ContentView.CurrentItemChanged += ContentView_CurrentItemChanged;
                }
            }
        }

        private void ContentView_CurrentItemChanged(object sender, EventArgs e)
        {
            RaiseCurrentItemChanged();
        }

        public object CurrentItem
        {
            get
            {
                if (ContentView != null)
                {
                    return ContentView.CurrentItem;
                }
                return null;
            }
            set
            {
                if (ContentView != null)
                {
                    ContentView.CurrentItem = value;
                }
            }
        }

        protected void RaiseCurrentItemChanged()
        {
            // The local copy keeps a handler removed on another thread between the null check and
            // the call from causing a null invocation.
            EventHandler cim = currentItemChanged;
            if (cim != null)
            {
                cim(this, EventArgs.Empty);
            }
        }

        public event EventHandler CurrentItemChanged
        {
            // Lock-free add: builds a new combined delegate and swaps it in with CompareExchange,
            // retrying if another thread changed the field since it was read.
            add
            {
                EventHandler prev = currentItemChanged;
                EventHandler cur = null;
                do
                {
                    cur = prev;
                    EventHandler newValue = cur;
                    newValue += value;
                    prev = System.Threading.Interlocked.CompareExchange(ref currentItemChanged, newValue, cur);
                }
                while (prev != cur);
            }
            remove
            {
                EventHandler prev = currentItemChanged;
                EventHandler cur = null;
                do
                {
                    cur = prev;
                    EventHandler newValue = cur;
                    newValue -= value;
                    prev = System.Threading.Interlocked.CompareExchange(ref currentItemChanged, newValue, cur);
                }
                while (prev != cur);
            }
        }

        protected virtual void UpdateContentViewContent()
        {
            if (ContentView != null)
            {
                object animatedContent = content;
                if (content != null && this.ContentConverter != null)
                {
                    animatedContent = ContentConverter(content);
                }
                ContentView.Content = animatedContent;
            }
        }

        public object Content
        {
            get { return content; }
            set
            {
                // Reassigning the same instance is ignored, so changes made inside that object are
                // not pushed to the view again.
                if (content == value)
                {
                    return;
                }

                content = value;
                UpdateContentViewContent();
            }
        }

        public object View
        {
            get { return contentView; }
        }
    }
}
