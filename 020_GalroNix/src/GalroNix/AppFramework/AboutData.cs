/*
 * Holds what an about or splash view shows: a header bitmap, the about text, header padding and a
 * back-colour offset. The header and the text can each be set directly or produced by a getter
 * delegate. On the first read, Header asks HeaderGetter, or else loads splashscreen.png from the
 * application folder. It then trims that image by HeaderImagePadding when the padding is non-zero
 * and caches the result. AboutInfo is not cached, so a getter runs on every read for as long as no
 * text has been stored.
 */
using System;
using System.Drawing;
using GalroNix.Framework;
using System.IO;
using GalroNix.Windows.Forms;
using GalroNix.Drawing;

namespace GalroNix.AppFramework
{
    public class AboutData
    {
        public Func<Bitmap> HeaderGetter;
        Bitmap m_Header;
        public Bitmap Header
        {
            get
            {
                // Only a null cache triggers loading, so if neither source gives an image the
                // lookup repeats on every read, and padding changed after a successful load does
                // not affect the cached image.
                if (m_Header == null)
                {
                    if (HeaderGetter != null)
                    {
                        m_Header = HeaderGetter();
                    }
                    else
                    {
                        string imageFile = ApplicationPath.GetApplication("splashscreen.png");
                        if (File.Exists(imageFile))
                        {
                            m_Header = new Bitmap(imageFile);
                        }
                    }
                    // Padding is applied only here, at load time, so a bitmap assigned through the
                    // setter is stored as given and never trimmed.
                    if (m_Header != null && HeaderImagePadding.All != 0)
                    {
                        m_Header = m_Header.GetInnerImage(HeaderImagePadding);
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
        /// Neither assignment clears m_Header, so a header that has already been loaded stays in
        /// use.
        /// </summary>
        public void SetPadHeader(Func<Bitmap> getter,PaddingF padding)
        {
            this.HeaderGetter = getter;
            this.HeaderImagePadding = padding;
        }

        public static PaddingF MetroPadding = new PaddingF(7,6,7,6);

        public Func<string> AboutInfoGetter;
        string m_AboutInfo;
        public string AboutInfo
        {
            get
            {
                // The getter's result is returned without being stored, so it is called again on
                // each read.
                if (string.IsNullOrEmpty(m_AboutInfo)&&AboutInfoGetter!=null)
                {
                    return AboutInfoGetter();
                }
                return m_AboutInfo;
            }
            set
            {
                m_AboutInfo = value;
            }
        }

        /// <summary>
        /// Padding for header, too big header will show more about list area
        /// </summary>
        public PaddingF HeaderImagePadding = new PaddingF(0);

        Point m_AboutBackColorOffset=new Point(0,0);

        public Point AboutBackColorOffset
        {
            get { return m_AboutBackColorOffset; }
            set
            {
                // An equal value returns early, so AboutBackColorOffsetCustom turns true only when
                // the offset actually changes.
                if (m_AboutBackColorOffset == value)
                {
                    return;
                }
                m_AboutBackColorOffset = value;
                AboutBackColorOffsetCustom = true;
            }
        }

        public bool AboutBackColorOffsetCustom;

        public void UseMetroSplash()
        {
            this.HeaderImagePadding = MetroPadding;
        }
    }
}
