/*
 * Builds an "Application Layout" ribbon drop-down whose layout and theme choices come from an
 * IApplicationLayoutManager and are stored in the application's default settings.
 * InitializeComponent creates the fixed menu skeleton, and Init then inserts the layout and theme
 * buttons after their anchor items. Init also gives each group a RibbonItemRadioGrouper bound to a
 * settings property. When an owner provider is supplied, Init subscribes to settings changes, so
 * that edits to the layout, theme or title-bar setting call back into the manager for the current
 * owner. That subscription is removed when the ribbon is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.AppFramework.Presentation
{
    public class ThemeCommandView : WForm
    {
        private IContainer components;
        public RibbonSeparator ribbonSeparatorLayouts;
        public RibbonButton ribbonButtonApplicationLayout;
        public RibbonButton ribbonButtonAuto;
        public RibbonSeparator ribbonSeparatorLayoutManagement;
        public RibbonButton ribbonButtonRefreshLayout;
        public RibbonButton ribbonButtonSaveLayout;
        public RibbonButton ribbonButtonManageLayout;
        public RibbonSeparator ribbonSeparatorTheme;
        public RibbonButton ribbonButtonTitleBarVisible;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixed drop-down order is the Theme separator, the Layouts separator, Auto, the Layout
        /// Management separator, then the refresh, title-bar, save and manage buttons. Init inserts
        /// items after the Theme separator and after Auto, so these anchors must stay in the list.
        /// The save and manage buttons start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonButtonApplicationLayout = new RibbonButton();
            this.ribbonSeparatorTheme = new RibbonSeparator();
            this.ribbonSeparatorLayouts = new RibbonSeparator();
            this.ribbonButtonAuto = new RibbonButton();
            this.ribbonSeparatorLayoutManagement = new RibbonSeparator();
            this.ribbonButtonRefreshLayout = new RibbonButton();
            this.ribbonButtonTitleBarVisible = new RibbonButton();
            this.ribbonButtonSaveLayout = new RibbonButton();
            this.ribbonButtonManageLayout = new RibbonButton();
            this.SuspendLayout();

            // 
            // ribbonButtonApplicationLayout
            //
            this.ribbonButtonApplicationLayout.DropDownItems.Add(this.ribbonSeparatorTheme);
            this.ribbonButtonApplicationLayout.DropDownItems.Add(this.ribbonSeparatorLayouts);
            this.ribbonButtonApplicationLayout.DropDownItems.Add(this.ribbonButtonAuto);
            this.ribbonButtonApplicationLayout.DropDownItems.Add(this.ribbonSeparatorLayoutManagement);
            this.ribbonButtonApplicationLayout.DropDownItems.Add(this.ribbonButtonRefreshLayout);
            this.ribbonButtonApplicationLayout.DropDownItems.Add(this.ribbonButtonTitleBarVisible);
            this.ribbonButtonApplicationLayout.DropDownItems.Add(this.ribbonButtonSaveLayout);
            this.ribbonButtonApplicationLayout.DropDownItems.Add(this.ribbonButtonManageLayout);
            this.ribbonButtonApplicationLayout.SmallImage = GalroNix.AppFramework.Properties.Resources.Layout_Edit_16;
            this.ribbonButtonApplicationLayout.Style = RibbonButtonStyle.DropDown;
            this.ribbonButtonApplicationLayout.Text = "Application Layout";
            this.ribbonButtonApplicationLayout.ToolTipDescription = "Change the theme and layout of application.";
            // 
            // ribbonSeparatorTheme
            //
            this.ribbonSeparatorTheme.Text = "Theme";
            // 
            // ribbonSeparatorLayouts
            //
            this.ribbonSeparatorLayouts.Text = "Layouts";
            // 
            // ribbonButtonAuto
            //
            this.ribbonButtonAuto.Text = "Auto";
            this.ribbonButtonAuto.ToolTipDescription = "Change the application layout automatically according to screen size.";
            // 
            // ribbonSeparatorLayoutManagement
            //
            this.ribbonSeparatorLayoutManagement.Text = "Layout Management";
            // 
            // ribbonButtonRefreshLayout
            //
            this.ribbonButtonRefreshLayout.Text = "Re-Apply Layout";
            this.ribbonButtonRefreshLayout.ToolTipDescription = "Re-apply Current Layout Settings.";
            // 
            // ribbonButtonTitleBarVisible
            // 
            this.ribbonButtonTitleBarVisible.Checked = Properties.Settings.Default.IsTitleBarVisible;
            this.ribbonButtonTitleBarVisible.CheckOnClick = true;
            this.ribbonButtonTitleBarVisible.DataBindings.Add(new System.Windows.Forms.Binding("Checked", GalroNix.AppFramework.Properties.Settings.Default, "IsTitleBarVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ribbonButtonTitleBarVisible.Text = "Title Bar Visible";
            this.ribbonButtonTitleBarVisible.ToolTipDescription = "Show/Hide Title Bar.";
            // 
            // ribbonButtonSaveLayout
            //
            this.ribbonButtonSaveLayout.Text = "Save Layout";
            this.ribbonButtonSaveLayout.ToolTipDescription = "Save Current Layout Settings.";
            this.ribbonButtonSaveLayout.Visible = false;
            // 
            // ribbonButtonManageLayout
            //
            this.ribbonButtonManageLayout.Text = "Manage Layout";
            this.ribbonButtonManageLayout.ToolTipDescription = "Manage Layout Settings.";
            this.ribbonButtonManageLayout.Visible = false;
            // 
            // ThemeCommandView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 574);
            this.Name = "ThemeCommandView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Command";
            this.ResumeLayout(false);

        }

        public ThemeCommandView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The provider is called on every read, so the owner is resolved when a manager call
        /// happens rather than when Init runs; with no provider this is null.
        /// </summary>
        public object OwnerObject
        {
            get
            {
                if (ownerProvider == null)
                    return null;
                else
                    return ownerProvider();
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init(IApplicationLayoutManager manager, Ribbon ribbon = null, Func<object> ownerProvider = null)
        {
            this.manager = manager;

            var viewItems = new List<RibbonItem>();

            // Holds the previous layout so a separator is added before the first layout and before
            // each change of Category; for categories A, A, B the result is separator, A1, A2,
            // separator, B1.
            ApplicationLayoutInfoBase preLayout = null;
            foreach (ApplicationLayoutInfoBase layout in manager.Layouts)
            {
                if (preLayout == null || layout.Category != preLayout.Category)
                {
                    viewItems.Add(new GalroNix.Windows.Forms.Ribbons.RibbonSeparator());
                }
                var viewItem = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
                viewItem.Text = layout.Text;
                viewItem.ToolTipDescription = layout.Description;
                // The Tag carries the layout Id, the value that identifies this button among the
                // grouped layout items.
                viewItem.Tag = layout.Id;
                viewItems.Add(viewItem);
                preLayout = layout;
            }
            // Auto is appended to viewItems only after the insertion, so it is not inserted a
            // second time but still joins the layout radio group, tagged with the manager's
            // AutoId.
            ribbonButtonApplicationLayout.DropDownItems.InsertAfter(ribbonButtonAuto, viewItems);

            ribbonButtonAuto.Tag = manager.AutoId;
            viewItems.Add(ribbonButtonAuto);
            SetLayoutGrouper(viewItems);

            {
                var themeViewItems = new List<RibbonItem>();
                foreach (ApplicationThemeInfoBase theme in manager.Themes)
                {
                    var themeViewItem = new GalroNix.Windows.Forms.Ribbons.RibbonButton();
                    themeViewItem.Text = theme.Text;
                    themeViewItem.Tag = theme.Id;
                    themeViewItems.Add(themeViewItem);
                }
                // Themes go directly after the Theme separator with no category separators.
                ribbonButtonApplicationLayout.DropDownItems.InsertAfter(ribbonSeparatorTheme, themeViewItems);

                ribbonButtonRefreshLayout.Click += (s, e) =>
                {
                    manager.UpdateAppLayout(OwnerObject, false);
                };
                SetThemeGrouper(themeViewItems);

                if (ribbon != null)
                {
                    ProductCommandView.InsertAfterInternalButton(ribbon, ribbonButtonApplicationLayout);
                }

                this.ownerProvider = ownerProvider;
                // Settings changes are forwarded only when an owner provider exists; with no
                // ribbon, nothing in this class removes the handler from the shared settings
                // object.
                if (this.ownerProvider != null)
                {
                    ThemeSettings.PropertyChanged += Default_PropertyChanged;

                    if (ribbon != null)
                        ribbon.Disposed += ribbon_Disposed;
                }
            }
        }

        Func<object> ownerProvider;
        /// <summary>
        /// 布局绑定器.
        /// </summary>
        GalroNix.Windows.Forms.Ribbons.RibbonItemRadioGrouper applicationLayoutGrouper;
        /// <summary>
        /// 主题绑定器.
        /// </summary>
        GalroNix.Windows.Forms.Ribbons.RibbonItemRadioGrouper applicationThemeGrouper;
        IApplicationLayoutManager manager;

        void ribbon_Disposed(object sender, EventArgs e)
        {
            ThemeSettings.PropertyChanged -= Default_PropertyChanged;
        }

        /// <summary>
        /// Maps each changed setting name to one manager call; changes to any other property are
        /// ignored.
        /// </summary>
        void Default_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ApplicationLayout")
            {
                manager.UpdateAppLayout(OwnerObject, false);
            }
            else if (e.PropertyName == "ApplicationTheme")
            {
                manager.UpdateTheme(OwnerObject);
            }
            else if (e.PropertyName == "IsTitleBarVisible")
            {
                manager.UpdateTitleBarVisible(OwnerObject);
            }
        }

        private ThemeCommandView themeCommandView { get { return this; } }

        public void SetLayoutGrouper(IEnumerable<RibbonItem> viewItems)
        {
            // The grouper starts from the saved ApplicationLayout string and is then bound to that
            // same setting, so a selection in the group and the stored value refer to the same
            // property.
            applicationLayoutGrouper = new RibbonItemRadioGrouper();
            applicationLayoutGrouper.CurrentValue = (string)GalroNix.AppFramework.Properties.Settings.Default.ApplicationLayout;
            applicationLayoutGrouper.BindTo(GalroNix.AppFramework.Properties.Settings.Default, "ApplicationLayout");
            applicationLayoutGrouper.TargetItems = viewItems;
        }

        public void SetThemeGrouper(IEnumerable<RibbonItem> themeViewItems)
        {
            // Same pattern as the layout grouper, here using the ApplicationTheme setting and the
            // theme buttons.
            applicationThemeGrouper = new RibbonItemRadioGrouper();
            applicationThemeGrouper.CurrentValue = (string)GalroNix.AppFramework.Properties.Settings.Default.ApplicationTheme;
            applicationThemeGrouper.BindTo(GalroNix.AppFramework.Properties.Settings.Default, "ApplicationTheme");
            applicationThemeGrouper.TargetItems = themeViewItems;
        }

        public static string ApplicationTheme
        {
            get
            {
                return GalroNix.AppFramework.Properties.Settings.Default.ApplicationTheme;
            }
        }

        /// <summary>
        /// Returns the single default settings instance, so every view that subscribes here listens
        /// to the same object.
        /// </summary>
        public static GalroNix.AppFramework.Properties.Settings ThemeSettings
        {
            get
            {
                return GalroNix.AppFramework.Properties.Settings.Default;
            }
        }

        /// <summary>
        /// 更新标题栏可见性。
        /// </summary>
        public static void UpdateTitleBarVisible(Ribbon ribbon)
        {
            // A visible title bar shows the caption and draws the border inside the window;
            // otherwise the border is custom-drawn in the non-client area and the caption is
            // hidden.
            if (ThemeSettings.IsTitleBarVisible)
            {
                ribbon.CaptionBarVisible = true;
                ribbon.BorderMode = RibbonWindowMode.InsideWindow;
            }
            else
            {
                ribbon.BorderMode = RibbonWindowMode.NonClientAreaCustomDrawn;
                ribbon.CaptionBarVisible = false;
            }
        }

    }
}
