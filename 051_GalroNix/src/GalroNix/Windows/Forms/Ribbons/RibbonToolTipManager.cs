/*
 * Shows and hides one shared SuperToolTipWindow for ribbon items, using two timer-driven delay
 * tasks: show after 500 ms and hide after 150 ms. NotifyMouseEnter records the item and, if it has
 * anything to show, starts the show delay. NotifyHideToolTip clears the item, cancels a pending
 * show and starts the hide delay. When the mouse moves to a new item while a hide is still
 * pending, the tooltip switches at once without waiting again. ShowAndHide skips the show delay
 * and schedules its own one-off hide.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GalroNix.Drawing;
using GalroNix.Framework;
using GalroNix.Windows.Forms.Ribbons.Properties;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// 实现显示或隐藏ToolTip的逻辑。
    /// </summary>
    /// <remarks>
    /// 派生自<see cref="DefaultObject{T}"/>。
    /// </remarks>
    public class RibbonToolTipManager : DefaultObject<RibbonToolTipManager>
    {
        private SuperToolTipWindow tooltipWindow;
        /// <summary>
        /// 当前使用的<see cref="RibbonItem"/>。
        /// </summary>
        public RibbonItem currentItem;

        private GalroNix.Windows.DelayTask showTask;
        private GalroNix.Windows.DelayTask hideTask;
        /// <summary>
        /// 初始化<see cref="RibbonToolTipManager"/>的新实例。
        /// </summary>
        public RibbonToolTipManager()
        {
            tooltipWindow = new SuperToolTipWindow();
            // With AutoClose off, the window closes only through DoHideToolTip.
            tooltipWindow.AutoClose = false;
            InitializeShowTask();
            InitializeHideTask();
        }
        /// <summary>
        /// 鼠标进入一个<see cref="RibbonItem"/>时触发的方法。
        /// </summary>
        /// <param name="item">触发此方法的<see cref="RibbonItem"/></param>
        public void NotifyMouseEnter(RibbonItem item)
        {
            // Re-entering the current item keeps the running timers instead of restarting the 500
            // ms wait.
            if (currentItem == item)
                return;
            currentItem = item;
            // currentItem is set even when no tooltip is needed, so a later hide request for the
            // previous item is ignored.
            if (NeedTooltip(currentItem))
                StartTooltip();
        }
        private bool NeedTooltip(RibbonItem item)
        {
            if (item == null)
                return false;
            // A tooltip is needed for a compact item that has VisualText, for a RibbonButton with
            // a shortcut, or for any item with a description or title. Null yields false.
            if (item.SizeMode == RibbonElementSizeMode.Compact && !string.IsNullOrEmpty(item.VisualText))
                return true;
            if (item is RibbonButton && ((RibbonButton)item).Shortcut != Keys.None)
                return true;
            if (!string.IsNullOrEmpty(item.GetToolTipDescription()) || !string.IsNullOrEmpty(item.ToolTipTitle))
                return true;
            return false;
        }
        /// <summary>
        /// 显示某个<see cref="RibbonItem"/>的ToolTip。
        /// </summary>
        /// <param name="item">需要显示ToolTip的<see cref="RibbonItem"/>。</param>
        /// <remarks>
        ///  根据条件决定是否真的显示ToolTip。
        /// </remarks>
        public void Show(RibbonItem item)
        {
            NotifyMouseEnter(item);
        }

        /// <summary>
        /// 显示指定的 RibbonItem，并等待指定的时间自动隐藏 ToolTip。
        /// </summary>
        /// <param name="item"> 工具提示的目标 RibbonItem。</param>
        /// <param name="hideDelay">多久后自动隐藏 ToolTip。</param>
        public void ShowAndHide(RibbonItem item, int hideDelay = 5000)
        {
            // currentItem is set even when NeedTooltip is false, replacing whatever item was
            // tracked before.
            currentItem = item;
            Point location;

            if (NeedTooltip(currentItem))
            {
                // The tooltip is anchored at the item's bottom-left corner, converted from canvas
                // to screen coordinates, not at the mouse.
                location = item.Canvas.PointToScreen(item.Bounds.BottomLeft());
                ShowToolTip(location);

                // The variable is declared first so the lambda can capture it and dispose its own
                // task after it fires.
                DelayTask task = null;
                task = CreateUIDelayTask(hideDelay, () =>
                    {
                        // This hides only if the item is still current. If the mouse has moved to
                        // another item, that item's tooltip is left alone.
                        NotifyHideToolTip(item);
                        task.Dispose();
                    });
                task.Start(false);
            }
        }

        private void InitializeShowTask()
        {
            // The 500 ms show delay runs the parameterless ShowToolTip, which reads currentItem
            // when the timer fires.
            showTask = CreateUIDelayTask(500, ShowToolTip);
        }

        /// <summary>
        /// 创建用于指定UI操作的<see cref="DelayTask"/>。
        /// </summary>
        /// <param name="delay">执行的延时（毫秒）</param>
        /// <param name="action">要执行的UI操作</param>
        /// <returns>创建的延时操作<see cref="DelayTask"/>。</returns>
        public static DelayTask CreateUIDelayTask(int delay, System.Action action)
        {
            // Each call creates a new task with its own FormTimer. The caller owns the task, and
            // one-off tasks must be disposed, as ShowAndHide does.
            DelayTask task = new DelayTask();
            task.Timer = new FormTimer();
            task.Delay = delay;
            task.Action = action;
            return task;
        }

        /// <summary>
        /// 智能的开始或者重新计时切换ToolTip的显示。
        /// </summary>
        private void StartTooltip()
        {
            // A pending hide means the window is still visible from the previous item. Example:
            // leave A, then enter B within 150 ms; the hide is cancelled and B's content replaces
            // A's at once.
            if (hideTask.IsWaiting && currentItem != null)
            {
                hideTask.Cancel();
                showTask.Execute();
            }
            else
            {
                // In every other case the 500 ms show delay starts from zero.
                showTask.Start(true);
            }
        }
        /// <summary>
        /// 显示在当前鼠标位置的ToolTip。
        /// </summary>
        private void ShowToolTip()
        {
            // currentItem may have been cleared between scheduling and firing, so nothing is
            // shown.
            if (currentItem == null)
                return;

            Point location = CalculateToolTipLocation(currentItem);

            ShowToolTip(location);
        }

        private void ShowToolTip(Point location)
        {
            if (currentItem == null)
                return;

            SuperToolTipInfo info = GenerateToolTipInfo(currentItem);

            tooltipWindow.TooltipInfo = info;

            // An already visible window is only moved and refilled, which avoids a
            // close-and-reopen flicker when switching items.
            if (!tooltipWindow.Visible)
                tooltipWindow.Show(location);
            else
                tooltipWindow.Location = location;
        }
        /// <summary>
        /// 计算工具提示的弹出位置。
        /// </summary>
        /// <param name="item">工具提示的目标 RibbonItem</param>
        /// <returns>工具提示弹出位置。</returns>
        private Point CalculateToolTipLocation(RibbonItem item)
        {
            Point point;
            RibbonToolTipLocationMode mode = item.ToolTipLocationMode;
            switch (mode)
            {
                case RibbonToolTipLocationMode.CanvasRight:
                    // CanvasRight keeps the item's top in screen coordinates and moves X to the
                    // canvas's right edge.
                    point = item.Canvas.PointToScreen(item.Location);
                    Rectangle bounds = item.Canvas.BoundsInScreen();
                    point.X = bounds.Right;
                    break;
                case RibbonToolTipLocationMode.CanvasBottom:
                    // CanvasBottom keeps the item's left in screen coordinates and moves Y to the
                    // canvas's bottom edge.
                    point = item.Canvas.PointToScreen(item.Location);
                    point.Y = item.Canvas.BoundsInScreen().Bottom;
                    break;
                case RibbonToolTipLocationMode.Auto:
                default:
                    // Auto and any unknown mode offset the mouse by 15 px on each axis. Example:
                    // mouse at (200,300) gives (215,315).
                    point = Control.MousePosition;
                    Size defaultOffset = new Size(15, 15);
                    point.X += defaultOffset.Width;
                    point.Y += defaultOffset.Height;
                    break;
            }
            return point;
        }

        /// <summary>
        /// 根据<see cref="RibbonItem"/>中的字段生成ToolTip的内容字段。
        /// </summary>
        /// <param name="item">要呈现的RibbonItem对象。</param>
        /// <returns>生成的SuperToolTipInfo对象。</returns>
        /// <remarks>
        /// 生成后需要将SuperToolTipInfo赋值给SuperToolTipWindow的TooltipInfo属性才可显示。
        /// </remarks>
        public SuperToolTipInfo GenerateToolTipInfo(RibbonItem item)
        {
            string header = item.ToolTipTitle;

            // The header falls back to Text when ToolTipTitle is null or empty.
            if (string.IsNullOrEmpty(header)) header = item.Text;

            if (item is RibbonButton)
            {
                RibbonButton button = item as RibbonButton;
                string shortcutString = ShortcutUtility.GetShortcutString(button.Shortcut);
                // A non-empty shortcut string s is appended as " (s)", so "Save" becomes "Save
                // (s)".
                if (!string.IsNullOrEmpty(shortcutString))
                    header += " ("+shortcutString+")";
            }

            SuperToolTipInfo info = new SuperToolTipInfo();
            info.HeaderText = header;

            if (item.HelpAvailable)
            {
                info.FooterText = Resources.PressF1ForMoreHelp;
                info.FooterImage = Resources.HelpSmall;
            }
            if (!string.IsNullOrEmpty(item.HintToEnable))
            {
                // When help is unavailable, FooterText is still null here. Because string
                // concatenation treats null as empty, the footer then starts with the two line
                // breaks.
                info.FooterText += "\r\n\r\n" +
                    String.Format(Resources.HintToEnableFormat, item.HintToEnable);
            }

            info.BodyText = item.GetToolTipDescription();
            // The as-cast gives null for an image that is not a Bitmap, so no body image is shown.
            info.BodyImage = item.ToolTipImage as Bitmap;
            return info;
        }
        /// <summary>
        /// 使某个<see cref="RibbonItem"/>的ToolTip隐藏。
        /// </summary>
        /// <param name="item">需要隐藏ToolTip的<see cref="RibbonItem"/>。</param>
        public void NotifyHideToolTip(RibbonItem item)
        {
            // Hide requests for any item other than the current one are ignored.
            if (currentItem != item)
                return;
            currentItem = null;
            BeginHideToolTip();
        }

        private void BeginHideToolTip()
        {
            // Cancelling first ensures a tooltip still waiting on its 500 ms delay never appears.
            // The hide timer starts only if the window is showing.
            showTask.Cancel();
            if (tooltipWindow.Visible)
                hideTask.Start(true);
        }
        private void InitializeHideTask()
        {
            hideTask = CreateUIDelayTask(150, DoHideToolTip);
        }
        private void DoHideToolTip()
        {
            tooltipWindow.Close();
        }
    }
}
