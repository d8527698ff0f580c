/*
 * A command bottom bar whose CreateButton override makes WSButton instances instead of the base
 * type.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class WSCommandBottomBar : CommandBottomBar
    {
        /// <summary>
        /// 创建<see cref="WButton"/>实例
        /// </summary>
        /// <returns></returns>
        protected override WButton CreateButton()
        {
            return new WSButton();
        }
    }
}
