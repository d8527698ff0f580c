// Stands in for part 032's share tab (GalroNix.WeLive.Share, issue 18) until that issue builds
// it: the members WePaint's MainRibbonView uses, with no share tab and no services.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.WeLive.Share
{
    public class WorkbenchRibbonCommandView : GalroNix.Windows.Forms.Views.ViewModelCommandView
    {
        public Func<ImageSourceInfo> ActiveWorkspaceImageProvider;

        public Func<FileSourceInfo> ActiveWorkspaceFileProvider;

        /// <summary>
        /// The share tab; none until the sharing layer is built.
        /// </summary>
        public IEnumerable<RibbonTab> Tabs
        {
            get { return new RibbonTab[0]; }
        }
    }

    public class FileSourceInfo
    {
        public string FilePath;
        public Form Form;
    }

    public class ImageSourceInfo
    {
        public Image Image;
        public string Title;
        public Form Form;
    }
}
