using System;
using System.ComponentModel;
using System.Threading;
using System.Timers;
using GalroNix.Framework.Services;
using GalroNix.Framework.Timers;
using Timer = GalroNix.Framework.Timers.SystemTimer;

namespace GalroNix.Windows
{
    /// <summary>
    /// <see cref="T:GalroNix.Windows.ITimeService">时间服务</see> 的扩展成员。
    /// </summary>
    public static class TimeService
    {
        /// <summary>
        /// Resolved once, when the class is first used. Only the UITimer methods go through this
        /// service; SystemTimer and ThreadTimer are constructed directly.
        /// </summary>
        static ITimeService service = IocService.Get<ITimeService>();

        /// <summary>
        /// 系统计时器 <see cref="T:GalroNix.Framework.Timers.SystemTimer">SystemTimer</see>。
        /// </summary>
        /// <remarks>
        /// 其最小的计时单位为 1 毫秒。
        /// </remarks>
        /// <returns>
        /// 系统计时器。
        /// </returns>
        public static ITimer SystemTimer()
        {
            return new Framework.Timers.SystemTimer();
        }

        /// <summary>
        /// 线程计时器 <see cref="T:GalroNix.Framework.Timers.ThreadTimer">ThreadTimer</see>。
        /// </summary>
        /// <remarks>
        /// 其内置的延时最小计数单位为 1 毫秒。
        /// </remarks>
        /// <returns>
        /// 线程计时器。
        /// </returns>
        public static ITimer ThreadTimer()
        {
            return new Framework.Timers.ThreadTimer();
        }

        /// <summary>
        /// 用于用户界面的 Windows 定时器 <see cref="T:System.Windows.Forms.Timer">Timer</see>。
        /// </summary>
        /// 
        /// <remarks>
        /// 其最小的计时单位为 1 毫秒。
        /// </remarks>
        /// 
        /// <returns>
        /// 用于用户界面的 Windows 定时器。
        /// </returns>
        public static ITimer UITimer()
        {
            // Each call returns whatever timer the resolved service creates.
            return service.UITimer();
        }

        /// <summary>用于用户界面的 Windows 定时器 <see cref="T:System.Windows.Forms.Timer" />。</summary>
        /// <returns>用户界面 Windows 定时器。</returns>
        /// <param name="container">时间服务器的容器</param>
        /// <remarks>此方法的原本作用与 <see cref="UITimer()" /> 完全一致，并且其最小的计时单位为 1 毫秒。额外的，用户可以提供一个时间服务应用的容器，以便
        /// 该容器能够关联和掌控时间服务器的生命周期。</remarks>
        public static ITimer UITimer(IContainer container)
        {
            return service.UITimer(container);
        }

        /// <summary>
        /// 创建一个包含 <see cref="UITimer()">UITimer</see> 的 <see cref="GalroNix.Windows.DelayTask">DelayTask</see> 。
        /// </summary>
        /// <param name="delay">延迟毫秒</param>
        /// <param name="action">执行函数</param>
        /// <returns><see cref="GalroNix.Windows.DelayTask">DelayTask</see> 实例</returns>
        public static DelayTask CreateUIDelayTask(int delay = 0, Action action = null)
        {
            // Each call builds a new task with its own UI timer. A delay of 0 and a null action
            // are the defaults when omitted.
            return new DelayTask
                {
                    Timer = UITimer(),
                    Delay = delay,
                    Action = action
                };
        }
    }
}
