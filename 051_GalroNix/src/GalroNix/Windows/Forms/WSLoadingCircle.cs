/*
 * Loading-circle control whose spinner colour follows the ribbon style. The constructor registers
 * a callback with RibbonLayoutManager that recomputes the colour. Color is never serialized, and
 * BackColor is hidden from designer serialization.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using System.ComponentModel;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// 表示一个正在加载的圆圈控件。
    /// </summary>
    public class WSLoadingCircle : LoadingCircle
    {
        /// <summary>
        /// 初始化<see cref="WSLoadingCircle"/>的新实例。
        /// </summary>
        public WSLoadingCircle()
        {
            this.BackColor = Color.Transparent;
            // The callback is stored by RibbonLayoutManager, which decides when it runs.
            Ribbons.RibbonLayoutManager.AddStyleable(this, () =>
                {
                    UpdateColor();
                });
        }
        private void UpdateColor()
        {
            this.Color = GetColorToUpdate();
        }

        private Color GetColorToUpdate()
        {
            // Metro maps to RibbonMetroColorTable.Blue, blue to SkyBlue and black to White. Any
            // other style keeps the current Color unchanged.
            if (Ribbons.RibbonLayoutManager.IsMetroStyle)
                return Ribbons.RibbonMetroColorTable.Blue;
            else if (Ribbons.RibbonLayoutManager.IsBlueStyle)
                return Color.SkyBlue;
            else if (Ribbons.RibbonLayoutManager.IsBlackStyle)
                return Color.White;
            else
                return this.Color;
        }

        /// <summary>
        /// 获取或设置控件的背景色。此功能已隐藏。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }
        /// <summary>
        /// 指示是否应序列化 Color 属性。
        /// </summary>
        /// <returns>始终返回 false，颜色由当前样式决定。</returns>
        public override bool ShouldSerializeColor()
        {
            // Returning false stops the designer from saving a colour, because the style callback
            // sets it.
            return false;
        }
    }
}
