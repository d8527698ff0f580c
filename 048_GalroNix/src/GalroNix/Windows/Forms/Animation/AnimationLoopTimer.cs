/*
 * Runs an animation by calling OnIntervalExecute over and over on the UI thread until it is
 * stopped. Start sets the enabled flag, stamps the inherited previousTime and starts a WinForms
 * timer. The timer's first Tick stops the timer and enters StartLoop. StartLoop pumps messages,
 * sleeps Interval milliseconds, fires OnIntervalExecute and pumps again for as long as enabled
 * stays true.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace GalroNix.Windows.Forms.Animation
{
    /// <summary>
    /// 动画循环计时器。
    /// </summary>
    public class AnimationLoopTimer : AnimationTimerBase
    {
        #region 字段

        private int interval;
        private bool enabled;
        private System.Windows.Forms.Timer timer;

        #endregion

        #region 公共构造函数

        /// <summary>
        /// 创建动画循环计时器。
        /// </summary>
        public AnimationLoopTimer()
        {
        }

        #endregion

        #region 公共属性

        /// <summary>
        /// 设置或返回动画播放的延迟时间。
        /// </summary>
        public override int Interval
        {
            get
            {
                return this.interval;
            }
            set
            {
                if (this.interval == value)
                {
                    return;
                }
                // StartLoop reads Interval before every sleep, so a new value applies from the
                // next iteration. The WinForms timer's interval is copied only when that timer is
                // first created.
                this.interval = value;
            }
        }
        /// <summary>
        /// 设置或返回一个值，该值用指定动画计时器是否被激活。
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return this.enabled;
            }
            set
            {
                if (this.enabled == value)
                {
                    return;
                }
                if (value)
                {
                    this.Start();
                }
                else
                {
                    this.Stop();
                }
            }
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 开始动画计时。
        /// </summary>
        public override void Start()
        {
            // Calling Start while running does nothing, so no second timer start or nested loop
            // begins.
            if (this.enabled)
            {
                return;
            }
            this.enabled = true;
            this.previousTime = System.DateTime.Now;
            this.StartTimer();
        }
        /// <summary>
        /// 停止动画计时。
        /// </summary>
        public override void Stop()
        {
            // Only clears the flag; StartLoop checks it at the top of each pass, so the pass in
            // progress, including its OnIntervalExecute call, still completes.
            this.enabled = false;
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// Blocks its caller, normally the Tick handler on the UI thread, until enabled is false.
        /// The DoEvents calls let other messages, such as one that leads to Stop, be handled
        /// meanwhile.
        /// </summary>
        protected void StartLoop()
        {
            while (enabled)
            {
                Application.DoEvents();
                Thread.Sleep(this.Interval);
                OnIntervalExecute();
                Application.DoEvents();
            }
        }

        #endregion

        #region 事件处理函数

        private void timer_Tick(object sender, System.EventArgs e)
        {
            // Stopping first makes the timer a one-shot trigger, and the loop drives every later
            // tick.
            this.timer.Stop();
            this.StartLoop();
        }

        private void StartTimer()
        {
            // The timer and its Tick handler are created once, so repeated Start calls reuse them
            // without stacking handlers.
            if (this.timer == null)
            {
                this.timer = new System.Windows.Forms.Timer();
                this.timer.Tick += new EventHandler(this.timer_Tick);
                this.timer.Interval = this.Interval;
            }
            this.timer.Start();
        }
        #endregion
    }
}
