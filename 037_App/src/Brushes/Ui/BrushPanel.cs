/*
 * Shows the application's art brushes as tabs of ribbon galleries, one tab per brush group, and
 * links the chosen brush to the app's view model. The constructor sets up and skins a hidden tab
 * control, then passes InitializeGroupedBrushes to AppViewModel.dlm at Critical priority. That
 * method calls AppEnvironment2.Default.ﲏ(), then posts UI work that fills the tabs and makes them
 * visible. A brush click goes through SetSelectedBrushItem, which keeps one checked item and
 * writes ArtBrush, and then switches the active tool. ViewModel must be assigned before any brush
 * is clicked, because selection reads and writes through it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Framework;
using GalroNix.Framework.ComponentModel;
using GalroNix.Text;

using MIDERIX;
using GalroNix.Windows;
using GalroNix.WePaint.Properties;
using ga;
using cn;
using hy;
using GalroNix.Windows.Forms.Ribbons;
using gy;
using LoadingControls;
using Strings;

namespace Brushes.Ui
{
    /// <summary>
    /// Represents a panel containing the brushes of the application
    /// </summary>
    public class BrushPanel : LoadingPanel
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl;
        /// <summary>
        /// The one currently checked item, or null when none is selected; it is changed only in
        /// SetSelectedBrushItem.
        /// </summary>
        private BrushRibbonItem m_lastSelectedBrush;
        private AppViewModel m_viewModel;

        /// <summary>
        /// The components container is disposed only when it is non-null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tabControl = new System.Windows.Forms.TabControl();
            SuspendLayout();
            tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl.Location = new System.Drawing.Point(0, 0);
            tabControl.Name = StringTable.ibk();
            tabControl.SelectedIndex = 0;
            tabControl.Size = new System.Drawing.Size(332, 463);
            tabControl.TabIndex = 0;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tabControl);
            Name = StringTable.ibl();
            Controls.SetChildIndex(tabControl, 0);
            Controls.SetChildIndex(loadingCircle, 0);
            ResumeLayout(false);
        }

        public BrushPanel()
        {
            InitializeComponent();
            this.Text = Resources.ArtBrush;
            tabControl.SelectedIndexChanged += OnTabSelectionChanged;
            tabControl.Multiline = true;

            // Groups are built outside the constructor, and the tab control stays hidden until
            // that work sets it visible again.
            AppViewModel.dlm(InitializeGroupedBrushes, TaskPriority.Critical);

            tabControl.ItemSize = new System.Drawing.Size(50,23);
            tabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            tabControl.Multiline = true;
            var styledTabs = NativeControlSkinner.Extend(tabControl);
            // This blend is created once and reused each time the styling callback below runs.
            var tabBlend = new System.Drawing.Drawing2D.Blend();
            tabControl.Font = new System.Drawing.Font(this.Font.FontFamily, 9f);
            styledTabs.TabDrawingStyle = MIDERIX.TabRenderStyle.OfficeStyle; 
            // The callback reads colours from whatever ColorTable is current. An Office 2010 table
            // starts the gradient at RibbonBackgroundNorth and ends it at FormBackground, while
            // other tables start at FormBackground and end at RibbonBackground.
            GalroNix.Windows.Forms.Ribbons.RibbonLayoutManager.AddStyleable(this, ()=>
            {
                styledTabs.TabBorderColor = RibbonLayoutManager.ColorTable.TabActive.Border;
                styledTabs.TabFocusedColor = RibbonLayoutManager.ColorTable.TabNormal.ContentNorth;
                styledTabs.TabFocusedForeColor = RibbonLayoutManager.ColorTable.TabActive.Text;
                styledTabs.TabSelectedColor = RibbonLayoutManager.ColorTable.TabNormal.ContentNorth;
                styledTabs.TabForeColor = RibbonLayoutManager.ColorTable.TabNormal.Text;

                if(RibbonLayoutManager.ColorTable is RibbonOffice2010ColorTable)
                {
                    var profColorTable = RibbonLayoutManager.ColorTable as RibbonOffice2010ColorTable;
                    styledTabs.TabGradientEnd = profColorTable.FormBackground;
                    styledTabs.TabGradientBegin = profColorTable.RibbonBackgroundNorth;
                }
                else
                {
                    styledTabs.TabGradientBegin = RibbonLayoutManager.ColorTable.FormBackground;
                    styledTabs.TabGradientEnd = RibbonLayoutManager.ColorTable.RibbonBackground;
                }
                
                // With factors 0, .3, .6 and .8 at positions 0, .1, .2 and 1.0, the blend is
                // already 60% of the way to the end colour a fifth of the way in. It only reaches
                // 80% at the far edge.
                tabBlend.Positions = new float[] {0.0f, 0.1f, 0.2f,1.0f};
                tabBlend.Factors = new float[]{0,.3f,.6f,.8f};
                styledTabs.TabGradientBlend = tabBlend;
            });
            
            styledTabs.ToolTipGradientBegin = System.Drawing.Color.FromArgb(200, System.Drawing.Color.White);
            styledTabs.ToolTipGradientEnd = System.Drawing.Color.FromArgb(200,System.Drawing.Color.SteelBlue);
            styledTabs.ToolTipForeColor = System.Drawing.Color.FromArgb(240, 51, 51, 51);
            tabControl.Visible = false;
            tabControl.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void InitializeGroupedBrushes()
        {
            // ﲏ runs on the thread that dlm uses, and only after it returns is the UI work posted
            // that reads Groups.
            AppEnvironment2.Default.ﲏ();

            // Tab pages and ribbon controls are created inside the posted delegate, with this
            // panel as the invoke target.
            UIDispatchService.TryBeginInvoke(() =>
            {
                var brushGroups = AppEnvironment2.Default.Groups;
                
                foreach (var brushGroup in brushGroups)
                {
                    TabPage page = new TabPage(brushGroup.cts().Capitalize());
                    tabControl.Controls.Add(page);
                    
                    var dropDwon = new RibbonDropDownControl();
                    
                    var brushGallery= new RibbonGallery();
                    
                    
                    dropDwon.Items.Add(brushGallery);
                    
                    // Each brush becomes one gallery item, and each click on it is routed to
                    // OnBrushClick.
                    foreach (var brush in brushGroup.Brushes)
                    {
                        var brushItem = new BrushRibbonItem();
                        brushItem.dwy(brush);
                        
                        brushItem.ToolTipTitle = ExtractArtBrushName(brush.Name);
                        brushItem.ForceImageSize = true;
                        brushGallery.Items.Add(brushItem);
                        brushItem.Click +=OnBrushClick;
                    }
                    
                    dropDwon.Dock = System.Windows.Forms.DockStyle.Fill;
                    page.Controls.Add(dropDwon);
                }

                tabControl.Visible = true;
            }, this);
        }
        
        /// <summary>
        /// For example, "soft_round-tip" has its '_', '+' and '-' characters passed for replacement
        /// by spaces, giving "soft round tip", and then goes through GetTitle.
        /// </summary>
        private string ExtractArtBrushName(string brushName)
        {
            brushName = brushName.Replace(new char[]{'_','+','-'}, ' ');
            brushName = brushName.GetTitle();
            return brushName;
        }

        public Image Image { get { return CommandResources.ArtBrush_16;} }

        /// <summary>
        /// Control 0 of each tab is the drop-down added in InitializeGroupedBrushes, so changing
        /// tabs moves focus to its gallery.
        /// </summary>
        private void OnTabSelectionChanged(object sender, EventArgs e)
        {
            tabControl.SelectedTab.Controls[0].Focus();
        }

        internal BrushRibbonItem GetSelectedBrushItem()
        {
            return m_lastSelectedBrush;
        }

        /// <summary>
        /// Passing the item that is already selected does nothing. An item whose dwx().Brush is
        /// null shows an error, is disabled and leaves the selection unchanged. Passing null
        /// unchecks the old item and clears ArtBrush.
        /// </summary>
        internal void SetSelectedBrushItem(BrushRibbonItem brushItem)
        {
            if(m_lastSelectedBrush == brushItem)
                return;
            
            
            if(brushItem != null && brushItem.dwx().Brush == null)
            {
                MessageService.Error(Resources.ArtBrushInvalidMessage, null, null);
                brushItem.Enabled = false;
                return;
            }
            
            if(m_lastSelectedBrush != null)
                m_lastSelectedBrush.Checked = false;
            
            m_lastSelectedBrush = brushItem;
            
            if(m_lastSelectedBrush != null)
            {
                m_lastSelectedBrush.Checked = true;
                ViewModel.AppEnvironment.ArtBrush = m_lastSelectedBrush.dwx();
            }
            else
                ViewModel.AppEnvironment.ArtBrush = null;
        }

        private void OnBrushClick(object sender, EventArgs e)
        {
            SetSelectedBrushItem(sender as BrushRibbonItem);
            
            // SetSelectedBrushItem may reject the clicked item, and the object cast makes this a
            // reference comparison. After a rejection the previous item is still selected, so the
            // tool and size are left alone. Clicking the already selected item passes the check
            // and applies them again.
            if((object)GetSelectedBrushItem() != sender)
                return;
            
            ViewModel.ActiveToolType = typeof(BrushTool);
            
            ViewModel.AppEnvironment.BrushSize = ViewModel.AppEnvironment.ArtBrush.Brush.ﶥ();
        }

        internal AppViewModel ViewModel
        {
            get { return m_viewModel; }
            // Assigning the same model again is ignored, and each new non-null model gets the
            // change handler through dgw.
            set
            {
                if(m_viewModel == value)
                    return;
                
                m_viewModel = value;
                
                if(value != null)
                    m_viewModel.dgw(m_viewModel_OnPropertyChanged);
            }
        }

        void m_viewModel_OnPropertyChanged(object sender, EventArgs e)
        {
            // When the active tool becomes BrushTool, this panel makes itself the selected
            // navigation view and asks for its band to be shown.
            if(ViewModel.ActiveToolType == typeof(BrushTool))
            {
                ViewModel.SelectedNavigationView = this;
                ViewModel.dih().fos.EnsureActiveBandVisible();
            }
        }
    }
}
