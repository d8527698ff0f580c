/*
 * Lets a ToolStrip host take in merged items from other tool strips and still open each item's own
 * context menu on right-click. Setting Host hooks the Opening event of the host's context menu,
 * and installs MockContextMenu first when the host has none. Merge records each incoming item's
 * source strip in mappings before ToolStripManager moves the items. When the menu opens, the
 * handler finds the item under the mouse and looks up where it came from. It then lets the host
 * menu open, suppresses it, or cancels it and shows the source strip's menu instead. Host must be
 * set before Merge, RevertMerge or a right-click.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Framework.Collections;
using System.Diagnostics.Contracts;

namespace GalroNix.Windows.Forms
{
    // 因为支持伪 ContextMenus
    public class SimpleToolStripMerger : IToolStripMerger
    {
        public ToolStrip Host {
            get { return host; }
            set
            {
                if (host == value) { return; }
                // Detach from the old host first: remove the handler and take back the mock menu,
                // but leave alone any context menu the old host had of its own.
                if (host != null && host.ContextMenuStrip != null)
                {
                    host.ContextMenuStrip.Opening -= new CancelEventHandler(ContextMenuStrip_Opening);
                    if (host.ContextMenuStrip == MockContextMenu)
                    {
                        host.ContextMenuStrip = null;
                    }
                }

                host = value;

                if (host != null)
                {
                    // A host with no menu gets the mock so right-clicks still raise Opening; a
                    // host with its own menu keeps it, and the handler attaches to that menu.
                    if (host.ContextMenuStrip == null)
                    {
                        host.ContextMenuStrip = MockContextMenu;
                    }

                    host.ContextMenuStrip.Opening += new CancelEventHandler(ContextMenuStrip_Opening);
                }
            }
        }
        ToolStrip host;

        // 为了实现 ContextMenu 的支持，需要有一个 ToolStripMenuItem 与 ContextMenu 的匹配
        // 用于接受主窗口的鼠标右键激活
        public ContextMenuStrip MockContextMenu
        {
            // Created on first access; the single placeholder label keeps the strip from being
            // empty.
            get
            {
                if (mock == null)
                {
                    mock = new ContextMenuStrip();
                    mock.Items.Add(new ToolStripLabel("mock"));

                }
                return mock;
            }
        }

        ContextMenuStrip mock;

        void ContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // MousePosition is in screen coordinates, so it is converted to the host's client
            // space before finding the nearest item; with no item there, the menu opens unchanged.
            ToolStripItem item = ToolStripUtility.GetNearestItem(Host, Host.PointToClient(System.Windows.Forms.Control.MousePosition));
            if (item == null) { return; }

            ToolStrip originalOwner = GetOriginalOwner(item);
            // Items native to the host: the mock has nothing real to show and is cancelled, while
            // a host's own menu opens normally.
            if (originalOwner == Host)
            {
                if (Host.ContextMenuStrip == MockContextMenu)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // Merged items: the host menu is always cancelled, and the source strip's menu, if
                // it has one, is shown at the cursor instead.
                e.Cancel = true;
                if (originalOwner.ContextMenuStrip != null)
                {
                    originalOwner.ContextMenuStrip.Show(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Maps each merged item to the strip it came from; saving the same item again overwrites
        /// the earlier entry.
        /// </summary>
        public ExDictionary<ToolStripItem, ToolStrip> mappings = new ExDictionary<ToolStripItem, ToolStrip>();

        public void SaveOriginalOwner(ToolStrip toolstrip)
        {
            foreach (ToolStripItem item in toolstrip.Items)
            {
                mappings[item] = toolstrip;
            }
        }

        /// <summary>
        /// Falls back to item.Owner when no mapping is found, so items that were never merged
        /// resolve to their current owner.
        /// </summary>
        public ToolStrip GetOriginalOwner(ToolStripItem item)
        {
            var result = mappings.TryGetValue(item);
            if (result == null)
            {
                result = item.Owner;
            }
            return result;
        }

        public bool Merge(ToolStrip toolstrip)
        {
            // 避免合并 ContextMenu
            bool childIsMenu = toolstrip is MenuStrip;
            bool parentIsMenu = Host is MenuStrip;
            // A MenuStrip only merges into a MenuStrip, and a plain ToolStrip only into a
            // non-MenuStrip host; a mismatch returns false without touching either strip.
            if (childIsMenu != parentIsMenu)
            {
                return false;
            }

            // Owners must be recorded before the merge moves the items into Host.
            SaveOriginalOwner(toolstrip);
            if (ToolStripManager.Merge(toolstrip, Host))
            {
                // If the source still has items after the first merge, menu items with sub-items
                // are switched to Append and merged again; the result of this second pass is not
                // checked.
                if (toolstrip.Items.Count > 0)
                {
                    foreach (ToolStripItem item in toolstrip.Items)
                    {
                        if (item is ToolStripMenuItem && (item as ToolStripMenuItem).DropDownItems.Count > 0)
                        {
                            item.MergeAction = MergeAction.Append;
                        }
                    }
                    ToolStripManager.Merge(toolstrip, Host);
                }
                return true;
            }
            return false;
        }

        public bool RevertMerge(ToolStrip toolstrip)
        {
            // Arguments go in target-then-source order, the reverse of Merge.
            return ToolStripManager.RevertMerge(Host, toolstrip);
        }

        public void SuspendLayout()
        {
            // Null-safe wrapper; each SuspendLayout should be paired with a ResumeLayout on the
            // same host.
            if (Host != null)
            {
                Host.SuspendLayout();
            }
        }

        public void ResumeLayout()
        {
            if (Host != null)
            {
                Host.ResumeLayout();
            }
        }

        /// <summary>
        /// Exposes the same ToolStrip through the interface, typed as a Control.
        /// </summary>
        Control IToolStripMerger.Host {
            get {
                return this.Host;
            }
        }
    }
}
