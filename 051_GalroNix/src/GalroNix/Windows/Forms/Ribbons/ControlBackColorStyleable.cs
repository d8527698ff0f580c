using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// 表示控件的BackColor会随着<see cref="RibbonForm.ColorTable"/>的变化而变化的Control。
    /// </summary>
    /// <remarks>派生自<see cref="ControlStyleable"/>。</remarks>
    public class ControlBackColorStyleable : ControlStyleable
    {
        /// <summary>
        /// 用于指定<see cref="ControlBackColorStyleable"/>要处理的<see cref="Control"/>的构造函数。
        /// </summary>
        /// <param name="control">此<see cref="ControlStyleable"/> 要处理的 <see cref="Control"/>。</param>
        public ControlBackColorStyleable(Control control)
        {
            // The target is set once here. DoUpdate then writes the colour to it on each theme
            // update.
            this.Target = control;
        }
        /// <summary>
        /// 将<see cref="RibbonLayoutManager.DefaultFormBackColor"/>赋值给<see cref="Control.BackColor"/>属性。
        /// </summary>
        protected override void DoUpdate()
        {
            base.DoUpdate();
            // The base update runs first, then the form's default back colour for the current
            // theme overwrites the control's BackColor.
            Target.BackColor = RibbonLayoutManager.DefaultFormBackColor;
        }
    }
}
