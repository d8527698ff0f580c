/*
 * Main window of an archive tool: it builds a ribbon with a home tab and an advanced tab, plus a
 * welcome panel with two large drop targets. Most buttons are bound through the command manager to
 * commands on the view model behind viewModelBindingSource. A few are wired to handlers here that
 * call ArchiveController, ArchiveService or the help service's Purchase directly. After the form
 * is shown, OnShown runs the startup chain and subscribes to license changes.
 * UpdateRegistrationState then swaps ribbon groups and purchase controls to match the license
 * state.
 */
using AppDefaults;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Setup.FileTypes;
using App.Setup.SourceSelection;
using Compression;
using Localization;
using Shell;
using GalroNix.AppFramework;
using GalroNix.Framework;
using GalroNix.Framework.IO;
using GalroNix.Windows;
using GalroNix.Windows.Data;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Ribbons.Commands;
using GalroNix.Windows.Forms.Widgets;
using GalroNix.AppFramework.License;
using GalroNix.AppFramework.Presentation;

namespace App.Presentation
{
    public partial class MainForm : ViewModelForm
    {
        #region 实例化

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then always
        /// lets the base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbon = new Ribbon();
            this.exitButton = new RibbonExitMenuItem();
            this.homeTab = new RibbonTab();
            this.extractGroup = new RibbonGroup();
            this.extractButton = new RibbonButton();
            this.compressGroup = new RibbonGroup();
            this.zipFileButton = new RibbonButton();
            this.addButton = new RibbonButton();
            this.addFolderButton = new RibbonButton();
            this.addFileButton = new RibbonButton();
            this.compressFilesButton = new RibbonButton();
            this.zipFileEmailButton = new RibbonButton();
            this.zipFolderEmailButton = new RibbonButton();
            this.testGroup = new RibbonGroup();
            this.testButton = new RibbonButton();
            this.outputGroup = new RibbonGroup();
            this.cbSecurityCheckEnabled = new RibbonButton();
            this.cbSmartInstallEnabled = new RibbonButton();
            this.cbSmartStarterEnabled = new RibbonButton();
            this.advancedTab = new RibbonTab();
            this.infoGroup = new RibbonGroup();
            this.purchaseLabelGroup = new RibbonLabelGroup();
            this.ribbonPurchaseLink = new LinkLabel();
            this.outputLocationGroup = new RibbonGroup();
            this.radioOutputSameLocation = new RibbonButton();
            this.specificLocationDropDown = new RibbonItemGroup();
            this.radioOutputSpecificLocation = new RibbonButton();
            this.outputPathComboBox = new RibbonComboBox();
            this.outputPathButtons = new RibbonItemGroup();
            this.chooseFolderButton = new RibbonButton();
            this.openFolderButton = new RibbonButton();
            this.resetFolderButton = new RibbonButton();
            this.maintenanceGroup = new RibbonGroup();
            this.fileAssociationButton = new RibbonButton();
            this.repairButton = new RibbonButton();
            this.helpMenuItem = new RibbonHelpButton();
            this.aboutMenuItem = new AboutMenuItem();
            this.purchaseButton = new RibbonButton();
            this.compressMenuItem = new RibbonApplicationMenuItem();
            this.addMenuItem = new RibbonApplicationMenuItem();
            this.openMenuItem = new RibbonApplicationMenuItem();
            this.extractMenuItem = new RibbonApplicationMenuItem();
            this.commandKeyItem = new RibbonButton();
            this.helpItem = new RibbonApplicationMenuItem();
            this.mainPanel = new Panel();
            this.welcomePanel = new TabPanel();
            this.purchaseLink = new LinkLabel();
            this.label6 = new StyledLabel();
            this.labelLicences = new StyledLabel();
            this.label5 = new StyledLabel();
            this.zipDragDropControl = new ImageButton();
            this.zipViewDragDropControl = new ImageButton();
            this.separatorLine = new DashedLine();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.welcomePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(MainWindow);
            // 
            // ribbon
            // 
            this.ribbon.ApplicationMenu.DropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon.ApplicationMenu.DropDown.Name = StringTable.GetString201();
            this.ribbon.ApplicationMenu.DropDown.OptionItems.Add(this.exitButton);
            this.ribbon.ApplicationMenu.DropDown.Size = new System.Drawing.Size(527, 79);
            this.ribbon.ApplicationMenu.DropDown.TabIndex = 0;
            this.ribbon.ApplicationMenu.Text = StringTable.GetString245();
            this.ribbon.BorderMode = RibbonWindowMode.InsideWindow;
            this.ribbon.CaptionBarVisible = false;
            this.ribbon.Cursor = System.Windows.Forms.Cursors.Default;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = StringTable.GetString202();
            this.ribbon.QuickAccessToolbar.Position = RibbonQuickAccessToolbarPosition.Below;
            this.ribbon.QuickAccessToolbar.Visible = false;
            this.ribbon.Size = new System.Drawing.Size(850, 115);
            this.ribbon.TabIndex = 0;
            this.ribbon.Tabs.Add(this.homeTab);
            this.ribbon.Tabs.Add(this.advancedTab);
            this.ribbon.TabSpacing = 6;
            this.ribbon.TabStripAccessToolbar.Items.Add(this.helpMenuItem);
            this.ribbon.TabStripAccessToolbar.Items.Add(this.aboutMenuItem);
            this.ribbon.TabStripAccessToolbar.Items.Add(this.purchaseButton);
            this.ribbon.Text = StringTable.GetString202();
            // 
            // exitButton
            // 
            this.commandManager.SetCommand(this.exitButton, new CommandBinding(this.viewModelBindingSource, StringTable.GetString246()));
            this.exitButton.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Exit_16;
            this.exitButton.Key = StringTable.GetString247();
            this.exitButton.Name = StringTable.GetString247();
            this.exitButton.SmallImage = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Exit_16;
            this.exitButton.Text = StringTable.GetString248();
            // 
            // homeTab
            // 
            this.homeTab.Groups.Add(this.extractGroup);
            this.homeTab.Groups.Add(this.compressGroup);
            this.homeTab.Groups.Add(this.testGroup);
            this.homeTab.Groups.Add(this.outputGroup);
            this.homeTab.Key = StringTable.GetString249();
            this.homeTab.Name = StringTable.GetString249();
            this.homeTab.Text = StringTable.GetString250();
            // 
            // extractGroup
            // 
            this.extractGroup.Items.Add(this.extractButton);
            this.extractGroup.Key = StringTable.GetString251();
            this.extractGroup.Name = StringTable.GetString251();
            this.extractGroup.Text = StringTable.GetString252();
            // 
            // extractButton
            // 
            this.commandManager.SetCommand(this.extractButton, new CommandBinding(this.viewModelBindingSource, StringTable.GetString253()));
            this.extractButton.MediumImageSizeMode = RibbonElementSizeMode.Large;
            this.extractButton.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Extract_128;
            this.extractButton.Key = StringTable.GetString254();
            this.extractButton.MaxSizeMode = RibbonElementSizeMode.Large;
            this.extractButton.MinSizeMode = RibbonElementSizeMode.Medium;
            this.extractButton.Name = StringTable.GetString254();
            this.extractButton.Text = StringTable.GetString242();
            this.extractButton.AltKey = StringTable.GetString255();
            // 
            // compressGroup
            // 
            this.compressGroup.Items.Add(this.zipFileButton);
            this.compressGroup.Items.Add(this.addButton);
            this.compressGroup.Items.Add(this.compressFilesButton);
            this.compressGroup.Items.Add(this.zipFileEmailButton);
            this.compressGroup.Items.Add(this.zipFolderEmailButton);
            this.compressGroup.Key = StringTable.GetString204();
            this.compressGroup.MinimumWidth = 45;
            this.compressGroup.Name = StringTable.GetString204();
            this.compressGroup.Text = StringTable.GetString256();
            // 
            // zipFileButton
            // 
            this.zipFileButton.MediumImageSizeMode = RibbonElementSizeMode.Large;
            this.zipFileButton.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Compress_128;
            this.zipFileButton.Key = StringTable.GetString257();
            this.zipFileButton.MaxSizeMode = RibbonElementSizeMode.Large;
            this.zipFileButton.MinSizeMode = RibbonElementSizeMode.Medium;
            this.zipFileButton.Name = StringTable.GetString257();
            this.zipFileButton.Text = StringTable.GetString256();
            this.zipFileButton.AltKey = StringTable.GetString258();
            this.zipFileButton.Click += new System.EventHandler(this.OnCreateFileButtonClick);
            // 
            // addButton
            // 
            this.commandManager.SetCommand(this.addButton, new CommandBinding(this.viewModelBindingSource, StringTable.GetString259()));
            this.addButton.DropDownItems.Add(this.addFolderButton);
            this.addButton.DropDownItems.Add(this.addFileButton);
            this.addButton.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.AddFolder_32;
            this.addButton.Key = StringTable.GetString260();
            this.addButton.MaxSizeMode = RibbonElementSizeMode.Large;
            this.addButton.MinSizeMode = RibbonElementSizeMode.Medium;
            this.addButton.Name = StringTable.GetString260();
            this.addButton.SmallImage = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.AddFolder_16;
            this.addButton.Text = StringTable.GetString261();
            this.addButton.AltKey = StringTable.GetString262();
            // 
            // addFolderButton
            // 
            this.addFolderButton.Key = StringTable.GetString263();
            this.addFolderButton.Name = StringTable.GetString263();
            this.addFolderButton.SmallImage = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.AddFolder_16;
            this.addFolderButton.Text = StringTable.GetString264();
            // 
            // addFileButton
            // 
            this.addFileButton.Key = StringTable.GetString265();
            this.addFileButton.Name = StringTable.GetString265();
            this.addFileButton.Text = StringTable.GetString266();
            // 
            // compressFilesButton
            // 
            this.commandManager.SetCommand(this.compressFilesButton, new CommandBinding(this.viewModelBindingSource, StringTable.GetString267()));
            this.compressFilesButton.MediumImageSizeMode = RibbonElementSizeMode.Large;
            this.compressFilesButton.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.AddFiles_32;
            this.compressFilesButton.Key = StringTable.GetString205();
            this.compressFilesButton.MaxSizeMode = RibbonElementSizeMode.Large;
            this.compressFilesButton.MinSizeMode = RibbonElementSizeMode.Medium;
            this.compressFilesButton.Name = StringTable.GetString205();
            this.compressFilesButton.Text = StringTable.GetString268();
            this.compressFilesButton.AltKey = StringTable.GetString269();
            // 
            // zipFileEmailButton
            // 
            this.commandManager.SetCommand(this.zipFileEmailButton, new CommandBinding(this.viewModelBindingSource, StringTable.GetString270()));
            this.zipFileEmailButton.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Zip_Email_32;
            this.zipFileEmailButton.Key = StringTable.GetString205();
            this.zipFileEmailButton.MaxSizeMode = RibbonElementSizeMode.Large;
            this.zipFileEmailButton.MinSizeMode = RibbonElementSizeMode.Medium;
            this.zipFileEmailButton.Name = StringTable.GetString205();
            this.zipFileEmailButton.SmallImage = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Zip_Email_16;
            this.zipFileEmailButton.Text = StringTable.GetString271();
            this.zipFileEmailButton.AltKey = StringTable.GetString272();
            // 
            // zipFolderEmailButton
            // 
            this.commandManager.SetCommand(this.zipFolderEmailButton, new CommandBinding(this.viewModelBindingSource, StringTable.GetString273()));
            this.zipFolderEmailButton.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Zip_Folder_Email_32;
            this.zipFolderEmailButton.Key = StringTable.GetString205();
            this.zipFolderEmailButton.MaxSizeMode = RibbonElementSizeMode.Large;
            this.zipFolderEmailButton.MinSizeMode = RibbonElementSizeMode.Medium;
            this.zipFolderEmailButton.Name = StringTable.GetString205();
            this.zipFolderEmailButton.SmallImage = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Zip_Folder_Email_16;
            this.zipFolderEmailButton.Text = StringTable.GetString274();
            this.zipFolderEmailButton.AltKey = StringTable.GetString275();
            // 
            // testGroup
            // 
            this.testGroup.Items.Add(this.testButton);
            this.testGroup.Key = StringTable.GetString204();
            this.testGroup.MinimumWidth = 60;
            this.testGroup.Name = StringTable.GetString204();
            this.testGroup.Text = StringTable.GetString276();
            // 
            // testButton
            // 
            this.commandManager.SetCommand(this.testButton, new CommandBinding(this.viewModelBindingSource, StringTable.GetString277()));
            this.testButton.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Tick_32;
            this.testButton.Key = StringTable.GetString205();
            this.testButton.MaxSizeMode = RibbonElementSizeMode.Large;
            this.testButton.MinSizeMode = RibbonElementSizeMode.Medium;
            this.testButton.Name = StringTable.GetString205();
            this.testButton.SmallImage = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Tick_16;
            this.testButton.Text = StringTable.GetString278();
            // 
            // outputGroup
            // 
            this.outputGroup.Items.Add(this.cbSecurityCheckEnabled);
            this.outputGroup.Items.Add(this.cbSmartInstallEnabled);
            this.outputGroup.Items.Add(this.cbSmartStarterEnabled);
            this.outputGroup.Key = StringTable.GetString204();
            this.outputGroup.Name = StringTable.GetString204();
            this.outputGroup.Text = StringTable.GetString279();
            // 
            // cbSecurityCheckEnabled
            // 
            this.cbSecurityCheckEnabled.CheckOnClick = true;
            this.cbSecurityCheckEnabled.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString1(), global::GalroNix.WeZipEasy.Presentation.Properties.Settings.Default, StringTable.GetString2(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSecurityCheckEnabled.MediumImageSizeMode = RibbonElementSizeMode.Large;
            this.cbSecurityCheckEnabled.ToolTipTitle = StringTable.GetString280();
            this.cbSecurityCheckEnabled.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Security_128;
            this.cbSecurityCheckEnabled.Key = StringTable.GetString205();
            this.cbSecurityCheckEnabled.MaxSizeMode = RibbonElementSizeMode.Large;
            this.cbSecurityCheckEnabled.MinSizeMode = RibbonElementSizeMode.Medium;
            this.cbSecurityCheckEnabled.Name = StringTable.GetString205();
            this.cbSecurityCheckEnabled.Text = StringTable.GetString3();
            this.cbSecurityCheckEnabled.AltKey = StringTable.GetString281();
            // 
            // cbSmartInstallEnabled
            // 
            this.cbSmartInstallEnabled.CheckOnClick = true;
            this.cbSmartInstallEnabled.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString1(), global::GalroNix.WeZipEasy.Presentation.Properties.Settings.Default, StringTable.GetString102(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSmartInstallEnabled.MediumImageSizeMode = RibbonElementSizeMode.Large;
            this.cbSmartInstallEnabled.ToolTipTitle = StringTable.GetString280();
            this.cbSmartInstallEnabled.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Install_128;
            this.cbSmartInstallEnabled.Key = StringTable.GetString282();
            this.cbSmartInstallEnabled.MaxSizeMode = RibbonElementSizeMode.Large;
            this.cbSmartInstallEnabled.MinSizeMode = RibbonElementSizeMode.Medium;
            this.cbSmartInstallEnabled.Name = StringTable.GetString282();
            this.cbSmartInstallEnabled.Text = StringTable.GetString188();
            this.cbSmartInstallEnabled.AltKey = StringTable.GetString283();
            // 
            // cbSmartStarterEnabled
            // 
            this.cbSmartStarterEnabled.CheckOnClick = true;
            this.cbSmartStarterEnabled.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString1(), global::GalroNix.WeZipEasy.Presentation.Properties.Settings.Default, StringTable.GetString103(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSmartStarterEnabled.MediumImageSizeMode = RibbonElementSizeMode.Large;
            this.cbSmartStarterEnabled.ToolTipTitle = StringTable.GetString280();
            this.cbSmartStarterEnabled.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Smart_Application_128;
            this.cbSmartStarterEnabled.Key = StringTable.GetString205();
            this.cbSmartStarterEnabled.MaxSizeMode = RibbonElementSizeMode.Large;
            this.cbSmartStarterEnabled.MinSizeMode = RibbonElementSizeMode.Medium;
            this.cbSmartStarterEnabled.Name = StringTable.GetString205();
            this.cbSmartStarterEnabled.Text = StringTable.GetString284();
            this.cbSmartStarterEnabled.AltKey = StringTable.GetString285();
            // 
            // advancedTab
            // 
            this.advancedTab.Groups.Add(this.infoGroup);
            this.advancedTab.Groups.Add(this.outputLocationGroup);
            this.advancedTab.Groups.Add(this.maintenanceGroup);
            this.advancedTab.Key = StringTable.GetString286();
            this.advancedTab.Name = StringTable.GetString286();
            this.advancedTab.Text = StringTable.GetString287();
            // 
            // infoGroup
            // 
            this.infoGroup.Items.Add(this.purchaseLabelGroup);
            this.infoGroup.Key = StringTable.GetString204();
            this.infoGroup.Name = StringTable.GetString204();
            this.infoGroup.Text = StringTable.GetString288();
            // 
            // purchaseLabelGroup
            // 
            this.purchaseLabelGroup.HostedControl = this.ribbonPurchaseLink;
            this.purchaseLabelGroup.Key = StringTable.GetString289();
            this.purchaseLabelGroup.ControlMinimumSize = new System.Drawing.Size(500, 0);
            this.purchaseLabelGroup.Name = StringTable.GetString289();
            this.purchaseLabelGroup.Text = StringTable.GetString289();
            // 
            // ribbonPurchaseLink
            // 
            this.ribbonPurchaseLink.BackColor = System.Drawing.Color.Transparent;
            this.ribbonPurchaseLink.Font = new System.Drawing.Font(StringTable.GetString122(), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonPurchaseLink.ForeColor = System.Drawing.Color.FromArgb(66, 130, 196);
            this.ribbonPurchaseLink.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Shopping_Cart_64;
            this.ribbonPurchaseLink.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ribbonPurchaseLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.ribbonPurchaseLink.LinkColor = this.ribbonPurchaseLink.ForeColor;
            this.ribbonPurchaseLink.Location = new System.Drawing.Point(411, 437);
            this.ribbonPurchaseLink.Name = StringTable.GetString290();
            this.ribbonPurchaseLink.Size = new System.Drawing.Size(767, 93);
            this.ribbonPurchaseLink.TabIndex = 5;
            this.ribbonPurchaseLink.TabStop = true;
            this.ribbonPurchaseLink.Text = StringTable.GetString291();
            this.ribbonPurchaseLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // outputLocationGroup
            // 
            this.outputLocationGroup.Items.Add(this.radioOutputSameLocation);
            this.outputLocationGroup.Items.Add(this.specificLocationDropDown);
            this.outputLocationGroup.Items.Add(this.outputPathButtons);
            this.outputLocationGroup.Key = StringTable.GetString292();
            this.outputLocationGroup.Name = StringTable.GetString292();
            this.outputLocationGroup.Text = StringTable.GetString293();
            // 
            // radioOutputSameLocation
            // 
            this.radioOutputSameLocation.Key = StringTable.GetString294();
            this.radioOutputSameLocation.MaxSizeMode = RibbonElementSizeMode.Large;
            this.radioOutputSameLocation.MinSizeMode = RibbonElementSizeMode.Large;
            this.radioOutputSameLocation.Name = StringTable.GetString294();
            this.radioOutputSameLocation.Tag = GalroNix.WeZipEasy.Domain.OutputLocationMode.SourceFolder;
            this.radioOutputSameLocation.Text = StringTable.GetString295();
            this.radioOutputSameLocation.AltKey = StringTable.GetString296();
            // 
            // specificLocationDropDown
            // 
            this.specificLocationDropDown.DrawBackground = false;
            this.specificLocationDropDown.Items.Add(this.radioOutputSpecificLocation);
            this.specificLocationDropDown.Items.Add(this.outputPathComboBox);
            this.specificLocationDropDown.Key = StringTable.GetString297();
            this.specificLocationDropDown.MinSizeMode = RibbonElementSizeMode.Medium;
            this.specificLocationDropDown.Name = StringTable.GetString297();
            this.specificLocationDropDown.Text = StringTable.GetString297();
            // 
            // radioOutputSpecificLocation
            // 
            this.radioOutputSpecificLocation.Key = StringTable.GetString298();
            this.radioOutputSpecificLocation.MaxSizeMode = RibbonElementSizeMode.Large;
            this.radioOutputSpecificLocation.MinSizeMode = RibbonElementSizeMode.Large;
            this.radioOutputSpecificLocation.Name = StringTable.GetString298();
            this.radioOutputSpecificLocation.Tag = GalroNix.WeZipEasy.Domain.OutputLocationMode.SpecifiedFolder;
            this.radioOutputSpecificLocation.Text = StringTable.GetString299();
            this.radioOutputSpecificLocation.AltKey = StringTable.GetString300();
            // 
            // outputPathComboBox
            // 
            this.outputPathComboBox.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString301(), this.viewModelBindingSource, StringTable.GetString101(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.outputPathComboBox.HintText = StringTable.GetString302();
            this.outputPathComboBox.Key = StringTable.GetString303();
            this.outputPathComboBox.MaxSizeMode = RibbonElementSizeMode.Compact;
            this.outputPathComboBox.Name = StringTable.GetString303();
            this.outputPathComboBox.Text = StringTable.GetString304();
            this.outputPathComboBox.TextBoxWidth = 300;
            this.outputPathComboBox.AltKey = StringTable.GetString305();
            // 
            // outputPathButtons
            // 
            this.outputPathButtons.DrawBackground = false;
            this.outputPathButtons.Items.Add(this.chooseFolderButton);
            this.outputPathButtons.Items.Add(this.openFolderButton);
            this.outputPathButtons.Items.Add(this.resetFolderButton);
            this.outputPathButtons.Key = StringTable.GetString306();
            this.outputPathButtons.Name = StringTable.GetString306();
            this.outputPathButtons.CustomMargin = new System.Windows.Forms.Padding(90, 0, 0, 0);
            this.outputPathButtons.Text = StringTable.GetString307();
            // 
            // chooseFolderButton
            // 
            this.commandManager.SetCommand(this.chooseFolderButton, new CommandBinding(this.viewModelBindingSource, StringTable.GetString308()));
            this.chooseFolderButton.Key = StringTable.GetString309();
            this.chooseFolderButton.MaxSizeMode = RibbonElementSizeMode.Medium;
            this.chooseFolderButton.MinSizeMode = RibbonElementSizeMode.Medium;
            this.chooseFolderButton.Name = StringTable.GetString309();
            this.chooseFolderButton.SmallImage = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.AddFolder_16;
            this.chooseFolderButton.Text = StringTable.GetString310();
            this.chooseFolderButton.AltKey = StringTable.GetString311();
            // 
            // openFolderButton
            // 
            this.commandManager.SetCommand(this.openFolderButton, new CommandBinding(this.viewModelBindingSource, StringTable.GetString312()));
            this.openFolderButton.Key = StringTable.GetString313();
            this.openFolderButton.MaxSizeMode = RibbonElementSizeMode.Medium;
            this.openFolderButton.MinSizeMode = RibbonElementSizeMode.Medium;
            this.openFolderButton.Name = StringTable.GetString313();
            this.openFolderButton.SmallImage = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Open_16;
            this.openFolderButton.Text = StringTable.GetString314();
            this.openFolderButton.AltKey = StringTable.GetString315();
            // 
            // resetFolderButton
            // 
            this.commandManager.SetCommand(this.resetFolderButton, new CommandBinding(this.viewModelBindingSource, StringTable.GetString316()));
            this.resetFolderButton.Key = StringTable.GetString317();
            this.resetFolderButton.MaxSizeMode = RibbonElementSizeMode.Medium;
            this.resetFolderButton.MinSizeMode = RibbonElementSizeMode.Medium;
            this.resetFolderButton.Name = StringTable.GetString317();
            this.resetFolderButton.SmallImage = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Reset_16;
            this.resetFolderButton.Text = StringTable.GetString318();
            this.resetFolderButton.AltKey = StringTable.GetString319();
            // 
            // maintenanceGroup
            // 
            this.maintenanceGroup.Items.Add(this.fileAssociationButton);
            this.maintenanceGroup.Items.Add(this.repairButton);
            this.maintenanceGroup.Key = StringTable.GetString204();
            this.maintenanceGroup.Name = StringTable.GetString204();
            this.maintenanceGroup.Text = StringTable.GetString320();
            // 
            // fileAssociationButton
            // 
            this.commandManager.SetCommand(this.fileAssociationButton, new CommandBinding(this.viewModelBindingSource, StringTable.GetString321()));
            this.fileAssociationButton.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.FileAssociation_32;
            this.fileAssociationButton.Key = StringTable.GetString205();
            this.fileAssociationButton.MaxSizeMode = RibbonElementSizeMode.Large;
            this.fileAssociationButton.MinSizeMode = RibbonElementSizeMode.Medium;
            this.fileAssociationButton.Name = StringTable.GetString205();
            this.fileAssociationButton.SmallImage = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.FileAssociation_16;
            this.fileAssociationButton.Text = StringTable.GetString322();
            // 
            // repairButton
            // 
            this.commandManager.SetCommand(this.repairButton, new CommandBinding(this.viewModelBindingSource, StringTable.GetString323()));
            this.repairButton.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Repair_32;
            this.repairButton.Key = StringTable.GetString205();
            this.repairButton.MaxSizeMode = RibbonElementSizeMode.Large;
            this.repairButton.MinSizeMode = RibbonElementSizeMode.Medium;
            this.repairButton.Name = StringTable.GetString205();
            this.repairButton.SmallImage = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Repair_16;
            this.repairButton.Text = StringTable.GetString324();
            // 
            // helpMenuItem
            // 
            this.commandManager.SetCommand(this.helpMenuItem, new CommandBinding(this.viewModelBindingSource, StringTable.GetString325()));
            this.helpMenuItem.Shortcut = System.Windows.Forms.Keys.F1;
            this.helpMenuItem.Text = StringTable.GetString236();
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Key = StringTable.GetString326();
            this.aboutMenuItem.Name = StringTable.GetString326();
            this.aboutMenuItem.Shortcut = System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control;
            this.aboutMenuItem.AltKey = StringTable.GetString327();
            this.aboutMenuItem.ToolTipDescription = StringTable.GetString328();
            // 
            // purchaseButton
            // 
            this.purchaseButton.MinSizeMode = RibbonElementSizeMode.Medium;
            this.purchaseButton.SmallImage = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Purchase_16;
            this.purchaseButton.Text = StringTable.GetString329();
            this.purchaseButton.Click += new System.EventHandler(this.OnPurchaseButtonClick);
            // 
            // compressMenuItem
            // 
            this.compressMenuItem.MediumImageSizeMode = RibbonElementSizeMode.Large;
            this.compressMenuItem.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Compress_128;
            this.compressMenuItem.Key = StringTable.GetString330();
            this.compressMenuItem.Name = StringTable.GetString330();
            this.compressMenuItem.Text = StringTable.GetString256();
            // 
            // addMenuItem
            // 
            this.addMenuItem.Key = StringTable.GetString331();
            this.addMenuItem.Name = StringTable.GetString331();
            this.addMenuItem.Text = StringTable.GetString261();
            // 
            // openMenuItem
            // 
            this.openMenuItem.Key = StringTable.GetString332();
            this.openMenuItem.Name = StringTable.GetString332();
            this.openMenuItem.Text = StringTable.GetString333();
            // 
            // extractMenuItem
            // 
            this.extractMenuItem.Key = StringTable.GetString334();
            this.extractMenuItem.Name = StringTable.GetString334();
            this.extractMenuItem.Text = StringTable.GetString242();
            // 
            // commandKeyItem
            // 
            this.commandKeyItem.Key = StringTable.GetString335();
            this.commandKeyItem.Name = StringTable.GetString335();
            // 
            // helpItem
            // 
            this.helpItem.Key = StringTable.GetString330();
            this.helpItem.Name = StringTable.GetString330();
            this.helpItem.Text = StringTable.GetString236();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.welcomePanel);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 115);
            this.mainPanel.Name = StringTable.GetString336();
            this.mainPanel.Size = new System.Drawing.Size(850, 535);
            this.mainPanel.TabIndex = 4;
            this.mainPanel.Text = StringTable.GetString337();
            // 
            // welcomePanel
            // 
            this.welcomePanel.Controls.Add(this.purchaseLink);
            this.welcomePanel.Controls.Add(this.label6);
            this.welcomePanel.Controls.Add(this.labelLicences);
            this.welcomePanel.Controls.Add(this.label5);
            this.welcomePanel.Controls.Add(this.zipDragDropControl);
            this.welcomePanel.Controls.Add(this.ribbonPurchaseLink);
            this.welcomePanel.Controls.Add(this.zipViewDragDropControl);
            this.welcomePanel.Controls.Add(this.separatorLine);
            this.welcomePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.welcomePanel.Location = new System.Drawing.Point(0, 0);
            this.welcomePanel.Name = StringTable.GetString108();
            this.welcomePanel.Size = new System.Drawing.Size(850, 535);
            this.welcomePanel.StyleType = TabPanel.TabPanelStyles.Metro;
            this.welcomePanel.BackColor = System.Drawing.Color.White;
            this.welcomePanel.Padding = new System.Windows.Forms.Padding(8);
            this.welcomePanel.TabFont = new System.Drawing.Font(StringTable.GetString122(), 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.welcomePanel.TabIndex = 3;
            this.welcomePanel.TabText = StringTable.GetString338();
            // 
            // purchaseLink
            // 
            this.purchaseLink.BackColor = System.Drawing.Color.Transparent;
            this.purchaseLink.Font = new System.Drawing.Font(StringTable.GetString339(), 12F, System.Drawing.FontStyle.Bold);
            this.purchaseLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.purchaseLink.LinkColor = System.Drawing.Color.FromArgb(66, 130, 196);
            this.purchaseLink.Location = new System.Drawing.Point(214, 192);
            this.purchaseLink.Name = StringTable.GetString340();
            this.purchaseLink.Size = new System.Drawing.Size(584, 49);
            this.purchaseLink.TabIndex = 10;
            this.purchaseLink.TabStop = true;
            this.purchaseLink.Text = StringTable.GetString341();
            this.purchaseLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabelClicked);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font(StringTable.GetString339(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(66, 130, 196);
            this.label6.Location = new System.Drawing.Point(212, 192);
            this.label6.Name = StringTable.GetString342();
            this.label6.Size = new System.Drawing.Size(586, 44);
            this.label6.TabIndex = 9;
            this.label6.Text = StringTable.GetString343();
            // 
            // labelLicences
            // 
            this.labelLicences.BackColor = System.Drawing.Color.Transparent;
            this.labelLicences.Font = new System.Drawing.Font(StringTable.GetString339(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLicences.ForeColor = System.Drawing.Color.FromArgb(66, 130, 196);
            this.labelLicences.Location = new System.Drawing.Point(203, 392);
            this.labelLicences.Name = StringTable.GetString344();
            this.labelLicences.Size = new System.Drawing.Size(586, 44);
            this.labelLicences.TabIndex = 8;
            this.labelLicences.Text = StringTable.GetString345();
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font(StringTable.GetString339(), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(66, 130, 196);
            this.label5.Location = new System.Drawing.Point(213, 156);
            this.label5.Name = StringTable.GetString111();
            this.label5.Size = new System.Drawing.Size(586, 44);
            this.label5.TabIndex = 7;
            this.label5.Text = StringTable.GetString346();
            // 
            // zipDragDropControl
            // 
            this.zipDragDropControl.BackColor = System.Drawing.Color.Transparent;
            this.zipDragDropControl.HighlightOnHover = true;
            this.zipDragDropControl.Font = new System.Drawing.Font(StringTable.GetString122(), 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zipDragDropControl.ForeColor = System.Drawing.Color.FromArgb(66, 130, 196);
            this.zipDragDropControl.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Compress_128;
            this.zipDragDropControl.Location = new System.Drawing.Point(39, 286);
            this.zipDragDropControl.Name = StringTable.GetString347();
            this.zipDragDropControl.Size = new System.Drawing.Size(655, 151);
            this.zipDragDropControl.TabIndex = 2;
            this.zipDragDropControl.Text = StringTable.GetString348();
            this.zipDragDropControl.Click += new System.EventHandler(this.OnCreateFileButtonClick);
            // 
            // zipViewDragDropControl
            // 
            this.zipViewDragDropControl.BackColor = System.Drawing.Color.Transparent;
            this.zipViewDragDropControl.HighlightOnHover = true;
            this.zipViewDragDropControl.Font = new System.Drawing.Font(StringTable.GetString122(), 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zipViewDragDropControl.ForeColor = System.Drawing.Color.FromArgb(66, 130, 196);
            this.zipViewDragDropControl.Image = global::GalroNix.WeZipEasy.Presentation.Properties.Resources.Extract_128;
            this.zipViewDragDropControl.Location = new System.Drawing.Point(49, 50);
            this.zipViewDragDropControl.Name = StringTable.GetString349();
            this.zipViewDragDropControl.Size = new System.Drawing.Size(672, 151);
            this.zipViewDragDropControl.TabIndex = 1;
            this.zipViewDragDropControl.Text = StringTable.GetString350();
            this.zipViewDragDropControl.Click += new System.EventHandler(this.OnUnzipControl);
            // 
            // separatorLine
            // 
            this.separatorLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.separatorLine.StartOffset = 90;
            this.separatorLine.BackColor = System.Drawing.Color.Transparent;
            this.separatorLine.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.separatorLine.LineColor = System.Drawing.Color.SkyBlue;
            this.separatorLine.Location = new System.Drawing.Point(39, 250);
            this.separatorLine.Name = StringTable.GetString121();
            this.separatorLine.Size = new System.Drawing.Size(780, 3);
            this.separatorLine.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 650);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.ribbon);
            this.Name = StringTable.GetString351();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.welcomePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion

        public MainForm() 
        {
            // Must run first, because every following line uses fields that the designer code
            // creates.
            InitializeComponent();
            this.BackColor = RibbonLayoutManager.DefaultFormBackColor;

            ((HelpService)AppContextCommonGeneric<DefaultPaths>.Default).SetIcon(this);

            // The view drop target opens the dropped path; the compress target below compresses
            // it.
            zipViewDragDropControl.AllowDrop = true;
            zipViewDragDropControl.DragEnter += OnViewZipFileControlDragEnter;
            zipViewDragDropControl.DragDrop += OnViewZipFileControlDragDrop;

            zipDragDropControl.AllowDrop = true;
            zipDragDropControl.DragEnter += OnZipControlDragEnter;
            zipDragDropControl.DragDrop += OnZipControlDragDrop;

            // labelLicences shares the compress handlers, so a drop on it behaves exactly like a
            // drop on zipDragDropControl.
            labelLicences.AllowDrop = true;
            labelLicences.DragEnter += OnZipControlDragEnter;
            labelLicences.DragDrop += OnZipControlDragDrop;

            ribbonPurchaseLink.LinkClicked += OnProductNameLinkLabelLinkClicked;

            // Groups the two output-location buttons, whose Tag values hold SpecifiedFolder and
            // SourceFolder, and binds the group to a view-model property.
            this.outputModeGrouper = new RibbonItemRadioGrouper();
            this.outputModeGrouper.BindTo(this.viewModelBindingSource, StringTable.GetString100());
            this.outputModeGrouper.TargetItems = new RibbonElement[] { this.radioOutputSpecificLocation, this.radioOutputSameLocation };

            this.ribbon.ApplicationMenu.Click += this.OnApplicationButtonClick;

            // Each toggle gets a NotBoolConverter on the same binding property name used in its
            // designer data binding.
            BindingFormatter.Apply(new NotBoolConverter(), cbSmartInstallEnabled, StringTable.GetString1());
            BindingFormatter.Apply(new NotBoolConverter(), cbSecurityCheckEnabled, StringTable.GetString1());
            BindingFormatter.Apply(new NotBoolConverter(), cbSmartStarterEnabled, StringTable.GetString1());

            // The settings store Disabled flags, so each toggle starts checked when its setting is
            // false.
            cbSecurityCheckEnabled.Checked = !global::GalroNix.WeZipEasy.Presentation.Properties.Settings.Default.SecurityCheckDisabled;
            cbSmartInstallEnabled.Checked = !global::GalroNix.WeZipEasy.Presentation.Properties.Settings.Default.SmartInstallDisabled;
            cbSmartStarterEnabled.Checked = !global::GalroNix.WeZipEasy.Presentation.Properties.Settings.Default.SmartStarterDisabled;
            
            DefaultObject<LicenseTextManager>.Default.Init(((HelpService)AppContextCommonGeneric<DefaultPaths>.Default).LicenseManager, this);

            // Appends a third ribbon tab after home and advanced, and adds the product entries to
            // the application menu.
            ProductCommandView tabBuilder = new ProductCommandView();
            tabBuilder.AddToApplicationMenuAuto(this.ribbon);
            this.ribbon.Tabs.Add(tabBuilder.ProductTab);

            this.zipFileButton.Select();
        }

        /// <summary>
        /// When unlicensed, opening the application menu switches to the advanced tab, which
        /// UpdateRegistrationState has reduced to the purchase info group.
        /// </summary>
        private void OnApplicationButtonClick(object sender, EventArgs e)
        {
            if (!((HelpService)AppContextCommonGeneric<DefaultPaths>.Default).LicenseManager.IsLicensed)
            {
                this.advancedTab.Activate();
            }
        }

        private void OnProductNameLinkLabelLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((HelpService)AppContextCommonGeneric<DefaultPaths>.Default).Purchase();
        }

        private void OnViewZipFileControlDragDrop(object sender, DragEventArgs e)
        {
            string[] vDropFiles = e.Data.GetData(DataFormats.FileDrop) as string[];
            // Only the first dropped path is opened; any others are ignored.
            string vDropFile = vDropFiles.First();

            OpenPath(vDropFile);
        }

        private void OnViewZipFileControlDragEnter(object sender, DragEventArgs e)
        {
            // Accepting only file-drop data with a Link effect keeps other drag data, such as
            // plain text, from reaching DragDrop.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            e.Effect = DragDropEffects.Link;
        }

        private void OnZipControlDragDrop(object sender, DragEventArgs e)
        {
            string[] vDropFiles = e.Data.GetData(DataFormats.FileDrop) as string[];
            string vFile = vDropFiles.First();

            // The first path is checked as a file before being checked as a directory. A path that
            // is neither is dropped silently.
            if (vFile == null) return;

            if (FileSystemUtility.FileExist(vFile))
            {
                DefaultObject<ArchiveController>.Default.CompressFile(vFile);
                return;
            }

            if (FileSystemUtility.DirectoryExists(vFile))
            {
                DefaultObject<ArchiveController>.Default.CompressDirectory(vFile);
            }
        }

        private void OnZipControlDragEnter(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            e.Effect = DragDropEffects.Link;
        }

        protected override void OnShown(EventArgs e)
        {
            // Startup runs in a fixed order: the base handler, then the client context, the
            // engine, the startup context, license subscription with an immediate state refresh,
            // and finally the default settings.
            base.OnShown(e);

            AppClientContext.Startup();

            StartEngine.Startup();

            ((StartupContext)AppContextCommonGeneric<DefaultPaths>.Default).Startup();

            ((HelpService)AppContextCommonGeneric<DefaultPaths>.Default).LicenseManager.LicenseStateChanged += new EventHandler(this.OnRegistrationStateChanged);
            this.UpdateRegistrationState();

            AppDefaultSettings.Default.Apply();

            // The flag is set to true before asking the user, so the association prompt appears
            // only once, whether they accept or decline.
            if (!global::GalroNix.WeZipEasy.Presentation.Properties.Settings.Default.IsFileAssociated)
            {
                global::GalroNix.WeZipEasy.Presentation.Properties.Settings.Default.IsFileAssociated = true;
                if (MessageService.Confirm(global::GalroNix.WeZipEasy.Presentation.Properties.Resources.AssociateFileTypeConfirm))
                {
                    FileTypeAssociations.RegisterAllDefaults();
                }
            }
        }

        /// <summary>
        /// Called once at startup and again on every license change, so each branch must be safe to
        /// repeat. The Contains checks stop a group from being added twice. In the licensed branch,
        /// outputLocationGroup and maintenanceGroup are added together, because the unlicensed
        /// branch always removes both.
        /// </summary>
        private void UpdateRegistrationState()
        {
            if (!((HelpService)AppContextCommonGeneric<DefaultPaths>.Default).LicenseManager.IsLicensed)
            {
                this.advancedTab.Groups.Remove(this.outputLocationGroup);
                this.advancedTab.Groups.Remove(this.maintenanceGroup);
                if (!this.advancedTab.Groups.Contains(this.infoGroup))
                {
                    this.advancedTab.Groups.Add(this.infoGroup);
                }

                this.outputGroup.Enabled = false;

                this.purchaseLink.Visible = true;
                this.purchaseButton.Visible = true;
            }
            else
            {
                this.advancedTab.Groups.Remove(this.infoGroup);

                if (!this.advancedTab.Groups.Contains(this.outputLocationGroup))
                {
                    this.advancedTab.Groups.Add(this.outputLocationGroup);
                    this.advancedTab.Groups.Add(this.maintenanceGroup);
                }

                this.outputGroup.Enabled = true;

                this.purchaseLink.Visible = false;
                this.purchaseButton.Visible = false;
            }

            // Set in both branches, after any groups have been moved.
            this.outputGroup.HAlign = HorizontalAlignment.Right;
        }

        private void OnRegistrationStateChanged(object sender, EventArgs e)
        {
            this.UpdateRegistrationState();
        }

        private void OnCreateFileButtonClick(object sender, EventArgs e)
        {
            // The chooser is disposed when this block ends. A chosen directory takes precedence
            // over chosen files: the directory is compressed directly, while the files go through
            // the view model's save dialog.
            using (SourceChooserForm sourceChooser = new SourceChooserForm())
            {
                if (sourceChooser.ShowDialog(this) == DialogResult.OK)
                {
                    if (sourceChooser.Directory != null)
                    {
                        DefaultObject<ArchiveController>.Default.CompressDirectory(sourceChooser.Directory);
                    }
                    else if (sourceChooser.Files != null)
                    {
                        this.ViewModel.ZipFilesWithSaveDialog(sourceChooser.Files);
                    }
                }
            }
        }

        private void OnUnzipControl(object sender, EventArgs e)
        {
            // Runs the same unzip command that the view model exposes to its bindings.
            this.ViewModel.CommandUnzip.Execute();
        }

        public void OpenPath(string path)
        {
            // Shared by the view drop handler; the second argument is always null here.
            DefaultObject<ArchiveService>.Default.Open(path, null);
        }

        internal void CloseSafely()
        {
            // Closes the form through UIDispatchService.Invoke, with this form as the target,
            // rather than calling Close directly.
            UIDispatchService.Invoke(new Action(this.Close), this);
        }

        private void OnLinkLabelClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((HelpService)AppContextCommonGeneric<DefaultPaths>.Default).Purchase();
        }

        private void OnPurchaseButtonClick(object sender, EventArgs e)
        {
            ((HelpService)AppContextCommonGeneric<DefaultPaths>.Default).Purchase();
        }

        /// <summary>
        /// Hides the base property with a MainWindow-typed version. The getter returns null if the
        /// base view model is not a MainWindow.
        /// </summary>
        public new MainWindow ViewModel
        {
            get { return base.ViewModel as MainWindow; }
            set { base.ViewModel = value; }
        }

        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        protected override void OnSetViewModel()
        {
            base.OnSetViewModel();            
        }
    }
}
