/*
 * Ties a designer surface to the object given to its constructor through exf, and on close clears
 * that link and resumes what the overridden method suspended.
 */
using System;
using ji = GalroNix.Windows.Forms.Ribbons;
using br = GalroNix.Windows;

namespace App.Designer {
    public class DesignerSurface: br.oo {
        public DesignerSurface(ji.wt e): base(e) {
            e.exf = this;
        }

        protected override void OnSurfaceClosed(EventArgs e) {
            base.OnSurfaceClosed(e);

            ﭽ.exf = null;
            ﭽ.exe = false;
            ﭽ.__n14ea7a901955d74768a3ef82(false);
            azq().ResumeAll();
            ﭽ.aej();

            ﭽ.emv.Refresh();
        }

        /// <summary>
        /// Refreshes and then suspends before the base call; OnSurfaceClosed later calls ResumeAll
        /// to match this.
        /// </summary>
        protected override ji.wt __nffea3e51339ca6c6297b5d28(ji.wt e) {
            azq().Refresh();
            azq().SuspendAll();

            return base.__nffea3e51339ca6c6297b5d28(e);
        }
    }
}
