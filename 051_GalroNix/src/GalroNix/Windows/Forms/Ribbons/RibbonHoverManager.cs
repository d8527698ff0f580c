/*
 * Tracks the single ribbon item under the mouse and passes enter and leave to the hover-popup
 * manager and the tooltip manager.
 */
using GalroNix.Framework;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// 管理鼠标悬停时将执行的操作。
    /// </summary>
    /// <remarks>派生自<see cref="GalroNix.Framework.DefaultObject{T}"/>，实例已经实现。</remarks>
    public class RibbonHoverManager : DefaultObject<RibbonHoverManager>
    {
        /// <summary> 当前鼠标进入的<see cref="RibbonItem"/>。 </summary>
        public RibbonItem CurrentItem;

        /// <summary>
        /// 处理鼠标进入操作时发生的行为。
        /// </summary>
        /// <param name="item">鼠标指针移动的<see cref="RibbonItem"/></param>
        public void  OnMouseEnter(RibbonItem item)
        {
            // While RibbonDesignService.Current is set, hover enters are ignored, so no popups or
            // tooltips appear.
            if (RibbonDesignService.Current != null)
                return;
            // A repeated enter for the same item is dropped, so the downstream managers are not
            // restarted.
            if (CurrentItem == item)
                return;
            CurrentItem = item;
            RibbonItemHoverPopupManager.Default.OnMouseEnter(item);
            RibbonToolTipManager.Default.NotifyMouseEnter(item);
        }
        /// <summary>
        /// 处理鼠标退出操作时发生的行为。
        /// </summary>
        /// <param name="item">鼠标指针退出的<see cref="RibbonItem"/></param>
        public void OnMouseLeave(RibbonItem item)
        {
            // A late leave from an item that is no longer current is ignored, so it cannot clear
            // the item the mouse has just entered.
            if (CurrentItem != item)
                return;
            CurrentItem = null;
            RibbonItemHoverPopupManager.Default.OnMouseLeave(item);
            RibbonToolTipManager.Default.NotifyHideToolTip(item);
        }
    }
}
