using System;
using GalroNix.Framework;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows;
using GalroNix.Windows.Views;

namespace gy
{
    /// <summary>
    /// The base of the main window's view model: work that is queued to run when the window is
    /// idle.
    /// </summary>
    public class DocumentViewModel : AssemblyViewModelBase
    {
        /// <summary>
        /// Runs the work once the message queue is idle (Critical work runs at once).
        /// </summary>
        public static void EnqueueTask(Action task, TaskPriority priority)
        {
            if (priority == TaskPriority.Critical)
            {
                task();
                return;
            }
            DefaultObject<IdleTaskManager>.Default.RunOnce(task);
        }
    }

    /// <summary>
    /// An entry of a recent list: its name and image, and how to run it again.
    /// </summary>
    public class ImageEntry
    {
        public string Name;
        public System.Drawing.Image Image;

        /// <summary>
        /// Runs the entry again; false when it did not run.
        /// </summary>
        public Func<bool> Run;
    }

    /// <summary>
    /// The item last run from the ribbon's galleries, which the ribbon offers to repeat.
    /// </summary>
    public class ViewModelCommandSet
    {
        private ImageEntry currentItem;
        private EventHandler currentItemChanged;

        public ImageEntry GetCurrentItem()
        {
            return this.currentItem;
        }

        public void SetCurrentItem(ImageEntry item)
        {
            this.currentItem = item;
            if (this.currentItemChanged != null)
            {
                this.currentItemChanged(this, EventArgs.Empty);
            }
        }

        public void AddCurrentItemChanged(EventHandler handler)
        {
            this.currentItemChanged += handler;
        }
    }
}
