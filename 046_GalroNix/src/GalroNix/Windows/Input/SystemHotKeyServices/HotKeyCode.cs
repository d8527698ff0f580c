/*
 * Holds one hot-key combination: a key plus Alt, Ctrl, Shift and Win flags, each with its own
 * read/write property. IsValid requires both a key and at least one modifier. KeyText renders the
 * combination for display. SetModifiers fills the Alt, Ctrl and Shift flags from a Keys modifier
 * mask, and Init copies all five parts from another instance.
 */
using GalroNix.Framework;
using GalroNix.Framework.ComponentModel;
using System.Windows.Forms;
namespace GalroNix.Windows.Input.SystemHotKeyServices
{
	public class HotKeyCode
	{
        #region 属性 //////////////////////////////////
        
        
        protected Keys keyChar;
        protected bool isAlt;
        protected bool isControl;
        protected bool isShift;
        protected bool isWin;
        
        /// <summary>
        /// Example: F5 alone is invalid because no modifier is set. Ctrl+F5 is valid. Ctrl with
        /// Keys.None is invalid.
        /// </summary>
        public bool IsValid
        {
        	get
        	{
                if (keyChar == Keys.None)
                    return false;
                if (!HasModifier)
                    return false;
                return true;
        	}
        }
        /// <summary>
        /// Gets a value indicating whether this instance has modifier.
        /// 任一功能键
        /// </summary>
        /// <value><c>true</c> if this instance has modifier; otherwise, <c>false</c>.</value>
        public bool HasModifier
        {
            get
            {
                if (isAlt)
                    return true;
                if (isControl)
                    return true;
                if (isShift)
                    return true;
                if (isWin)
                    return true;
                return false;
            }
        }
        /// <summary>
        /// 显示为文本格式
        /// </summary>
        public string KeyText
        {
            get
            {
				// Modifiers are always written in the fixed order Ctrl, Alt, Shift, Win, each
				// followed by " + ". For example, Ctrl and Shift with F5 give "Ctrl + Shift + "
				// followed by F5's converted text. With no key, the text ends in the trailing " +
				// ", and with nothing set it is empty.
				string txt = "";
				if ( isControl )
					txt += "Ctrl + ";
				if ( isAlt )
					txt += "Alt + ";
				if ( isShift )
					txt += "Shift + ";
				if ( isWin )
					txt += "Win + ";
                if (keyChar != Keys.None)
                    txt += DefaultObject<TypeStringConvertManager>.Default.ConvertTo(keyChar);

				return txt;
            }
        }
        public void Reset()
        {
            keyChar = Keys.None;
            isAlt = false;
            isControl = false;
            isShift = false;
            isWin = false;
        }
        /// <summary>
        /// Alt, Ctrl and Shift are overwritten, so they are cleared when absent from the mask. Win
        /// is left unchanged because Keys has no Win modifier flag.
        /// </summary>
        public void SetModifiers(Keys modifiers)
        {
            isAlt = ContainsAlt(modifiers);
            isControl = ContainsControl(modifiers);
            isShift = ContainsShift(modifiers);
        }
        /// <summary>
        /// True only when every bit of modifier is set in modifiers. With modifier Keys.None it is
        /// always true.
        /// </summary>
        public static bool ContainsKeys(Keys modifiers,Keys modifier)
        {
            if ((modifiers & modifier) == modifier)
            {
                return true;
            }
            return false;
        }
        public static bool ContainsAlt(Keys modifiers)
        {
            return ContainsKeys(modifiers, Keys.Alt);
        }
        public static bool ContainsControl(Keys modifiers)
        {
            return ContainsKeys(modifiers, Keys.Control);
        }
        public static bool ContainsShift(Keys modifiers)
        {
            return ContainsKeys(modifiers, Keys.Shift);
        }
        public Keys KeyChar
        {
            get { return this.keyChar; }
            set { this.keyChar = value; }
        }
        public bool Alt
        {
            get { return this.isAlt; }
            set { this.isAlt = value; }
        }
        public bool Control
        {
            get { return this.isControl; }
            set { this.isControl = value; }
        }
        public bool Shift
        {
            get { return this.isShift; }
            set { this.isShift = value; }
        }
        public bool Win
        {
            get { return this.isWin; }
            set { this.isWin = value; }
        }
        #endregion //属性
        #region 初始化 ////////////////////////////////
        /// <summary>
        /// Copies all five parts from hotKeyCode. A null argument throws NullReferenceException.
        /// </summary>
        public void Init(HotKeyCode hotKeyCode)
        {
            keyChar = hotKeyCode.KeyChar;
            isAlt = hotKeyCode.Alt;
            isShift = hotKeyCode.Shift;
            isWin = hotKeyCode.Win;
            isControl = hotKeyCode.Control;
        }

        #endregion //初始化
		#region 类初始化
		public HotKeyCode()
		{
		}
		#endregion
	}
}
