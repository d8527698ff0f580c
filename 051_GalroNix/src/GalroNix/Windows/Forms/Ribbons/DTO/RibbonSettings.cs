using System.Collections.Generic;
using System.Drawing;

namespace GalroNix.Windows.Forms.Ribbons.DTO
{
    /// <summary>
    /// Saved state of a ribbon element, matched back to the element by Name. These classes are what
    /// the pre-generated serializers (GalroNix.Windows.Forms.Ribbons.XmlSerializers) read and write.
    /// </summary>
    public class RibbonElementSetting
    {
        public bool Visible;
        public string Name;
    }

    public class RibbonItemSetting : RibbonElementSetting
    {
    }

    public class RibbonGroupSetting : RibbonElementSetting
    {
        public bool IsFloating;
        public bool VisibleOnQAT;
        public Rectangle FloatBounds;
    }

    public class RibbonTabSetting : RibbonElementSetting
    {
        public bool IsFloating;
        public List<RibbonGroupSetting> Groups;
        public bool VisibleOnQAT;
        public Rectangle FloatBounds;
    }

    public class QATSetting : RibbonElementSetting
    {
        public RibbonQuickAccessToolbarPosition Position;
        public List<RibbonItemSetting> Items;
    }

    public class RibbonSetting
    {
        public bool Minimized;
        public QATSetting QAT;
        public List<RibbonTabSetting> Tabs;
    }
}
