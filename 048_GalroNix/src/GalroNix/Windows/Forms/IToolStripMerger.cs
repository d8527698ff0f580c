using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Merges the items or strips of a child view into a host.
    /// </summary>
    public interface IToolStripMerger
    {
        Control Host { get; }

        bool Merge(ToolStrip toolstrip);

        bool RevertMerge(ToolStrip toolstrip);

        void SuspendLayout();

        void ResumeLayout();
    }
}
