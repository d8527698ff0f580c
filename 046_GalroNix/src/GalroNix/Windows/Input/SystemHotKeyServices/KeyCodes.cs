/*
 * Translates between HotKeyModifier flags and WinForms Keys modifier bits, and tests for single
 * modifiers. Each ConvertModifier overload maps Alt, Control and Shift one to one. Win maps to and
 * from Keys.LWin, which is a key code value rather than a modifier flag. GetKeyText builds display
 * text from the converted Keys value and the virtual key.
 */
using System.Windows.Forms;
using GalroNix.Framework.Collections;
namespace GalroNix.Windows.Input.SystemHotKeyServices
{
    /// <summary>
    /// 虚拟键代码和功能键
    /// </summary>
    public class KeyCodes
    {
        /// <summary>
        /// True when all bits of modifier are in modifiers. A modifier whose value is zero always
        /// matches.
        /// </summary>
        public static bool ContainsModifier(HotKeyModifier modifiers, HotKeyModifier modifier)
        {
            if ((modifiers & modifier) == modifier)
            {
                return true;
            }
            return false;
        }

        public static bool ContainsAlt(HotKeyModifier modifiers)
        {
            return ContainsModifier(modifiers, HotKeyModifier.Alt);
        }

        public static bool ContainsControl(HotKeyModifier modifiers)
        {
            return ContainsModifier(modifiers, HotKeyModifier.Control);
        }

        public static bool ContainsShift(HotKeyModifier modifiers)
        {
            return ContainsModifier(modifiers, HotKeyModifier.Shift);
        }

        public static bool ContainsWin(HotKeyModifier modifiers)
        {
            return ContainsModifier(modifiers, HotKeyModifier.Win);
        }

        /// <summary>
        /// Example: Alt and Shift give Keys.Alt|Keys.Shift. Win ORs Keys.LWin, a key code, into the
        /// result.
        /// </summary>
        public static Keys ConvertModifier(HotKeyModifier modifier)
        {
            Keys keys = Keys.None;
            if ((modifier & HotKeyModifier.Alt) == HotKeyModifier.Alt)
            {
                keys |= Keys.Alt;
            }
            if ((modifier & HotKeyModifier.Control) == HotKeyModifier.Control)
            {
                keys |= Keys.Control;
            }
            if ((modifier & HotKeyModifier.Shift) == HotKeyModifier.Shift)
            {
                keys |= Keys.Shift;
            }
            if ((modifier & HotKeyModifier.Win) == HotKeyModifier.Win)
            {
                keys |= Keys.LWin;
            }
            return keys;
        }

        public static HotKeyModifier ConvertModifier(Keys modifier)
        {
            HotKeyModifier hotKeyModifier = HotKeyModifier.None;
            if ((modifier & Keys.Alt) == Keys.Alt)
            {
                hotKeyModifier |= HotKeyModifier.Alt;
            }
            if ((modifier & Keys.Control) == Keys.Control)
            {
                hotKeyModifier |= HotKeyModifier.Control;
            }
            if ((modifier & Keys.Shift) == Keys.Shift)
            {
                hotKeyModifier |= HotKeyModifier.Shift;
            }
            // Win is detected when all bits of the LWin key code are present, using the same mask
            // test as the real modifier flags.
            if ((modifier & Keys.LWin) == Keys.LWin)
            {
                hotKeyModifier |= HotKeyModifier.Win;
            }

            return hotKeyModifier;
        }
        /// <summary>
        /// Gets the key text.
        /// 得到显示的键盘文本
        /// </summary>
        /// <param name="modifiers">The modifiers.</param>
        /// <param name="virtualKey">The virtual key.</param>
        /// <returns></returns>
        public static string GetKeyText(HotKeyModifier modifiers, Keys virtualKey)
        {
            // Uses enum ToString on both parts. For example, no modifiers with F5 gives "None +
            // F5".
            return string.Format("{0} + {1}", ConvertModifier(modifiers).ToString(), virtualKey.ToString());
        }

    }
}
