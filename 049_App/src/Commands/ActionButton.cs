/*
 * Gives ActionItem's constructors to a button: each overload fills missing arguments with empty
 * text or null and passes them on, ending in the four-argument one.
 */
using System.Drawing;
using App.Items;

namespace App.Commands
{
    public class ActionButton : ActionItem
    {
        public ActionButton()
            : this(string.Empty)
        {
        }

        public ActionButton(string text)
            : this(text, (System.EventHandler)null)
        {
        }

        public ActionButton(string text, System.EventHandler click)
            : this(text, null, click, null)
        {
        }

        public ActionButton(string text, Image image, System.EventHandler clik)
            : this(text, image, clik, null)
        {
        }

        /// <summary>
        /// The base constructor chosen here assigns a new Guid string as the key, so each button
        /// gets its own key.
        /// </summary>
        public ActionButton(string text, Image image, System.EventHandler click, object tag)
            : base(
                text, image, click, tag)
        {
        }
    }
}
