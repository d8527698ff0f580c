/*
 * Base for archive tasks. The owner form is stored in the inherited ProgressView, a cancel flag is
 * exposed through accessors, and Cleanup is an empty hook that the derived tasks override to
 * remove their output.
 */
using GalroNix.Windows.Forms.Widgets;
using SevenZip;
using GalroNix.Windows.Forms;

namespace ArchiveTasks
{
    public partial class ArchiveTaskBase : TaskBase
    {
        public SessionProgressForm GetOwner()
        {
            return base.ProgressView;
        }

        public void SetOwner(SessionProgressForm form)
        {
            base.ProgressView = form;
        }

        public bool GetIsCanceled()
        {
            return isCanceled;
        }

        public void SetIsCanceled(bool value)
        {
            isCanceled = value;
        }

        public virtual void Cleanup()
        {
        }

        public ArchiveTaskBase()
        {
        }
    }
}
