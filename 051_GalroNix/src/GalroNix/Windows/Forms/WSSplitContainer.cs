/*
 * Provides a split container painted with the ribbon color table. In Metro style it draws the
 * collapse buttons as flat blocks. It also supports a touch mode: turning it on saves the
 * container's state and widens the splitter to at least 32 pixels. Turning it off restores the
 * saved state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Visual;
using GalroNix.Windows.Forms.SplitContainers;
using GalroNix.Drawing;
using GalroNix.Windows;
using System.ComponentModel;

namespace GalroNix.Windows.Forms
{

    public class WSSplitContainer : SplitContainerEx, ISupportTouchMode
    {
        public WSSplitContainer()
        {
            visual = new BorderBoundsVisual();
            
            // Must run before TouchMode or AutoTouchMode are read, since both dereference the
            // manager.
            InitTouchModeManager();

            // Invalidate is registered as the style callback, so a ribbon style change repaints
            // the container.
            RibbonLayoutManager.AddStyleable(this, Invalidate);
        }

        /// <summary>
        /// An alpha of 200 makes the non-hover Metro button fill partly transparent.
        /// </summary>
        static Color MetroBackColor = Color.FromArgb(200, 113, 125, 128);
           

        BorderBoundsVisual visual;
        protected override Color ButtonHoverColor
        {
            get
            {
                return RibbonLayoutManager.ColorTable.ButtonSelected.BorderOut;
            }
        }

        protected override Color ButtonNormalColor
        {
            get
            {
                if (!RibbonLayoutManager.IsMetroStyle)
                    return RibbonLayoutManager.ColorTable.TabNormal.Text;
                return Color.White;
            }
        }


        protected override void PaintBackground(Graphics g, Rectangle rect, bool bHorizontal)
        {          
             // The background is filled first and the border drawn over the same rectangle, so the
             // border is not covered.
             SimpleBackVisual.Paint( g, rect, RibbonLayoutManager.ColorTable.TabNormal.ContentNorth );
            BorderVisual.Paint(g, rect, RibbonLayoutManager.ColorTable.TabActive.Border);
        }

        /// <summary>
        /// Non-Metro styles defer to the base painting. In Metro, one rectangle is filled that
        /// spans both button rects and the gap between them. For example, (0,0,10,10) and
        /// (0,20,10,10) give (0,0,10,30). The fill is blue on hover and MetroBackColor otherwise.
        /// </summary>
        protected override void PaintButtonBackground(Graphics g, Rectangle topLeftRect, Rectangle bottomRightRect, Color foreColor, SplitContainerEx.SplitterCollapseButton item)            
        {
            if (!RibbonLayoutManager.IsMetroStyle)
            {
                base.PaintButtonBackground(g, topLeftRect, bottomRightRect, foreColor, item);
                return;
            }
            var rect = Rectangle.Union(topLeftRect, bottomRightRect);

            Color color;

            if (item.IsHover)
            {
                color = RibbonMetroColorTable.Blue;
            }
            else
                color = MetroBackColor;

            g.FillRectangle(color, rect);

        }



        #region ISupportTouchMode Members

        void InitTouchModeManager()
        {
            touchModeManager = new ControlTouchModeManager(this, ApplyTouchMode, false);
        }


        [DefaultValue(false)]
        public bool TouchMode
        {
            get { return touchModeManager.TouchMode; }
            set { touchModeManager.TouchMode = value; }
        }
        ControlTouchModeManager touchModeManager;

        [DefaultValue(false)]
        public bool AutoTouchMode
        {
            get { return touchModeManager.AutoTouchMode; }
            set { touchModeManager.AutoTouchMode = value; }
        }

        /// <summary>
        /// Turning touch mode on creates the snapshot on first use, saves it, then widens the
        /// splitter. A width of 4 becomes 32, while 40 stays 40. Turning it off restores the saved
        /// width. If touch mode was never on, stateInfo is null and nothing is restored.
        /// </summary>
        void ApplyTouchMode()
        {
            if (TouchMode)
            {
                if (stateInfo == null)
                    stateInfo = new SplitContainerStateInfo(this);
                stateInfo.Save();
                SplitterWidth = Math.Max(SplitterWidth, 32);
                Invalidate();
            }
            else
            {
                if (stateInfo != null)
                    stateInfo.Restore();
                Invalidate();
            }
        }
        
        /// <summary>
        /// Snapshot that extends the base saved state with SplitterWidth. Each method calls base
        /// first.
        /// </summary>
        public class SplitContainerStateInfo:ComponentStateInfo<WSSplitContainer>
{
            public int SplitterWidth;

            public SplitContainerStateInfo( WSSplitContainer target )
                : base(target)
            {  }

            protected override void DoSave(WSSplitContainer item)
            {
                base.DoSave(item);
                
                SplitterWidth = item.SplitterWidth;
            }
            protected override void DoRestore(WSSplitContainer item)
            {
                base.DoRestore(item); 
                item.SplitterWidth = SplitterWidth;
            }
        }

        /// <summary>
        /// Null until touch mode is first turned on.
        /// </summary>
        SplitContainerStateInfo stateInfo;

        #endregion
    }
}
