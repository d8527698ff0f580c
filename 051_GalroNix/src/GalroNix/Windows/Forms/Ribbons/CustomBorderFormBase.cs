/*
 * A form base that adds a sizing frame and a drop-shadow class style to its window, and keeps
 * maximizing within the working area of the screen the form is on.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class CustomBorderFormBase : Form
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams CP = base.CreateParams;
                
                // Since FormBorderStyle.None not resizable with aero
                CP.Style |= 0x00080000; // WS_SIZEBOX 
                CP.ClassStyle |= 0x00020000; // CS_DROPSHADOW 
                
                return CP;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Recomputed on every resize, so maximizing fits the form's current screen without
            // covering its taskbars.
            this.MaximizedBounds = Screen.FromControl(this).WorkingArea;
        }
    }
}
