/*
 * A ribbon button for one recent-file entry. It reserves no image area, indents its text slightly,
 * shortens long paths with a path ellipsis and has a fixed height. The owner's RecentItemFormat
 * reshapes its displayed text: it can cut the text to a file name and add an order number taken
 * from the item's position in its collection.
 */
using System;
using System.Drawing;
using GalroNix.Framework;
using System.IO;
using GalroNix.Windows.Forms;

namespace GalroNix.Windows.Forms.Ribbons
{
    public class RibbonApplicationRecentItem : RibbonButton
    {
        public RibbonApplicationRecentItem() { }
        public RibbonApplicationRecentItem(string text)
            : this()
        {
            this.Text = text;
        }

        protected override Rectangle OnGetImageBounds(RibbonElementSizeMode sMode, Rectangle bounds)
        {
            return Rectangle.Empty;
        }

        internal override Rectangle OnGetTextBounds(RibbonElementSizeMode sMode, Rectangle bounds)
        {
            Rectangle rcText = base.OnGetTextBounds(sMode, bounds);
            // Text starts 3 pixels inside the item's left edge; because the image bounds are
            // empty, nothing else uses that space.
            rcText.X = this.Bounds.Left + 3;
            return rcText;
        }

        protected RibbonApplicationRecentItemFormat Format
        {
            get
            {
                if (Owner == null) return RibbonApplicationRecentItemFormat.None;
                return Owner.RecentItemFormat;
            }
        }

        public override string VisualText
        {
            get
            {
                string text = base.VisualText;
                RibbonApplicationRecentItemFormat format = Format;
                if (format != RibbonApplicationRecentItemFormat.None)
                {
                    // The file-name cut runs before numbering, so "C:\docs\a.txt" becomes "a.txt"
                    // and the number is added to that.
                    if (EnumUtility.Contains(format, RibbonApplicationRecentItemFormat.FileName))
                        text = Path.GetFileName(text);

                    if (EnumUtility.Contains(format, RibbonApplicationRecentItemFormat.OrderNumbered))
                        text = AppendOrderNumber(this, text);
                }
                return text;
            }
        }

        public static string AppendOrderNumber(RibbonItem item, string text)
        {
            if (item.OwnerCollection != null)
            {
                int index = item.OwnerCollection.IndexOf(item);
                // A leading separator is not counted: in [separator, A, B], B sits at index 2 and
                // is numbered as 1. The collection contains item, so index 0 exists.
                if(item.OwnerCollection[0] is RibbonSeparator) index -= 1;
                return GalroNix.Windows.RecentItemManagement.RecentItemUtils.AppendOrderNumber(index, text);
            }
            return text;
        }

        protected override void OnPrepare(StringFormat sf) {
            base.OnPrepare(sf);
            sf.Trimming = StringTrimming.EllipsisPath;
        }

        protected override Size DoMeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
        {
            Size size = base.DoMeasureSize(sender, e);
            // stand alone ui.
            size.Height = 22;
            return size;
        }
    }
}
