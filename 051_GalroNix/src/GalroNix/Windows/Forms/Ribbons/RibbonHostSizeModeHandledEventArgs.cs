using System.ComponentModel;
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons
{
    /// <summary>
    /// 为 RibbonHost 的尺寸模式改变提供可处理的事件数据。
    /// </summary>
    public class RibbonHostSizeModeHandledEventArgs : HandledEventArgs
    {
        private RibbonElementSizeMode _sizeMode;
        private Graphics _graphics;
        /// <summary>
        /// ControlSize starts as Size.Empty until a handler sets it.
        /// </summary>
        private Size _Size;

        /// <summary>
        /// 获取或设置大尺寸模式下的参考高度。
        /// </summary>
        public int LargeHeight { get; set; }

        /// <summary>
        /// 初始化 RibbonHostSizeModeHandledEventArgs 的新实例。
        /// </summary>
        /// <param name="graphics">用于测量的<see cref="Graphics"/>。</param>
        /// <param name="sizeMode">新的<see cref="RibbonElementSizeMode"/>。</param>
        internal RibbonHostSizeModeHandledEventArgs(Graphics graphics, RibbonElementSizeMode sizeMode)
        {
            // The Graphics object is only borrowed for measuring during the event. This class
            // keeps the reference but does not dispose it.
            _graphics = graphics;
            _sizeMode = sizeMode;
        }

        /// <summary>
        /// 获取新的<see cref="RibbonElementSizeMode"/>。
        /// </summary>
        public RibbonElementSizeMode SizeMode
        {
            get { return _sizeMode; }
        }

        /// <summary>
        /// 获取用于测量的<see cref="Graphics"/>。
        /// </summary>
        public Graphics Graphics
        {
            get { return _graphics; }
        }

        /// <summary>
        /// 获取或设置控件的大小。
        /// </summary>
        public Size ControlSize
        {
            get { return _Size; }
            set { _Size = value; }
        }
    }
}
