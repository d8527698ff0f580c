/*
 * Turns recent image items into ribbon menu entries that show the file name, the full path as a
 * description and a thumbnail, falling back to a default image when there is none. Each entry
 * stores its position in the manager's list, so its text can be numbered when the owner's
 * RecentItemFormat asks for order numbers.
 */
using System;
using System.Drawing;
using System.IO;
using GalroNix.Framework;
using GalroNix.Windows.RecentItemManagement;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonRecentImageItemBinder : RibbonRecentItemBinder<RecentImageItem>
    {
        public Image DefaultImage;
        public Size DefaultImageSize = Size.Empty;

        protected override RibbonItem CreateViewItem(Windows.RecentItemManagement.RecentImageItem item)
        {
            if (!IsRealTimeMode)
            {
                RibbonItemCollection collection = ViewItems;
                // Outside real-time mode, a separator goes in before each new entry once the view
                // already holds two or more items; with zero or one item, none is added.
                if (collection.Count > 1)
                    collection.Add(new RibbonSeparator());
            }

            RibbonRecentDescriptionMenuItem buttonPopupItem = new RibbonRecentDescriptionMenuItem();
            buttonPopupItem.Text = Path.GetFileName(item.FileName);
            buttonPopupItem.Description = item.FileName;
            Image thumb = item.Thumb;
            if (thumb == null)
            {
                thumb = DefaultImage;
                // even if thumb is null, set custom image size.
                if (!DefaultImageSize.IsEmpty) buttonPopupItem.CustomImageSize = DefaultImageSize;
            }
            buttonPopupItem.Image = thumb;
            // Stored for numbering in VisualText; a negative value turns the number off.
            buttonPopupItem.RecentIndex = Manager.Items.IndexOf(item);
            buttonPopupItem.ToolTipImage = buttonPopupItem.Image;
            buttonPopupItem.ToolTipTitle = buttonPopupItem.Text;
            buttonPopupItem.ToolTipDescription = item.FileName;
            return buttonPopupItem;
        }

        public class RibbonRecentDescriptionMenuItem : Windows.Forms.Ribbons.RibbonDescriptionMenuItem
        {
            protected RibbonApplicationRecentItemFormat Format
            {
                get
                {
                    if (Owner == null) return RibbonApplicationRecentItemFormat.None;
                    return Owner.RecentItemFormat;
                }
            }

            protected override Size GetImageSize()
            {
                // A size set by the binder takes precedence over the base class's image size.
                if (!CustomImageSize.IsEmpty) return CustomImageSize;
                return base.GetImageSize();
            }

            protected override void OnPrepare(StringFormat sf)
            {
                base.OnPrepare(sf);
                // Long text is trimmed in the middle with an ellipsis, which keeps the end of a
                // path visible.
                sf.Trimming = StringTrimming.EllipsisPath;
            }

            public override string VisualText
            {
                get
                {
                    string text = base.VisualText;
                    RibbonApplicationRecentItemFormat format = Format;
                    // Numbering needs both the OrderNumbered flag and a RecentIndex of zero or
                    // more; with the default of -1, the entry is shown without a number.
                    if (format != RibbonApplicationRecentItemFormat.None
                        && EnumUtility.Contains(format, RibbonApplicationRecentItemFormat.OrderNumbered)
                        && RecentIndex >= 0)
                    {
                        text = GalroNix.Windows.RecentItemManagement.RecentItemUtils.AppendOrderNumber(RecentIndex, text);
                    }
                    return text;
                }
            }

            public int RecentIndex = -1;
            public Size CustomImageSize = Size.Empty;

            public override RibbonToolTipLocationMode ToolTipLocationMode
            {
                get { return RibbonToolTipLocationMode.CanvasRight; }
            }
        }
    }
}
