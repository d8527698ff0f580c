using System.Collections;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// One step of a ribbon merge, kept so that RevertMerge can undo it: what was done to which
    /// element, and where it was and went.
    /// </summary>
    public class MergeHistoryItem
    {
        public MergeHistoryItem(MergeAction mergeAction)
        {
            MergeAction = mergeAction;
            Index = -1;
            PreviousIndex = -1;
        }

        public MergeAction MergeAction { get; private set; }

        public RibbonElement TargetItem { get; set; }

        public int Index { get; set; }

        public IList IndexCollection { get; set; }

        public int PreviousIndex { get; set; }

        public IList PreviousIndexCollection { get; set; }

        public override string ToString()
        {
            return string.Format("{0}: {1}", MergeAction, TargetItem);
        }
    }
}
