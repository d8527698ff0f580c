using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GalroNix.Drawing
{
    /// <summary>
    /// 封装 System.Drawing.Graphics 的状态设置
    /// </summary>
    public class GraphicsStater : IDisposable
    {
        private Graphics m_Graphics;

        /// <summary>
        /// 获取当前状态操作器操作的对象
        /// </summary>
        public Graphics Graphics { get { return m_Graphics; } }

        /// <summary>
        /// 构造方法，记录 graphics
        /// </summary>
        /// <param name="graphics">状态操作对象</param>
        public GraphicsStater(Graphics graphics)
        {
            m_Graphics = graphics;
        }

        /// <summary>
        /// 不使用的时候操作新状态为旧状态
        /// </summary>
        public void Dispose()
        {
            // A null Graphics makes Dispose do nothing, so subclasses never restore state onto
            // null.
            if (m_Graphics == null)
            {
                return;
            }

            DoDispose();
        }

        /// <summary>
        /// 子类重写此方法还原状态
        /// </summary>
        protected virtual void DoDispose()
        {
        }
    }

    /// <summary>
    /// 封装 System.Drawing.Graphics 的 SmoothingMode 属性
    /// </summary>
    public class SmoothingModeStater : GraphicsStater
    {
        private SmoothingMode _oldMode;

        /// <summary>
        /// 构造方法，记录 graphics 和 它的 SmoothingMode 属性
        /// </summary>
        /// <param name="graphics">状态操作对象</param>
        public SmoothingModeStater(Graphics graphics)
            : base(graphics)
        {
            // This only records the mode, so disposing restores a value that was never changed
            // here.
            _oldMode = graphics.SmoothingMode;
        }

        /// <summary>
        /// 构造方法，记录 graphics 和 设置新的 newMode 绘图模式
        /// </summary>
        public SmoothingModeStater(Graphics graphics, SmoothingMode newMode)
            : base(graphics)
        {
            _oldMode = graphics.SmoothingMode;
            // The old mode is captured before the new one is set, so Dispose puts back the
            // caller's setting. Nested staters must be disposed in reverse order to unwind
            // correctly.
            graphics.SmoothingMode = newMode;
        }

        /// <summary>
        /// 启动新的 SmoothingMode.AntiAlias 抗锯齿模式
        /// </summary>
        public static SmoothingModeStater BeginAntiAlias(Graphics graphics)
        {
            // Meant for a using block, so anti-aliasing lasts only for that scope.
            return new SmoothingModeStater(graphics, SmoothingMode.AntiAlias);
        }
        /// <summary>
        /// 重置新状态为旧状态
        /// </summary>
        protected override void DoDispose()
        {
            base.DoDispose();
            Graphics.SmoothingMode = _oldMode;
        }
    }
}
