using SevenZip;
using GalroNix.Windows.Forms;

namespace ArchiveTasks
{
    public partial class ArchiveTaskBase : TaskBase
    {
        public TaskProgressForm GetOwner()
        {
            return base.GetForm();
        }

        public void SetOwner(TaskProgressForm form)
        {
            base.SetForm(form);
        }

        public bool GetIsCanceled()
        {
            return isCanceled;
        }

        public void SetIsCanceled(bool value)
        {
            isCanceled = value;
        }

        /// <summary>
        /// Does nothing here; the derived tasks shown override it to delete their Output after
        /// cancellation.
        /// </summary>
        public virtual void Cleanup()
        {
        }

        public ArchiveTaskBase()
        {
        }
    }
}
