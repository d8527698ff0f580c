/*
 * Builds a Help ribbon tab from the designer's controls and plugs it into a host ribbon. The
 * constructor first creates the controls, then removes or relabels items according to the app
 * context: forum, purchase mode, autorun and portable mode. AddToAppRibbon is the usual entry
 * point: it adds the tab, copies the visible Product buttons into the application menu, and places
 * a language button on the tab-strip toolbar when cultures are available. The language drop-down
 * is filled once, on first creation, and its checks are refreshed each time it opens. Click
 * handlers forward to AppContextBase.Current or to the common update manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.AppFramework.Culture;
using GalroNix.AppFramework.Licensing;
using GalroNix.AppFramework;
using GalroNix.Framework;

namespace GalroNix.AppFramework.Presentation
{
    public partial class ProductCommandView : WForm
    {

        /// <summary>
        /// Create a command view with default purchase mode
        /// </summary>
        public ProductCommandView() : this(null)
        {
        }

        /// <summary>
        /// When purchaseMode is null, the mode is read from AppContextBase.PurchaseMode.
        /// </summary>
        public ProductCommandView(PurchaseModes? purchaseMode) 
        {
            // Must run first, because every later step reads or removes controls created here.
            InitializeComponent();

            // Passes the Updates drop-down to the auto-update view manager; the designer tagged
            // its interval items with NetSparkle UpdateIntervalScheme values.
            DefaultObject<AutoUpdateRibbonViewManager>.Default.Init(AppContextCommonBase.CommonCurrent.UpdateManager, ribbonButtonUpdates);

            if (!AppContextBase.HasForum)
            {
                Remove(ribbonButtonForum);
            }

            var mode = purchaseMode ?? AppContextBase.PurchaseMode;
            // With Disallow, Purchase and License Key are removed from the Product group. With
            // ProMode, the Purchase button is relabelled as an upgrade. Any other mode leaves both
            // buttons as designed.
            switch (mode)
            {
                case PurchaseModes.Disallow:
                    HidePurchaseButtons();
                    break;
                case PurchaseModes.ProMode:
                    ribbonButtonPurchase.Text = Properties.Resources.UpgradeToPro;
                    ribbonButtonPurchase.ToolTipDescription = Properties.Resources.UpgradeToProToolTipDescription;
                    break;
            }

            InitAutoRunButton();
            InitPortableModeButton();

            // Runs after both Init calls, because they may remove both checkboxes and leave the
            // Advanced group with no items.
            this.ribbonGroupAdvanced.RemoveIfEmpty();

            
        }

        private void InitPortableModeButton()
        {
            if (AppContextBase.SupportPortable)
            {
                // The current state is set before the handler is attached, so this assignment
                // cannot write IsPortableMode back.
                ribbonCheckBoxPortable.Checked = PortableUtils.IsPortable;
                ribbonCheckBoxPortable.CheckedChanged += ribbonCheckBoxPortable_CheckedChanged;
            }
            else
            {
                ribbonCheckBoxPortable.RemoveFromOwner();
            }
        }

        private void InitAutoRunButton()
        {
            if (AppContextBase.SupportAutoRun)
            {
                // The app context receives the checkbox itself; this class attaches no handler to
                // it.
                AppContextBase.Current.RegisterStartupCheckBox(ribbonCheckBoxAutoRun);

            }
            else
            {
                ribbonCheckBoxAutoRun.RemoveFromOwner();
            }
        }

        void ribbonCheckBoxPortable_CheckedChanged(object sender, EventArgs e)
        {
            AppContextBase.Current.IsPortableMode = ribbonCheckBoxPortable.Checked;
        }

        #region Culture Items

        /// <summary>
        /// Returns false after removing the language button when no cultures exist. Otherwise it
        /// wires the events and returns true, which InitAndAddCultureItem uses to decide whether to
        /// place the button on the toolbar.
        /// </summary>
        public bool InitCultureItems()
        {
            if (CultureService.Default.AvailableCultures.Count == 0)
            {
                ribbonButtonLanguage.RemoveFromOwner();
                return false;
            }

            var parentButton = ribbonButtonLanguage;
            // cultureButton_Click passes each item's Tag to SetCulture as a string. The System
            // item carries an empty string rather than a culture code.
            ribbonButtonSystem.Tag = string.Empty;
            ribbonButtonSystem.Click += cultureButton_Click;
            parentButton.DropDownCreating += parentButton_DropDownCreating;
            parentButton.DropDownShowing += parentButton_DropDownShowing;
            return true;
        }

        void parentButton_DropDownShowing(object sender, EventArgs e)
        {
            var parentButton = sender as RibbonButton;
            // Runs on every opening of the drop-down, so the checks follow culture changes made
            // since the last opening.
            RibbonUtils.UpdateItemsCheck(parentButton, CultureService.Default.CurrentCultureCode);
        }

        void parentButton_DropDownCreating(object sender, EventArgs e)
        {
            var parentButton = sender as RibbonButton;
            // The handler unsubscribes itself so the culture list is added only once; otherwise
            // every drop-down creation would append duplicates.
            parentButton.DropDownCreating -= parentButton_DropDownCreating;

            RibbonButton subItem;
            foreach (var culture in CultureService.Default.AvailableCultures)
            {
                subItem = new RibbonButton();
                subItem.Text = culture.Name;
                subItem.SmallImage = culture.SmallImage;
                // The culture code stored here is read back by cultureButton_Click.
                subItem.Tag = culture.Code;

                subItem.Click += cultureButton_Click;
                subItem.ForceImageSize = true;
                
                parentButton.DropDownItems.Add(subItem);
            }
        }

        void cultureButton_Click(object sender, EventArgs e)
        {
            var button = sender as RibbonButton;
            // The `as` casts give null if the sender is not a RibbonButton or its Tag is not a
            // string.
            var cultureCode = button.Tag as string;
            CultureService.Default.SetCulture(cultureCode);
        }


        #endregion

        #region menu
        /// <summary>
        /// Every item in ProductGroup must be a RibbonButton, because the foreach casts each one.
        /// Hidden items are skipped.
        /// </summary>
        public void AddToApplicationMenu(Ribbon ribbon)
        {
            foreach (RibbonButton item in this.ProductGroup.Items)
            {
                if (item.Visible)
                {
                    // Wraps the existing button rather than copying its settings.
                    RibbonApplicationDelegateMenuItem newItem = new RibbonApplicationDelegateMenuItem(item);
                    ribbon.ApplicationMenu.DropDown.MenuItems.Add(newItem);

                }
            }
        }

        /// <summary>
        /// Always chooses the single nested-item layout.
        /// </summary>
        public void AddToApplicationMenuAuto(Ribbon ribbon)
        {
            AddToApplicationMenuSingle(ribbon);
        }

        /// <summary>
        /// Groups the visible Product buttons under one "Product" split item instead of adding them
        /// flat to the menu.
        /// </summary>
        public void AddToApplicationMenuSingle(Ribbon ribbon)
        {
            var menuItem = new RibbonApplicationMenuItem();
            menuItem.Text = "Product";
            menuItem.Style = RibbonButtonStyle.Split;
            menuItem.Image = Properties.Resources.Help_32;
            ribbon.ApplicationMenu.DropDown.MenuItems.Add(menuItem);

            foreach (RibbonButton item in this.ProductGroup.Items)
            {
                if (item.Visible)
                {
                    RibbonApplicationDelegateMenuItem newItem = new RibbonApplicationDelegateMenuItem(item);
                    menuItem.DropDownItems.Add(newItem);

                }
            }
        }

        #endregion

        #region static method

        /// <summary>
        /// Create a command view and add to main ribbon
        /// 如果purchaseMode为null，默认使用AppContextBase的模式
        /// </summary>
        public static ProductCommandView AddToAppRibbon(Ribbon ribbon, PurchaseModes? purchaseMode = null)
        {
            // The constructor has already removed unwanted buttons, so the menu built next only
            // ever sees the trimmed Product group.
            var command = new ProductCommandView(purchaseMode);
            ribbon.Tabs.Add(command.ProductTab);
            command.AddToApplicationMenuAuto(ribbon);
            // Adds the language button only if InitCultureItems found cultures.
            command.InitAndAddCultureItem(ribbon);

            return command;
        }

        #endregion

        /// <summary>
        /// Removes the item only from the Product group; items in the Advanced group or the
        /// language drop-down are not affected.
        /// </summary>
        public void Remove(RibbonItem item)
        {
            this.ProductGroup.Items.Remove(item);
        }

        public void HidePurchaseButtons()
        {
            Remove(ribbonButtonPurchase);
            Remove(ribbonButtonLicenseKey);
        }

        #region properties

        public RibbonGroup ProductGroup
        {
            get { return ribbonGroupProduct; }
        }

        public RibbonTab ProductTab
        {
            get { return ribbonTabHelp; }
        }

        #endregion

        #region event handlers

        private void ribbonButtonAbout_Click(object sender, EventArgs e)
        {
            AppContextBase.Current.About();
        }

        private void ribbonButtonContactUs_Click(object sender, EventArgs e)
        {
            AppContextBase.Current.ContactUs();
        }

        private void ribbonButtonBugReport_Click(object sender, EventArgs e)
        {
            AppContextBase.Current.BugReport();
        }

        private void ribbonButtonWebsite_Click(object sender, EventArgs e)
        {
            AppContextBase.Current.Website();
        }

        private void ribbonButtonUpdateNow_Click(object sender, EventArgs e)
        {
            AppContextCommonBase.CommonCurrent.UpdateManager.UpdateNow();
        }

        private void ribbonButtonPurchase_Click(object sender, EventArgs e)
        {
            AppContextBase.Current.Purchase();
        }

        private void ribbonButtonOpenInstallLocation_Click(object sender, EventArgs e)
        {
            AppContextBase.Current.OpenInstallLocation();
        }

        private void ribbonButtonLicenseKey_Click(object sender, EventArgs e)
        {
            LicenseKey();
        }

        /// <summary>
        /// show license key form
        /// </summary>
        private void LicenseKey()
        {
            // Shown modally over the default form; the using block disposes the form after it
            // closes.
            using (LicenseKeyForm form = new LicenseKeyForm())
            {
                form.ShowDialog(FormDispatchService.GetDefaultForm());
            }
        }

        private void ribbonButtonHelp_Click(object sender, EventArgs e)
        {
            AppContextBase.Current.Help();
        }


        #endregion

        private void ribbonButtonForum_Click(object sender, EventArgs e)
        {
            AppContextBase.Current.Forum();
        }

        /// <summary>
        /// Init and add language button to the app's main ribbon if store contains available languages
        /// </summary>
        /// <param name="mainRibbon"></param>
        public void InitAndAddCultureItem(Ribbon mainRibbon)
        {
            if (this.InitCultureItems())
            {
                InsertAfterInternalButton(mainRibbon, ribbonButtonLanguage);
            }
        }

        /// <summary>
        /// Insert an item after the minimize toggle button
        /// </summary>
        /// <param name="mainRibbon"></param>
        /// <param name="item"></param>
        public static void InsertAfterInternalButton(Ribbon mainRibbon, RibbonButton item)
        {
            // The insertion point is the minimize switch button if present, otherwise the help
            // button.
            var helpButton = mainRibbon.TabStripAccessToolbar.Items.FirstOrDefault(p => p is RibbonMinimizeSwitchButton);
            if (helpButton == null)
            {
                helpButton = mainRibbon.TabStripAccessToolbar.Items.FirstOrDefault(p => p is RibbonHelpButton);
            }
            if (helpButton != null)
            {
                mainRibbon.TabStripAccessToolbar.Items.InsertAfter(helpButton, item);
            }
            else
            {
                // With neither button on the toolbar, the item goes first, at index 0.
                mainRibbon.TabStripAccessToolbar.Items.Insert(0, item);
            }
        }
    }
}
