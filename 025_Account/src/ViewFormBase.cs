using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Account;
using GalroNix.Framework;
using GalroNix.Windows;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Widgets;

/// <summary>
/// A window over the account service. Its top line names the signed-in account, or holds the log-in button
/// while no one is signed in; when it shows and no one is signed in it logs in with the account kept in its
/// settings, or asks with the log-in dialog. Whenever the session's user changes, UpdateLoginState runs.
/// </summary>
public class ViewFormBase : ViewModelForm, ILoginService {
    private readonly AccountSettings? account;
    private IAccountService? service;
    private WLabel labelAccount;
    private WButton buttonLogin;

    public ViewFormBase() {
        this.labelAccount = new WLabel { AutoSize = true, BackColor = Color.Transparent, Location = new Point(8, 18) };
        this.buttonLogin = new WButton { Text = "Log in", Location = new Point(8, 12), Size = new Size(75, 23) };
        this.buttonLogin.Click += (sender, e) => this.LogIn();
        this.Controls.AddRange(new Control[] { this.labelAccount, this.buttonLogin });
    }

    /// <summary>
    /// Settings that are an AccountSettings keep the account that logs in.
    /// </summary>
    public ViewFormBase(SettingsBase settings) : this() {
        this.account = settings as AccountSettings;
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IAccountService? Service {
        get => this.service;
        set {
            this.service = value;
            this.UpdateLoginState();
        }
    }

    protected override void OnLoad(EventArgs e) {
        base.OnLoad(e);
        DefaultObject<EventService>.Default.RegisterHandler(this.OnSessionEvent);
    }

    protected override void OnShown(EventArgs e) {
        base.OnShown(e);
        if (this.service != null && !this.service.IsLoggedIn) {
            this.LogIn();
        }
    }

    private void OnSessionEvent(object? sender, EventArgs e) {
        if (this.IsHandleCreated && this.service != null) {
            this.BeginInvoke(new Action(this.UpdateLoginState));
        }
    }

    /// <summary>
    /// Shows who is signed in, or the log-in button.
    /// </summary>
    protected virtual void UpdateLoginState() {
        bool loggedIn = this.service!.IsLoggedIn;
        this.labelAccount.Text = loggedIn ? this.service.UserName : string.Empty;
        this.buttonLogin.Visible = !loggedIn;
    }

    /// <summary>
    /// Logs in with the kept account when it is kept for automatic log-in (an error is shown); otherwise,
    /// or after that error, asks with the log-in dialog, filled with the kept user name.
    /// </summary>
    private void LogIn() {
        if (this.account != null && this.account.IsAutoLogin) {
            try {
                this.service!.Login(this.account.Username, this.account.Password);
                return;
            } catch (Exception ex) {
                CommonWidgetService.ShowError(ex, this);
            }
        }
        CommonWidgetService.Login(this, this, string.Empty, this.account?.Username ?? string.Empty);
    }

    bool ILoginService.IsLoggedIn {
        get => this.service != null && this.service.IsLoggedIn;
        set {
            if (!value) {
                this.service!.Logout();
            }
        }
    }

    /// <summary>
    /// Logs in through the service (its error reaches the log-in dialog) and keeps the user name, and the
    /// password for automatic log-in, when the dialog's boxes ask for it.
    /// </summary>
    bool ILoginService.Login(string userName, string password, bool rememberUserName, bool rememberToken) {
        this.service!.Login(userName, password);
        if (this.account != null) {
            if (rememberUserName) {
                this.account.Username = userName;
            }
            if (rememberToken) {
                this.account.Password = password;
            }
            this.account.IsAutoLogin = rememberToken;
        }
        return this.service.IsLoggedIn;
    }
}
