using GalroNix.WePaint;

namespace m
{
    /// <summary>
    /// An action on a document workspace (its view, dialogs and document) that returns its history
    /// step (or null).
    /// </summary>
    internal abstract class ActionBase
    {
        private readonly ActionFlags flags;

        protected ActionBase(ActionFlags flags)
        {
            this.flags = flags;
        }

        public ActionFlags Flags
        {
            get { return this.flags; }
        }

        public abstract l.ActionResult PerformAction(cx.DocumentWorkspace documentWorkspace);
    }
}
