/*
 * Main application window that shows a ribbon, a content area with a large open-file drop target
 * and label, and a status strip, all bound to a view model through viewModelBindingSource and
 * commandManager. The constructor builds the controls first, then adjusts the ribbon and wires
 * drag-and-drop and click handlers. A dropped file goes to the shared FileOpenService instance,
 * and a click on the large image runs the view model's BrowseFile command. The desktop application
 * context is started only once the form is first shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Components;
using Desktop;
using Localization;
using GalroNix.AppFramework;
using GalroNix.Framework;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Ribbons.Commands;
using GalroNix.WeRARExtractor.Presentation.Properties;

namespace MainWindowViews
{
    /// <summary>
    /// 主窗体。
    /// </summary>
    public class MainWindow : ViewModelForm
    {
        /// <summary>
        /// 清除正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; the base call then
            // releases the form in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.ribbon = new GalroNix.Windows.Forms.Ribbons.Ribbon();
            this.ribbonTabHome = new RibbonTab();
            this.ribbonTabView = new RibbonTab();
            this.ribbonGroupFile = new RibbonGroup();
            this.ribbonPanel1 = new RibbonPanel();
            this.ribbonGroupCommon = new RibbonGroup();
            this.ribbonButton1 = new RibbonButton();
            this.ribbonRowFile = new RibbonItemGroup();
            this.ribbonButton2 = new RibbonButton();
            this.textBoxFileName = new RibbonTextBox();
            this.ribbonRowCommands = new RibbonItemGroup();
            this.buttonExtract = new RibbonButton();
            this.buttonOpen = new RibbonButton();
            this.buttonReload = new RibbonButton();
            this.ribbonGroupWindow = new RibbonGroup();
            this.ribbonPanel2 = new RibbonPanel();
            this.menuButton = new RibbonButton();
            this.menuItem1 = new RibbonMenuItem();
            this.menuItem2 = new RibbonMenuItem();
            this.menuItem3 = new RibbonMenuItem();
            this.menuItem4 = new RibbonMenuItem();
            this.ribbonSpacer1 = new RibbonSeparator();
            this.menuItem5 = new RibbonMenuItem();
            this.contentHost = new ContentHost();
            this.contentContainer = new ContentContainer();
            this.buttonOpenImage = new DropTarget();
            this.buttonOpenLabel = new System.Windows.Forms.Label();
            this.statusStrip = new StatusStrip();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            this.contentHost.SuspendLayout();
            this.contentContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(ComponentBase);
            // 
            // ribbon
            // 
            this.ribbon.ApplicationMenu.DropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon.ApplicationMenu.DropDown.Name = StringTable.GetString28();
            this.ribbon.ApplicationMenu.DropDown.Size = new System.Drawing.Size(527, 79);
            this.ribbon.ApplicationMenu.DropDown.TabIndex = 0;
            this.ribbon.ApplicationMenu.Text = StringTable.GetString29();
            this.ribbon.BorderMode = GalroNix.Windows.Forms.Ribbons.RibbonWindowMode.InsideWindow;
            this.ribbon.ApplicationMenu.Visible = false;
            this.ribbon.Cursor = System.Windows.Forms.Cursors.Default;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = StringTable.GetString30();
            this.ribbon.QuickAccessToolbar.Position = GalroNix.Windows.Forms.Ribbons.RibbonQuickAccessToolbarPosition.Below;
            this.ribbon.QuickAccessToolbar.Visible = false;
            this.ribbon.Size = new System.Drawing.Size(591, 115);
            this.ribbon.TabIndex = 0;
            this.ribbon.Tabs.Add(this.ribbonTabHome);
            this.ribbon.Tabs.Add(this.ribbonTabView);
            this.ribbon.TabSpacing = 6;
            this.ribbon.QuickAccessToolbar.Items.Add(this.menuButton);
            this.ribbon.Text = StringTable.GetString30();
            // 
            // ribbonTabHome
            // 
            this.ribbonTabHome.Key = StringTable.GetString31();
            this.ribbonTabHome.Name = StringTable.GetString31();
            this.ribbonTabHome.Text = StringTable.GetString32();
            // 
            // ribbonTabView
            // 
            this.ribbonTabView.Groups.Add(this.ribbonGroupFile);
            this.ribbonTabView.Groups.Add(this.ribbonGroupCommon);
            this.ribbonTabView.Groups.Add(this.ribbonGroupWindow);
            this.ribbonTabView.Key = StringTable.GetString33();
            this.ribbonTabView.Name = StringTable.GetString33();
            this.ribbonTabView.Text = StringTable.GetString34();
            // 
            // ribbonGroupFile
            // 
            this.ribbonGroupFile.Items.Add(this.ribbonPanel1);
            this.ribbonGroupFile.Key = StringTable.GetString35();
            this.ribbonGroupFile.Name = StringTable.GetString35();
            this.ribbonGroupFile.Text = StringTable.GetString36();
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.Key = StringTable.GetString37();
            this.ribbonPanel1.MinimumSize = new System.Drawing.Size(500, 0);
            this.ribbonPanel1.Name = StringTable.GetString37();
            this.ribbonPanel1.Text = StringTable.GetString37();
            // 
            // ribbonGroupCommon
            // 
            this.ribbonGroupCommon.Items.Add(this.ribbonButton1);
            this.ribbonGroupCommon.Items.Add(this.ribbonRowFile);
            this.ribbonGroupCommon.Items.Add(this.ribbonRowCommands);
            this.ribbonGroupCommon.Key = StringTable.GetString38();
            this.ribbonGroupCommon.Name = StringTable.GetString38();
            this.ribbonGroupCommon.Text = StringTable.GetString39();
            // 
            // ribbonButton1
            // 
            this.ribbonButton1.Key = StringTable.GetString40();
            this.ribbonButton1.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButton1.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButton1.Name = StringTable.GetString40();
            this.ribbonButton1.Text = StringTable.GetString41();
            this.ribbonButton1.ToolTipDescription = StringTable.GetString42();
            // 
            // ribbonRowFile
            // 
            this.ribbonRowFile.DrawBackground = false;
            this.ribbonRowFile.Items.Add(this.ribbonButton2);
            this.ribbonRowFile.Items.Add(this.textBoxFileName);
            this.ribbonRowFile.Key = StringTable.GetString43();
            this.ribbonRowFile.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.ribbonRowFile.Name = StringTable.GetString43();
            this.ribbonRowFile.Text = StringTable.GetString43();
            // 
            // ribbonButton2
            // 
            this.ribbonButton2.Key = StringTable.GetString44();
            this.ribbonButton2.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButton2.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
            this.ribbonButton2.Name = StringTable.GetString44();
            this.ribbonButton2.Text = StringTable.GetString45();
            this.ribbonButton2.ToolTipDescription = StringTable.GetString46();
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString47(), this.viewModelBindingSource, StringTable.GetString48(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxFileName.HintText = StringTable.GetString49();
            this.textBoxFileName.Key = StringTable.GetString50();
            this.textBoxFileName.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Compact;
            this.textBoxFileName.Name = StringTable.GetString50();
            this.textBoxFileName.Text = StringTable.GetString51();
            this.textBoxFileName.TextBoxWidth = 300;
            this.textBoxFileName.ToolTipDescription = StringTable.GetString52();
            // 
            // ribbonRowCommands
            // 
            this.ribbonRowCommands.DrawBackground = false;
            this.ribbonRowCommands.Items.Add(this.buttonExtract);
            this.ribbonRowCommands.Items.Add(this.buttonOpen);
            this.ribbonRowCommands.Items.Add(this.buttonReload);
            this.ribbonRowCommands.Key = StringTable.GetString53();
            this.ribbonRowCommands.Name = StringTable.GetString53();
            this.ribbonRowCommands.CustomMargin = new System.Windows.Forms.Padding(90, 0, 0, 0);
            this.ribbonRowCommands.Text = StringTable.GetString54();
            // 
            // buttonExtract
            // 
            this.commandManager.SetCommand(this.buttonExtract, new CommandBinding(this.viewModelBindingSource, StringTable.GetString55()));
            this.buttonExtract.Key = StringTable.GetString56();
            this.buttonExtract.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.buttonExtract.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.buttonExtract.Name = StringTable.GetString56();
            this.buttonExtract.Text = StringTable.GetString57();
            this.buttonExtract.ToolTipDescription = StringTable.GetString58();
            // 
            // buttonOpen
            // 
            this.commandManager.SetCommand(this.buttonOpen, new CommandBinding(this.viewModelBindingSource, StringTable.GetString59()));
            this.buttonOpen.Key = StringTable.GetString60();
            this.buttonOpen.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.buttonOpen.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.buttonOpen.Name = StringTable.GetString60();
            this.buttonOpen.SmallImage = Resources.Open_16;
            this.buttonOpen.Text = StringTable.GetString61();
            this.buttonOpen.ToolTipDescription = StringTable.GetString62();
            // 
            // buttonReload
            // 
            this.commandManager.SetCommand(this.buttonReload, new CommandBinding(this.viewModelBindingSource, StringTable.GetString63()));
            this.buttonReload.Key = StringTable.GetString64();
            this.buttonReload.MaxSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.buttonReload.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.buttonReload.Name = StringTable.GetString64();
            this.buttonReload.SmallImage = Resources.Reset_16;
            this.buttonReload.Text = StringTable.GetString65();
            this.buttonReload.ToolTipDescription = StringTable.GetString66();
            // 
            // ribbonGroupWindow
            // 
            this.ribbonGroupWindow.Items.Add(this.ribbonPanel2);
            this.ribbonGroupWindow.Key = StringTable.GetString35();
            this.ribbonGroupWindow.Name = StringTable.GetString35();
            this.ribbonGroupWindow.Text = StringTable.GetString67();
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.Key = StringTable.GetString68();
            this.ribbonPanel2.MaximumSize = new System.Drawing.Size(270, 0);
            this.ribbonPanel2.Name = StringTable.GetString68();
            this.ribbonPanel2.Text = StringTable.GetString68();
            // 
            // menuButton
            // 
            this.menuButton.MinSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.menuButton.SmallImage = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString69())));
            this.menuButton.Text = StringTable.GetString70();
            // 
            // menuItem1
            // 
            this.menuItem1.Checked = true;
            this.menuItem1.Key = StringTable.GetString71();
            this.menuItem1.Name = StringTable.GetString71();
            this.menuItem1.Text = StringTable.GetString72();
            // 
            // menuItem2
            // 
            this.menuItem2.Key = StringTable.GetString73();
            this.menuItem2.Name = StringTable.GetString73();
            this.menuItem2.Text = StringTable.GetString74();
            // 
            // menuItem3
            // 
            this.menuItem3.Key = StringTable.GetString75();
            this.menuItem3.Name = StringTable.GetString75();
            this.menuItem3.Text = StringTable.GetString76();
            // 
            // menuItem4
            // 
            this.menuItem4.Key = StringTable.GetString77();
            this.menuItem4.Name = StringTable.GetString77();
            this.menuItem4.Text = StringTable.GetString78();
            // 
            // ribbonSpacer1
            // 
            this.ribbonSpacer1.Key = StringTable.GetString79();
            this.ribbonSpacer1.Name = StringTable.GetString79();
            // 
            // menuItem5
            // 
            this.menuItem5.Key = StringTable.GetString71();
            this.menuItem5.Name = StringTable.GetString71();
            this.menuItem5.Text = StringTable.GetString80();
            // 
            // contentHost
            // 
            this.contentHost.Controls.Add(this.contentContainer);
            this.contentHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentHost.Location = new System.Drawing.Point(0, 115);
            this.contentHost.Name = StringTable.GetString81();
            this.contentHost.Size = new System.Drawing.Size(591, 329);
            this.contentHost.TabIndex = 4;
            this.contentHost.Text = StringTable.GetString82();
            // 
            // contentContainer
            // 
            this.contentContainer.BackColor = System.Drawing.Color.Transparent;
            this.contentContainer.Controls.Add(this.buttonOpenImage);
            this.contentContainer.Controls.Add(this.buttonOpenLabel);
            this.contentContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentContainer.Location = new System.Drawing.Point(0, 0);
            this.contentContainer.Name = StringTable.GetString83();
            this.contentContainer.Size = new System.Drawing.Size(591, 329);
            this.contentContainer.TabIndex = 3;
            // 
            // buttonOpenImage
            // 
            this.buttonOpenImage.BackColor = System.Drawing.Color.Transparent;
            this.commandManager.SetCommand(this.buttonOpenImage, new CommandBinding(this.viewModelBindingSource, StringTable.GetString84()));
            this.buttonOpenImage.CenterImageInClient = true;
            this.buttonOpenImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonOpenImage.Font = new System.Drawing.Font(StringTable.GetString85(), 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOpenImage.ForeColor = System.Drawing.Color.Black;
            this.buttonOpenImage.Image = Resources.Open_128;
            this.buttonOpenImage.Location = new System.Drawing.Point(0, 0);
            this.buttonOpenImage.Name = StringTable.GetString86();
            this.buttonOpenImage.Size = new System.Drawing.Size(591, 274);
            this.buttonOpenImage.TabIndex = 0;
            this.buttonOpenImage.Text = StringTable.GetString87();
            // 
            // buttonOpenLabel
            // 
            this.buttonOpenLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonOpenLabel.Font = new System.Drawing.Font(StringTable.GetString88(), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOpenLabel.ForeColor = System.Drawing.Color.DimGray;
            this.buttonOpenLabel.Location = new System.Drawing.Point(0, 274);
            this.buttonOpenLabel.Name = StringTable.GetString89();
            this.buttonOpenLabel.Size = new System.Drawing.Size(591, 55);
            this.buttonOpenLabel.TabIndex = 1;
            this.buttonOpenLabel.Text = StringTable.GetString90();
            this.buttonOpenLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // statusStrip
            // 
            this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip.Location = new System.Drawing.Point(0, 444);
            this.statusStrip.Name = StringTable.GetString91();
            this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip.Size = new System.Drawing.Size(591, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = StringTable.GetString92();
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 466);
            this.Controls.Add(this.contentHost);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.statusStrip);
            this.Name = StringTable.GetString93();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            this.contentHost.ResumeLayout(false);
            this.contentContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private StatusStrip statusStrip;
        private GalroNix.Windows.Forms.Ribbons.Ribbon ribbon;
        private RibbonTab ribbonTabHome;
        private RibbonTab ribbonTabView;
        private ContentHost contentHost;
        private RibbonGroup ribbonGroupFile;
        private RibbonPanel ribbonPanel1;
        private RibbonButton ribbonButton1;
        private RibbonItemGroup ribbonRowFile;
        private RibbonButton ribbonButton2;
        private RibbonTextBox textBoxFileName;
        private RibbonButton buttonExtract;
        private RibbonButton buttonOpen;
        private RibbonGroup ribbonGroupCommon;
        private RibbonItemGroup ribbonRowCommands;
        private RibbonButton buttonReload;
        private RibbonGroup ribbonGroupWindow;
        private RibbonPanel ribbonPanel2;
        private RibbonMenuItem menuItem1;
        private RibbonMenuItem menuItem2;
        private RibbonMenuItem menuItem3;
        private RibbonMenuItem menuItem4;
        private RibbonSeparator ribbonSpacer1;
        private RibbonMenuItem menuItem5;
        private RibbonButton menuButton;
        private ContentContainer contentContainer;
        private System.Windows.Forms.Label buttonOpenLabel;
        private DropTarget buttonOpenImage;

        /// <summary>
        /// 初始化 MainWindow 类的新实例。
        /// </summary>
        public MainWindow()
        {
            // Windows 窗体设计器支持的必需
            InitializeComponent();

            #region 修正界面

            // These adjustments run after InitializeComponent so they override its settings;
            // removing ribbonTabView also hides its three groups, leaving only the Home tab.
            ribbon.Style = RibbonStyle.Office2010Blue;
            ribbon.Tabs.Remove(ribbonTabView);
            ribbon.QuickAccessToolbar.Items.Remove(menuButton);

            ribbonTabHome.ContentTitle = Application.ProductName;
            ribbonTabHome.Image = Resources.logo;

            contentHost.TileHorizontalSizeMode = false;
            contentHost.TileVerticalSizeMode = true;

            // Each control returned by Descendants() accepts drops and shares the same two
            // handlers, so a file dropped on the image or the label is handled identically.
            foreach (Control c in contentContainer.Descendants())
            {
                c.AllowDrop = true;
                c.DragEnter += MainForm_DragEnter;
                c.DragDrop += MainForm_DragDrop;
            }
            buttonOpenImage.Click += buttonOpenImage_Click;

            #endregion
        }

        private void buttonOpenImage_Click(object sender, EventArgs e)
        {
            // ViewModel is the ComponentBase cast of the base view model, so this needs a
            // ComponentBase to be assigned first.
            ViewModel.BrowseFile.Execute();
        }


        private void MainForm_DragDrop(object sender, DragEventArgs e)
        {
            // A null or empty path means the drag carried no usable file, so the drop is ignored.
            string file = DragDropHelper.GetDataObjectFile(e);
            if (string.IsNullOrEmpty(file))
                return;
            DefaultObject<FileOpenService>.Default.OpenFile(file, null);
        }

        private void MainForm_DragEnter(object sender, DragEventArgs e)
        {
            // Link marks the drop as accepted; None shows the no-drop cursor, and the DragDrop
            // handler is then not raised for that drag.
            if (DragDropHelper.IsDataObjectFile(e))
                e.Effect = DragDropEffects.Link;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// OnShown
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // The base call comes first so Shown event subscribers run before startup begins.
            base.OnShown(e);
            AppContextCommonGeneric<DesktopAppContext>.Default.Startup();
        }

        /// <summary>
        /// Hides the base property with a narrower type; the getter returns null when the stored
        /// view model is not a ComponentBase.
        /// </summary>
        public new ComponentBase ViewModel
        {
            get
            {
                return base.ViewModel as ComponentBase;
            }
            set
            {
                base.ViewModel = value;
            }
        }

        /// <summary>
        /// Adds nothing beyond the base behaviour when a view model is assigned.
        /// </summary>
        protected override void OnSetViewModel()
        {
            base.OnSetViewModel();
        }
    }
}
