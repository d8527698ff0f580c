/*
 * Backs PostEditorForm with the message text, preview image, account list and selected account,
 * and exposes four lazily created commands. Publish and Cancel close the view with true or false,
 * and Publish and RemoveAccount are enabled only while an account is selected. AddAccount runs the
 * OAuth flow in order: it gets a request token behind a busy indicator, shows the authorize page
 * in PageTextWatcher, falls back to asking the user for the verifier, and exchanges the verifier
 * for an access token. The matching account is then refreshed, or a new one is added.
 * EnsureSelection selects the first account whenever the selection is empty and the list is not.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Automation;
using App.Resources2;
using App.Views;
using OAuthAccess;
using GalroNix.Framework.ComponentModel;
using GalroNix.Windows.Input;
using GalroNix.Windows.Views;
using GalroNix.WeLive.Twitpic;
namespace TwitpicPublishing
{
    public class AccountsViewModel : AssemblyViewModelBase
    {
        private IViewCommand commandCancel;
        private IViewCommand commandPublish;
        private IViewCommand commandRemoveAccount;
        private IViewCommand commandAddAccount;
        private string text;
        private Image image;
        private Account selectedAccount;
        /// <summary>
        /// The list is protected so subclasses can use it, and replacing it through the Accounts
        /// setter raises a change notification.
        /// </summary>
        protected ItemList<Account> accounts = new ItemList<Account>();
        public AccountsViewModel()
        {
        }
        public IViewCommand CommandCancel
        {
            get
            {
                // Each command is created on first access and cached, so every caller shares one
                // instance.
                if (this.commandCancel == null) {
                    this.commandCancel = this.CreateViewCommand(StringTable.GetEntry30(), new Action(this.Cancel), null, default(CommandDispatchMode), default(CommandStateUpdateMode));
                }
                return this.commandCancel;
            }
        }
        void Cancel()
        {
            this.Close(false);
        }
        public IViewCommand CommandPublish
        {
            get
            {
                if (this.commandPublish == null) {
                    // HasSelectedAccount is the can-execute check, so Publish stays disabled until
                    // an account is selected.
                    this.commandPublish = this.CreateViewCommand(StringTable.GetEntry31(), new Action(this.Publish), new Predicate<object>(this.HasSelectedAccount));
                }
                return this.commandPublish;
            }
        }
        void Publish()
        {
            this.Close(true);
        }
        public IViewCommand CommandRemoveAccount
        {
            get
            {
                if (this.commandRemoveAccount == null) {
                    this.commandRemoveAccount = this.CreateViewCommand(StringTable.GetEntry32(), new Action(this.RemoveAccount), new Predicate<object>(this.HasSelectedAccount));
                }
                return this.commandRemoveAccount;
            }
        }
        void RemoveAccount()
        {
            if (this.SelectedAccount == null) {
                return;
            }
            this.Accounts.Remove(this.SelectedAccount);
            // Clearing the selection before EnsureSelection lets the new first account become
            // selected, or leaves the selection null when the list is empty.
            this.SelectedAccount = null;
            this.EnsureSelection();
        }
        bool HasSelectedAccount(object parameter)
        {
            return this.SelectedAccount != null;
        }
        public IViewCommand CommandAddAccount
        {
            get
            {
                if (this.commandAddAccount == null) {
                    this.commandAddAccount = this.CreateViewCommand(StringTable.GetEntry33(), new Action(this.AddAccount), null, default(CommandDispatchMode), default(CommandStateUpdateMode));
                }
                return this.commandAddAccount;
            }
        }
        void AddAccount()
        {
            OAuthConsumer consumer = new OAuthConsumer(StringTable.GetEntry34(), StringTable.GetEntry35());
            RequestToken requestToken = null;
            try {
                // If the user cancels the busy operation, a UserCancelException ends AddAccount
                // without changing the list or the selection.
                requestToken = BusyOperationRunner.Execute<RequestToken>(
                    () => (RequestToken)OAuthService.GetRequestToken(consumer, StringTable.GetEntry44(), StringTable.GetEntry42(), HttpMethodType.Get).Token,
                    StringTable.GetEntry36(), true);
            } catch (UserCancelException) {
                return;
            }
            string verifier = null;
            try {
                string authorizeUrl = OAuthService.GetAuthorizeUrl(StringTable.GetEntry37(), requestToken);
                // PageTextWatcher is shown modally, and Verifier is read only after that dialog
                // closes. Any exception shows an error and stops the flow before the token
                // exchange.
                using (PageTextWatcher watcher = new PageTextWatcher()) {
                    watcher.Navigate(authorizeUrl);
                    watcher.ShowDialog(GetOwnerWindow());
                    verifier = watcher.Verifier;
                }
            } catch (Exception ex) {
                ErrorDialogs.ShowError(ex, GetOwnerWindow());
                return;
            }
            if (string.IsNullOrEmpty(verifier)) {
                // When the watcher captured no verifier, the user is asked to type it in.
                verifier = ErrorDialogs.InputBox(StringTable.GetEntry38(), StringTable.GetEntry39(), StringTable.GetEntry40(), GetOwnerWindow(), null);
            }
            // With no verifier, the exchange is skipped, but EnsureSelection below still runs.
            if (!string.IsNullOrEmpty(verifier)) {
                try {
                    AccessTokenResponse response = OAuthService.GetAccessToken(consumer, StringTable.GetEntry41(), StringTable.GetEntry42(), requestToken, verifier, HttpMethodType.Post);
                    AccessToken accessToken = (AccessToken)response.Token;
                    // First throws when the response has no screen-name entry, and the catch below
                    // turns that into an error dialog.
                    string screenName = response.GetResponseParameters().Where(entry => entry.Key == StringTable.GetEntry43()).First().Value;
                    // Matching by screen name updates an existing account in place instead of
                    // adding a duplicate.
                    Account selectedAccount = this.Accounts.FirstOrDefault(account => account.ScreenName == screenName);
                    if (selectedAccount != null) {
                        selectedAccount.Token = ((TokenWithSecret)accessToken).Token;
                        selectedAccount.TokenSecret = ((TokenWithSecret)accessToken).GetSecret();
                    } else {
                        selectedAccount = new Account();
                        // ScreenName is set before TokenSecret because the TokenSecret setter uses
                        // ScreenName when it encrypts the secret.
                        selectedAccount.ScreenName = screenName;
                        selectedAccount.Token = ((TokenWithSecret)accessToken).Token;
                        selectedAccount.TokenSecret = ((TokenWithSecret)accessToken).GetSecret();
                        // New accounts are inserted at the front of the list.
                        this.Accounts.Insert(0, selectedAccount);
                    }
                    this.SelectedAccount = selectedAccount;
                } catch (Exception ex) {
                    ErrorDialogs.ShowError(ex, GetOwnerWindow());
                }
            }
            this.EnsureSelection();
        }
        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.SetPropertyValue(StringTable.GetEntry17(), ref this.text, value);
            }
        }
        public Image Image
        {
            get
            {
                return this.image;
            }
            set
            {
                this.SetPropertyValue(StringTable.GetEntry15(), ref this.image, value);
            }
        }
        public Account SelectedAccount
        {
            get
            {
                return this.selectedAccount;
            }
            set
            {
                this.SetPropertyValue(StringTable.GetEntry9(), ref this.selectedAccount, value);
            }
        }
        public ItemList<Account> Accounts
        {
            get
            {
                return this.accounts;
            }
            set
            {
                // Assigning the same list reference returns early without raising a notification.
                if (this.accounts == value) {
                    return;
                }
                this.accounts = value;
                this.RaisePropertyChanged(StringTable.GetEntry11());
            }
        }
        public void SelectAccountByToken(string token)
        {
            // When no account has this token, the selection becomes null, and EnsureSelection then
            // picks the first account.
            this.SelectedAccount = this.Accounts.FirstOrDefault((account => account.Token == token));
            this.EnsureSelection();
        }
        public void SelectAccountByScreenName(string screenName)
        {
            this.SelectedAccount = this.Accounts.FirstOrDefault((account => account.ScreenName == screenName));
            this.EnsureSelection();
        }
        void EnsureSelection()
        {
            if (this.SelectedAccount == null) {
                this.SelectedAccount = this.Accounts.FirstOrDefault();
            }
        }
        public IWin32Window GetOwnerWindow()
        {
            // The view cast to PostEditorForm serves as the owner window for the error and input
            // dialogs.
            return this.ViewAs<PostEditorForm>();
        }
    }
}
