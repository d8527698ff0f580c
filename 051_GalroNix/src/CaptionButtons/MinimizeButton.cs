using Sy = System;
using Syd = System.Drawing;
using Swf = System.Windows.Forms;
using Cs3 = System.Runtime.CompilerServices;
using GalroNix.Windows.Forms.Ribbons.Properties;
namespace CaptionButtons
{
    /// <summary>
    /// 표시하는 최소화 단추를 나타냅니다.
    /// </summary>
    public class MinimizeButton : ba.lv
    {
        /// <summary>
        /// Shared by every instance, so the image strip is loaded once per process.
        /// </summary>
        private static readonly ds.pc frameImages;

        static MinimizeButton()
        {
            frameImages = new ds.pc(Resources.Office2007_FrameCaptionMinimize17, new Syd::Size(1, 5));
        }

        /// <summary>
        /// <see cref="MinimizeButton" />를 초기화합니다.
        /// </summary>
        public MinimizeButton()
        {
            this.ebp = a.VersionInfo.dtq();
        }

        [Cs3.SpecialName]
        protected override Syd::Image ﻋ()
        {
            // Taken from the shared strip on first use and kept, so later calls return the same
            // image.
            if (null == this.杖)
            {
                this.杖 = MinimizeButton.frameImages[0, 0];
            }
            return this.杖;
        }

        /// <summary>
        /// 단추에 대한 툴팁의 대체 텍스트를 가져옵니다.
        /// </summary>
        /// <returns>단추의 툴팁으로 표시될 대체 텍스트입니다.</returns>
        public override string ﺴ()
        {
            return a.VersionInfo.dsr();
        }

        /// <summary>
        /// 캡션 단추의 표시 여부를 결정합니다.
        /// </summary>
        protected override void ﻟ()
        {
            // Base runs first so the visibility set below replaces whatever it decided.
            base.ﻟ();
            if (bay())
            {
                // A borderless window keeps the button even when MinimizeBox is false.
                base.Visible = (ect.MinimizeBox || ect.FormBorderStyle == Swf::FormBorderStyle.None);
                return;
            }
            base.Visible = false;
        }

        /// <summary>
        /// 마우스 클릭 이벤트를 처리합니다.
        /// </summary>
        /// <param name="e">이벤트 데이터를 포함하는 <see cref="Sy::EventArgs" />입니다.</param>
        protected override void OnClick(Sy::EventArgs e)
        {
            // Click subscribers run before the window is minimized.
            base.OnClick(e);
            if (ect == null)
            {
                return;
            }
            ect.WindowState = Swf::FormWindowState.Minimized;
        }
    }
}
