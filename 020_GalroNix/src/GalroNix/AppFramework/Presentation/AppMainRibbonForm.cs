/*
 * Builds the application's main ribbon window: on load it applies the app icon and adds product
 * and social-share buttons to the ribbon, and on first show it closes the splash, sets license
 * text and runs startup. It relies on the shared AppContextBase.Current for URLs, license and
 * social actions, and on Settings.Default flags to decide which share buttons still appear. Tweet
 * and Like buttons disappear when clicked or when the context raises SocialStateChanged. On close,
 * a social-share form may be shown unless Windows is shutting down.
 */
using System;
using System.Windows.Forms;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Drawing;
using GalroNix.Windows;
using GalroNix.Framework;
using GalroNix.Framework.Collections;
using GalroNix.Win32;
using GalroNix.AppFramework;
using GalroNix.AppFramework.Properties;

namespace GalroNix.AppFramework.Presentation
{
    public class AppMainRibbonForm : RibbonViewModelForm
    {
        /// <summary>
        /// Passed as-is to ProductCommandView.AddToAppRibbon; null is allowed.
        /// </summary>
        public PurchaseModes? PurchaseMode;
        
        /// <summary>
        /// Default enabled.
        /// </summary>
        public bool EnabledProductCommandView = true;
        
        /// <summary>
        /// When false, TryStartup skips the context's Startup call.
        /// </summary>
        public bool EnabledRunStartup = true;
        
        /// <summary>
        /// Default enabled in free mode. If enabled, show SocialShareForm. But sometimes you may don't want to show SocialShare, like when the App Shows the ExpiredNotificationForm.
        /// </summary>
        public bool? EnabledShowSocialShareForm = null;

        /// <summary>
        /// When false, OnShown skips splash closing, license text, startup and the TopMost toggle.
        /// </summary>
        public bool IsMainForm = true;

        public AppMainRibbonForm()
        {
            BackColor = RibbonLayoutManager.DefaultFormBackColor;

            this.FormClosing += 
                new FormClosingEventHandler(AppMainRibbonForm_FormClosing);
        }

        void AppMainRibbonForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Windows shutdown skips the share form so closing is not held up by a dialog.
            if (e.CloseReason != CloseReason.WindowsShutDown)
                TryShowSocialShareForm();
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!this.DesignMode)
            {
                if (AppContextBase.Current != null)
                    AppContextBase.Current.SetIcon(this);

                // Running before base.OnLoad means Load event handlers already see the added
                // ribbon items.
                InitRibbon();
            }

            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            if (this.DesignMode)
                return;

            if (!IsMainForm)
                return;

            WaitEventUtils.NotifySplashClose();

            // Without a context nothing below can run, so the user gets an error and startup is
            // skipped.
            if (AppContextBase.Current == null)
            {
                MessageService.Error("App Unknown Error.");
                return;
            }

            // Only AppContextCommonBase gets license text and startup; TryStartup's cast depends
            // on this check.
            if (AppContextBase.Current is AppContextCommonBase)
            {
                AppContextBase.Current.InitLicenseText(this);
                this.TryStartup();
            }

                // Flipping TopMost twice ends at its original value while re-applying the window's
                // z-order.
                this.TopMost = !this.TopMost;
                this.TopMost = !this.TopMost;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        void InitRibbon()
        {
            Ribbon rib = this.GetMainRibbon();

            if (rib != null)
            {
                TryAddProductCommandView(rib);

                TryAddSocialShareButton(rib);
            }
        }

        protected virtual void TryAddProductCommandView(Ribbon mainRibbon)
        {
            if (EnabledProductCommandView)
                ProductCommandView.AddToAppRibbon(mainRibbon, this.PurchaseMode);
        }

        /// <summary>
        /// Kept so SocialStateChanged can remove them later; each stays null when its button was
        /// not added.
        /// </summary>
        RibbonButton buttonTweet, buttonLike;
        void TryAddSocialShareButton(Ribbon mainRibbon)
        {
            if (AppContextBase.Current == null)
                return;

            bool enabled = false;

            // The Tweet button is added only if not yet tweeted and the context gives a non-empty
            // URL.
            if (!Settings.Default.IsTweeted)
            {
                string tweetUrl = AppContextBase.Current.GetTweetUrl();

                if (!string.IsNullOrEmpty(tweetUrl))
                {
                    RibbonButton button = new RibbonButton();

                    button.SmallImage = Resources.Twitter_16;

                    button.Image = Resources.Twitter_32;
                    button.MinSizeMode = RibbonElementSizeMode.CompactSmall;

                    button.Text = "Tweet";

                    button.ToolTipDescription
                        = "Share this useful application with your followers.\nAfter tweet, this button will be hidden.";

                    button.Click += new EventHandler(buttonTweet_Click);

                    RibbonItemCollection items = mainRibbon.TabStripAccessToolbar.Items;
                    // Inserting at index 0 puts the button first; because Like is inserted after
                    // Tweet, the toolbar ends up Like, Tweet.
                    items.Insert(0, button);

                    enabled = true;

                    buttonTweet = button;
                }
            }

            if (!Settings.Default.IsLiked)
            {
                string facebookUrl = AppContextBase.Current.FacebookUrl;

                if (!string.IsNullOrEmpty(facebookUrl))
                {
                    RibbonButton button = new RibbonButton();

                    button.SmallImage = Resources.Like_16;

                    button.MinSizeMode = RibbonElementSizeMode.CompactSmall;

                    button.Text = "Like";

                    button.ToolTipDescription
                        = "Like us on facebook.\nAfter like, this button will be hidden.";

                    button.Click += new EventHandler(buttonLike_Click);

                    RibbonItemCollection items = mainRibbon.TabStripAccessToolbar.Items;
                    items.Insert(0, button);

                    enabled = true;

                    buttonLike = button;
                }
            }

            // Subscribes only if at least one button was added, since otherwise there is nothing
            // to remove.
            if (enabled)
                AppContextBase.Current.SocialStateChanged +=
                    new EventHandler(Current_SocialStateChanged);
        }

        void Current_SocialStateChanged(object sender, EventArgs e)
        {
            // Null checks cover buttons never created; each is removed only once its setting
            // reports done.
            if (buttonTweet != null && Settings.Default.IsTweeted)
                buttonTweet.RemoveFromOwner();

            if (buttonLike != null && Settings.Default.IsLiked)
                buttonLike.RemoveFromOwner();
        }

        void buttonTweet_Click(object sender, EventArgs e)
        {
            AppContextBase.Current.Tweet();

            RibbonButton button = sender as RibbonButton;
            // The clicked button is removed immediately after the action, whatever the settings
            // say.
            button.RemoveFromOwner();
        }

        void buttonLike_Click(object sender, EventArgs e)
        {
            AppContextBase.Current.Like();

            RibbonButton button = sender as RibbonButton;
            button.RemoveFromOwner();
        }

        void TryStartup()
        {
            if (EnabledRunStartup)
                ((AppContextCommonBase)AppContextBase.Current).Startup();
        }

        void TryShowSocialShareForm()
        {
            // A hidden form shows no share prompt.
            if (!this.Visible)
                return;

            bool enabled = true;

            // Null falls back to the context's free mode; false disables the form; true keeps it
            // enabled.
            if (!EnabledShowSocialShareForm.HasValue)
                enabled = AppContextBase.Current.IsFreeMode;
            else if (EnabledShowSocialShareForm.HasValue && !EnabledShowSocialShareForm.Value)
                enabled = false;

            if (enabled)
                AppContextBase.TryShowSocialShareForm(this);
        }
    }
}
