/*
 * Describes one selectable culture by name, culture code and image path. The image is loaded once
 * through CultureService.Default and then cached, and Image is another name for it. CultureInfo is
 * built anew from Code on each read, and NativeName and DisplayName each build one.
 */
using System.Globalization;
using System.Drawing;

namespace GalroNix.AppFramework.Culture
{
    public class CultureItem
    {
        public string Name;
        public string Code;
        public string ImagePath;
        public CultureItem(string name,string code,string imagePath)
        {
            this.Name = name;
            this.Code = code;
            this.ImagePath = imagePath;
        }

        public Image Image
        {
            get { return SmallImage; }
        }
       
        Image m_SmallImage;
        public Image SmallImage
        {
            get
            {
                // A null result from LoadImage leaves the cache empty, so loading is tried again
                // on the next read.
                if (m_SmallImage == null)
                {
                    m_SmallImage = CultureService.Default.LoadImage(this.ImagePath);
                }
                return m_SmallImage;
            }
        }

        /// <summary>
        /// The CultureInfo constructor throws for a code it does not recognise, so NativeName and
        /// DisplayName throw too.
        /// </summary>
        public CultureInfo CultureInfo { get { return new CultureInfo(Code); } }
        public string NativeName { get { return CultureInfo.NativeName; } }
        public string DisplayName { get { return CultureInfo.DisplayName; } }
    }
}
