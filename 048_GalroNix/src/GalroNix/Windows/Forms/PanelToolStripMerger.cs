/*
 * Merges non-menu tool strips into ToolStrips that it adds to a host control, and undoes those
 * merges. The first Merge of a source creates a target strip, merges the source into it, records
 * the pair in the mappings dictionary and copies the source's context menus. Each successful Merge
 * places the target to the right of the host's last child control. A failed merge stores null for
 * the source, so later Merge calls return false and RevertMerge treats it as nothing to undo. Host
 * must be set before Merge or RevertMerge is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Framework.Collections;

namespace GalroNix.Windows.Forms
{
    public class PanelToolStripMerger : IToolStripMerger
    {
        public Control Host { get; set; }

        public bool Merge(ToolStrip toolstrip)
        {
            // MenuStrip sources are refused outright and never get a mapping.
            if (toolstrip is MenuStrip)
            {
                return false;
            }

            ToolStrip targetStrip = null;
            bool newTargetStrip = false;

            if (!mappings.ContainsKey(toolstrip))
            {
                newTargetStrip = true;
                targetStrip = new ToolStrip();
                targetStrip.Name = DateTime.Now.ToString();
            }
            else
            {
                targetStrip = mappings.TryGetValue(toolstrip);

                // A null entry is left by a failed merge, so a source that failed once is never
                // retried.
                if (targetStrip == null)
                {
                    return false;
                }
            }

            // Moves the source's items into the target strip; on failure the target is discarded
            // and not added to Host.
            if (ToolStripManager.Merge(toolstrip, targetStrip))
            {
                if (newTargetStrip)
                {
                    mappings[toolstrip] = targetStrip;
                    // Only a newly created target takes the source's context menus; a reused
                    // target keeps the ones it already has.
                    targetStrip.ContextMenuStrip = toolstrip.ContextMenuStrip;
                    targetStrip.ContextMenu = toolstrip.ContextMenu;
                }

                // Positions the strip beside the last child, e.g. a last control with bounds Right
                // 200 and Top 0 puts the strip at (200, 0); with no children it keeps its default
                // location.
                var lastControl = EnumerableUtility.Last(Host.Controls) as Control;

                if (lastControl != null)
                {
                    targetStrip.Location = new Point(lastControl.Bounds.Right, lastControl.Bounds.Top);
                }

                Host.Controls.Add(targetStrip);

                return true;
            }
            else
            {
                mappings[toolstrip] = null;
                return false;
            }
        }

        public bool RevertMerge(ToolStrip toolstrip)
        {
            // A null result, as stored after a failed merge, means there is nothing to revert, so
            // success is reported.
            var targetStrip = mappings.TryGetValue(toolstrip);

            if (targetStrip == null)
            {
                return true;
            }
            else
            {
                // The argument order is the reverse of Merge: items go from the target strip back
                // to the source.
                var ok = ToolStripManager.RevertMerge(targetStrip, toolstrip);

                if (ok)
                {
                    // The target leaves Host only when the revert succeeds; its mapping is kept.
                    Host.Controls.Remove(targetStrip);
                }

                return ok;
            }
        }

        public ExDictionary<ToolStrip, ToolStrip> mappings = new ExDictionary<ToolStrip, ToolStrip>();

        public void SuspendLayout()
        {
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
    }
}
