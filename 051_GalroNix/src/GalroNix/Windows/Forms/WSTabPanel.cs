using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using GalroNix.Framework.Collections;
using System.Drawing.Design;
using GalroNix.Drawing;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms.Design;
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// 表示随 Ribbon 样式切换外观的 TabPanel。
    /// </summary>
    public class WSTabPanel : TabPanel
    {
        /// <summary>
        /// 初始化 WSTabPanel 的新实例。
        /// </summary>
        public WSTabPanel()
        {
            RibbonLayoutManager.AddStyleable(this, () =>
                {
                    // Metro style uses the Ribbon tab look. Every other style falls back to the
                    // System look.
                    if (RibbonLayoutManager.IsMetroStyle)
                        this.StyleType = TabPanelStyles.Ribbon;
                    else
                        this.StyleType = TabPanelStyles.System;
                });
        }

        /// <summary>
        /// 返回一个值，该值指示是否应保存 StyleType。 此类重写 StyleType 属性的 ShouldSerialize 方法。
        /// </summary>
        /// <returns>表示不可保存 StyleType 属性。</returns>
        public override bool ShouldSerializeStyleType()
        {
            // StyleType is always driven by the ribbon style, so saving it would only be
            // overwritten when the style is next applied.
            return false;
        }
    }
}
