using System;
using System.Windows.Forms;
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// A menu item that runs a command when clicked (one the command manager binds, or its own).
    /// </summary>
    public class CommandMenuItem : WToolStripMenuItem
    {
        /// <summary>
        /// The command run on a click besides the bound one; null for none.
        /// </summary>
        public IViewCommand Command { get; set; }

        public void SetShortcutKeys(Keys keys)
        {
            ShortcutKeys = keys;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Command != null)
            {
                Command.Execute();
            }
        }
    }
}
