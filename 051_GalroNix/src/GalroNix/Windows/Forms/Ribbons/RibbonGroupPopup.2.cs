/*
 * Popup that shows a RibbonGroup's content and links itself to the group for as long as it is
 * open. InitPopupGroup refreshes the owner and then suspends it before the base class builds the
 * popup's group. OnClosed undoes this: it clears the group's popup state and pressed look, resumes
 * the owner, and repaints the group's canvas.
 */
using System;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// 表示一个带有关闭按钮和标题的 Popup。
    /// </summary>
    public class RibbonGroupPopup : RibbonGroupPopupBase
    {
        /// <summary>
        /// 初始化 RibbonGroupPopup 的新实例。
        /// </summary>
        /// <param name="group">用于创建弹出内容的 RibbonGroup。</param>
        public RibbonGroupPopup(RibbonGroup group) : base(group)
        {
            // Registering here lets the group reach its open popup. OnClosed clears this link.
            group.PopUp = this;
        }
        /// <summary>
        /// 弹出窗体关闭时触发的方法。
        /// </summary>
        /// <param name="e">包含被引发的 RibbonGroup.Closed 事件的事件数据。</param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            _group.PopUp = null;
            _group.PopupShowed = false;
            _group.SetPressed(false);
            // Pairs with the SuspendAll in InitPopupGroup, so the owner stays suspended only while
            // the popup is open.
            owner.ResumeAll();
            _group.NotifyOwnerRegionsChanged();
            _group.Canvas.Refresh();
        }
        /// <summary>
        /// 初始化将要显示的区域。
        /// </summary>
        protected override RibbonGroup InitPopupGroup(RibbonGroup group)
        {
            owner.Refresh();
            owner.SuspendAll();
            return base.InitPopupGroup(group);
        }
    }
}
