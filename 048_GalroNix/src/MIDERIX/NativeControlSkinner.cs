using System.Windows.Forms;

namespace MIDERIX
{
    /// <summary>
    /// 控件美化类
    /// </summary>
    public class NativeControlSkinner
    {
        /// <summary>
        /// 增强TabControl美化
        /// </summary>
        /// <param name="control">要增强的Tabcontrol</param>
        public static cTabControl Extend(TabControl control)
        {
			// The Control setter attaches the new object to the handle; the caller keeps the
			// returned object and disposes it.
			var t = new cTabControl();
			t.Control = control;
			return t;
        }
    }
}
