/*
 * Holds the branding for the application: a header bitmap and a text, each either set directly or
 * produced by a factory. The header factory runs on the first read while no header is cached. Its
 * result is cropped by padding unless padding.All is zero, then kept.
 */
using System;
using System.Drawing;
using GalroNix.Drawing;

namespace Branding
{
    public class BrandingInfo
    {
        public Func<Bitmap> headerFactory;

        private Bitmap m_Header;

        public Func<string> textFactory;

        private string m_Text;

        public PaddingF padding = new PaddingF(0f);

        public Point offset = new Point(0, 0);

        public BrandingInfo()
        {
        }

        public Bitmap Header
        {
            get
            {
                if (m_Header == null && headerFactory != null)
                {
                    m_Header = headerFactory();
                    if (padding.All != 0f)
                    {
                        m_Header = ImageProcessor.Crop(m_Header, padding);
                    }
                }
                return m_Header;
            }
            set
            {
                m_Header = value;
            }
        }

        /// <summary>
        /// A header that is already cached stays in use, because the new factory only runs while
        /// m_Header is null.
        /// </summary>
        public void SetHeaderSource(Func<Bitmap> factory, PaddingF headerPadding)
        {
            headerFactory = factory;
            padding = headerPadding;
        }

        public string GetText()
        {
            // The text is not cached, so the factory runs on every call until SetText stores a
            // non-empty value.
            if (string.IsNullOrEmpty(m_Text) && textFactory != null)
            {
                return textFactory();
            }
            return m_Text;
        }

        public void SetText(string text)
        {
            m_Text = text;
        }
    }
}
