/*
 * Builds the main window's Layout drop-down menu and connects it to an appearance controller and
 * the application settings. InitializeComponent creates the fixed menu skeleton. BindLayouts then
 * inserts one item per layout and one per theme, and groups each set with a radio-group binder
 * tied to Settings.Default. When a context provider is given, BindLayouts also listens for
 * settings changes so the controller reapplies the layout, the theme or the title-bar visibility.
 * GetContext passes the controller whatever object the provider currently returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Text;
using Appearance;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.AppFramework.Properties;

namespace AppShell
{
    public partial class MainForm : Form
    {
        private IContainer components;
        /// <summary>
        /// Supplies the object handed to the appearance controller. It stays null until BindLayouts
        /// receives a provider, and until then GetContext returns null.
        /// </summary>
        private Func<object> objectValueProvider;
        /// <summary>
        /// Controller saved by BindLayouts. The Automatic click handler and the settings handler
        /// both call it, so BindLayouts must run before either can fire.
        /// </summary>
        private IAppearanceController applicationSkins;

        public MainForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the Layout drop-down: a theme header, a layout header, the automatic placeholder,
        /// an options header, the title-bar checkbox and two hidden items. The checkbox is two-way
        /// bound to Settings.Default through the same string-table property name the settings
        /// handler checks for title-bar changes. Layout and theme entries are inserted later by
        /// BindLayouts.
        /// </summary>
        private void InitializeComponent()
        {
            this.menu_LayoutStyle = new RibbonMenuItem();
            this.menu_ThemeMenuStrip = new RibbonHeaderItem();
            this.menu_LayoutHeader = new RibbonHeaderItem();
            this.menu_LayoutMenuStrip = new RibbonMenuItem();
            this.menu_OptionsHeader = new RibbonHeaderItem();
            this.menu_AutomaticSelect = new RibbonMenuItem();
            this.menu_TitleBarVisible = new RibbonMenuItem();
            this.menu_Reserved1 = new RibbonMenuItem();
            this.menu_Reserved2 = new RibbonMenuItem();
            this.SuspendLayout();
            // 
            // menu_LayoutStyle
            // 
            this.menu_LayoutStyle.DropDownItems.Add(this.menu_ThemeMenuStrip);
            this.menu_LayoutStyle.DropDownItems.Add(this.menu_LayoutHeader);
            this.menu_LayoutStyle.DropDownItems.Add(this.menu_LayoutMenuStrip);
            this.menu_LayoutStyle.DropDownItems.Add(this.menu_OptionsHeader);
            this.menu_LayoutStyle.DropDownItems.Add(this.menu_AutomaticSelect);
            this.menu_LayoutStyle.DropDownItems.Add(this.menu_TitleBarVisible);
            this.menu_LayoutStyle.DropDownItems.Add(this.menu_Reserved1);
            this.menu_LayoutStyle.DropDownItems.Add(this.menu_Reserved2);
            this.menu_LayoutStyle.Image = Resources.Layout_Edit_16;
            this.menu_LayoutStyle.Style = RibbonButtonStyle.DropDown;
            this.menu_LayoutStyle.Text = StringTable.GetString196();
            this.menu_LayoutStyle.ToolTipText = StringTable.GetString197();
            // 
            // menu_ThemeMenuStrip
            // 
            this.menu_ThemeMenuStrip.Text = StringTable.GetString198();
            // 
            // menu_LayoutHeader
            // 
            this.menu_LayoutHeader.Text = StringTable.GetString199();
            // 
            // menu_LayoutMenuStrip
            // 
            this.menu_LayoutMenuStrip.Text = StringTable.GetString200();
            this.menu_LayoutMenuStrip.ToolTipText = StringTable.GetString201();
            // 
            // menu_OptionsHeader
            // 
            this.menu_OptionsHeader.Text = StringTable.GetString202();
            // 
            // menu_AutomaticSelect
            // 
            this.menu_AutomaticSelect.Text = StringTable.GetString203();
            this.menu_AutomaticSelect.ToolTipText = StringTable.GetString204();
            // 
            // menu_TitleBarVisible
            // 
            this.menu_TitleBarVisible.Checked = Settings.Default.IsTitleBarVisible;
            this.menu_TitleBarVisible.CheckOnClick = true;
            this.menu_TitleBarVisible.DataBindings.Add(new Binding(StringTable.GetString205(), Settings.Default, StringTable.GetString65(), true, DataSourceUpdateMode.OnPropertyChanged));
            this.menu_TitleBarVisible.Text = StringTable.GetString206();
            this.menu_TitleBarVisible.ToolTipText = StringTable.GetString207();
            // 
            // menu_Reserved1
            // 
            this.menu_Reserved1.Text = StringTable.GetString208();
            this.menu_Reserved1.ToolTipText = StringTable.GetString209();
            this.menu_Reserved1.Visible = false;
            // 
            // menu_Reserved2
            // 
            this.menu_Reserved2.Text = StringTable.GetString210();
            this.menu_Reserved2.ToolTipText = StringTable.GetString211();
            this.menu_Reserved2.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(977, 574);
            this.Name = StringTable.GetString212();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString195();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Invokes the provider on every call, so each update gets the object as it is at that
        /// moment rather than one captured at bind time.
        /// </summary>
        public object GetContext()
        {
            if (objectValueProvider == null)
            {
                return null;
            }
            return objectValueProvider();
        }

        #region New methods
        /// <summary>
        /// 使用皮肤切换工具配置系统主题皮肤
        /// </summary>
        /// <param name="skinTools">皮肤配置工具</param>
        /// <param name="ribbon">配置皮肤的Ribbon控件，可以设置为null</param>
        /// <param name="objectValueProvider">提供界面更新所需对象的委托，可以设置为null</param>
        public void BindLayouts( IAppearanceController skinTools,
            Ribbon ribbon = null,
            Func<object> objectValueProvider = null)
        {
            applicationSkins = skinTools;

            var layoutMenus = new List<RibbonItem>();
            foreach (var sk in skinTools.Layouts)
            {
                // Each layout becomes a menu item whose Tag carries its layout value, and the text
                // and tooltip come from the layout's own description.
                var layoutMenu = new RibbonMenuItem();
                layoutMenu.Text = sk.Text;
                layoutMenu.ToolTipText = sk.Description;
                layoutMenu.Tag = sk.ApplicationLayout;
                layoutMenus.Add(layoutMenu);
            }
            //UI Skines
            menu_LayoutStyle.DropDownItems.InsertAfter(menu_LayoutMenuStrip, layoutMenus);
            // The existing placeholder item stands for automatic selection. Tagging it with AutoId
            // and adding it to the list puts it in the same radio group as the inserted layouts.
            menu_LayoutMenuStrip.Tag = skinTools.AutoId;

            layoutMenus.Add(menu_LayoutMenuStrip);
            BindLayoutGrouper(layoutMenus);



            RibbonMenuItem themeMenu;
            {
                // Theme items are built the same way, tagged with their theme value, and inserted
                // after the theme header.
                var themes = skinTools.Themes;
                var themeMenus = new List<RibbonItem>();
                foreach (var sk in themes)
                {
                    themeMenu = new RibbonMenuItem();
                    themeMenu.Text = sk.Text;
                    themeMenu.Tag = sk.ApplicationTheme;
                    themeMenus.Add(themeMenu);
                }

                //UI Skines
                menu_LayoutStyle.DropDownItems.InsertAfter(menu_ThemeMenuStrip, themeMenus);
                menu_AutomaticSelect.Click += MenuItemAutomaticSelectedClick;

                //Bind Menus
                BindThemeGrouper(themeMenus);


                //Ribbon settings
                if (ribbon != null)
                {
                    RibbonStyleDesigner.BindRibbon(ribbon, menu_LayoutStyle);
                }
                //UI Skines
                this.objectValueProvider = objectValueProvider;
                // Settings changes drive the controller only when a provider was given, and the
                // subscription is removed when the given ribbon is disposed.
                if (this.objectValueProvider != null)
                {
                    GetSettings().PropertyChanged += OnApplicationSettingsPropertyChanged;
                    if (ribbon != null)
                    {
                        ribbon.Disposed += OnRibbonDisposed;
                    }
                }
            }
        }

        private void MenuItemAutomaticSelectedClick(object sender, EventArgs e)
        {
            applicationSkins.UpdateAppLayout(GetContext(), false);
        }

        void OnRibbonDisposed(object sender, EventArgs e)
        {
            GetSettings().PropertyChanged -= OnApplicationSettingsPropertyChanged;
        }

        void OnApplicationSettingsPropertyChanged(object sender,
            System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Three string-table property names select which controller update runs. The first is
            // the one BindLayoutGrouper binds, the second the one BindThemeGrouper binds, and the
            // third the title-bar checkbox binding. Any other property name is ignored.
            if (e.PropertyName == StringTable.GetString63())
            {
                //UI Skines
                applicationSkins.UpdateAppLayout(GetContext(), false);
                return;
            }
            if (e.PropertyName == StringTable.GetString64())
            {
                //UI Skines
                applicationSkins.UpdateTheme(GetContext());
                return;
            }
            if (e.PropertyName == StringTable.GetString65())
            {
                //UI Skines
                applicationSkins.UpdateTitleBarVisible(GetContext());
            }
        }

        #endregion
        /// <summary>
        /// 绑定界面菜单项。
        /// </summary>
        /// <param name="menus">界面菜单</param>
        public void BindLayoutGrouper(IEnumerable<RibbonItem> menus)
        {
            // A fresh binder is created on each call and seeded with the saved layout before it is
            // tied to the settings property and given its items.
            layoutStyleBinder = new RadioGroupBinder();
            layoutStyleBinder.CurrentValue = Settings.Default.ApplicationLayout;
            layoutStyleBinder.BindTo(Settings.Default, StringTable.GetString63());
            layoutStyleBinder.TargetItems = menus;
        }

        /// <summary>
        /// 绑定界面
        /// </summary>
        public void BindThemeGrouper(IEnumerable<RibbonItem> menus)
        {
            // Same sequence as BindLayoutGrouper, but for the theme items and the saved theme.
            themeStyleBinder = new RadioGroupBinder();
            themeStyleBinder.CurrentValue = Settings.Default.ApplicationTheme;
            themeStyleBinder.BindTo(Settings.Default, StringTable.GetString64());
            themeStyleBinder.TargetItems = menus;
        }

        /// <summary>
        /// 读取当前配置文件中的皮肤
        /// </summary>
        public static string ApplicationTheme
        {
            get { return Settings.Default.ApplicationTheme; }
        }

        public static Settings GetSettings()
        {
            return Settings.Default;
        }

        public static void ApplyWindowMode(Ribbon ribbon)
        {
            // A visible title bar puts the tab bar in the title bar under ApplicationRibbon mode.
            // Otherwise the ribbon uses ApplicationWindow mode with the tab bar kept out of the
            // title bar.
            if (GetSettings().IsTitleBarVisible)
            {
                ribbon.ShowRibbonTabBarInTitleBar = true;
                ribbon.RibbonWindowMode = RibbonWindowMode.ApplicationRibbon;
            }
            else
            {
                ribbon.RibbonWindowMode = RibbonWindowMode.ApplicationWindow;
                ribbon.ShowRibbonTabBarInTitleBar = false;
            }
        }
    }



}
