/*
 * Supplies skin pieces for the ribbon. A helper extends the window frame into the client area when
 * desktop composition is on. A skin object lazily builds and caches one layout and one default
 * renderer through virtual factory methods that subclasses can override.
 */
using SkinFramework;

namespace GalroNix.Windows.Forms.Ribbons
{
    public static class VistaGlassUtils
    {
        public static void ExtendFrame(System.Windows.Forms.Form form, System.Windows.Forms.Padding padding)
        {
            // Without glass the method returns and leaves the frame as it is.
            if (!RibbonHelpers.WinApi.IsGlassEnabled)
            {
                return;
            }
            // The padding is passed in left, right, top, bottom order. Reading form.Handle creates
            // the window handle if it does not exist yet.
            RibbonHelpers.WinApi.MARGINS margins = new RibbonHelpers.WinApi.MARGINS(padding.Left, padding.Right, padding.Top, padding.Bottom);
            RibbonHelpers.WinApi.DwmExtendFrameIntoClientArea(form.Handle, ref margins);
        }
    }
    public class RibbonSkin
    {
        private RibbonLayout m_Layout;
        public DefaultSkin FormSkin;
        public RibbonLayout Layout
        {
            get
            {
                if (m_Layout == null)
                {
                    m_Layout = CreateLayout();
                }
                return m_Layout;
            }
        }
        public virtual RibbonLayout CreateLayout()
        {
            return new RibbonLayout();
        }

        protected virtual RibbonProfessionalRendererColorTable CreateColorTable()
        {
            return new RibbonProfessionalRendererColorTable();
        }
        private RibbonRenderer m_DefaultRender;
        public RibbonRenderer DefaultRenderer
        {
            get
            {
                if (m_DefaultRender == null)
                {
                    // The cached renderer is built with no ribbon attached. CreateRenderer builds
                    // a fresh color table on every call.
                    m_DefaultRender = CreateRenderer(null);
                }
                return m_DefaultRender;
            }
        }
        public virtual RibbonRenderer CreateRenderer(Ribbon ribbon)
        {
            return new RibbonProfessionalRenderer(ribbon, CreateColorTable());
        }
    }
}
