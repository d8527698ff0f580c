/*
 * Builds a menu strip that can never be shown: it starts invisible, and every later visibility
 * request is forced to false.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class NoopMenuStrip : MenuStrip
    {
        public NoopMenuStrip()
        {
            Visible = false;
        }

        protected override void SetVisibleCore(Boolean visible)
        {
            visible = false;
            base.SetVisibleCore(visible);
        }
    }

}
