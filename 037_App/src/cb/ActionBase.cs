using GalroNix.WePaint;

namespace cb
{
    /// <summary>
    /// An action on the active document and layer that returns its history step (or null).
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

        public abstract l.ActionResult PerformAction(cw.ActionContext context);

        /// <summary>
        /// Marks the point after which the action changes the document: its history step is made
        /// by then, and nothing before it has changed anything.
        /// </summary>
        protected void FinishTokenUpdate()
        {
        }
    }
}
