using System;
using System.Threading;
using GalroNix.Framework;
using GalroNix.Windows.Views;

namespace GalroNix.Windows.Forms.Widgets
{
    /// <summary>
    /// The login dialog's model: OK signs in through Service on a worker thread, State and Status
    /// tell how it went, and a successful login closes the dialog.
    /// </summary>
    public class LoginViewModel : ViewModelBase
    {
        private string userName;
        private string password;
        private bool rememberUserName;
        private bool rememberPassword;
        private string status;
        private ProcessState state = ProcessState.Idle;

        public LoginViewModel()
        {
            CommandOK = new DelegateCommand(Login);
            CommandCancel = new DelegateCommand(() => Close(false));
        }

        public ILoginService Service { get; set; }

        public string UserName
        {
            get { return userName; }
            set { SetProperty("UserName", ref userName, value); }
        }

        public string Password
        {
            get { return password; }
            set { SetProperty("Password", ref password, value); }
        }

        public bool RememberUserName
        {
            get { return rememberUserName; }
            set { SetProperty("RememberUserName", ref rememberUserName, value); }
        }

        public bool RememberPassword
        {
            get { return rememberPassword; }
            set { SetProperty("RememberPassword", ref rememberPassword, value); }
        }

        public string Status
        {
            get { return status; }
            set { SetProperty("Status", ref status, value); }
        }

        public ProcessState State
        {
            get { return state; }
            set { SetProperty("State", ref state, value); }
        }

        public ICommand CommandOK { get; private set; }

        public ICommand CommandCancel { get; private set; }

        void Login()
        {
            if (State == ProcessState.Processing || Service == null)
                return;

            State = ProcessState.Processing;
            Status = Properties.Resources.Processing;
            string user = UserName, pass = Password;
            bool keepUser = RememberUserName, keepToken = RememberPassword;

            ThreadPool.QueueUserWorkItem(_ =>
            {
                bool ok;
                string error = null;
                try
                {
                    ok = Service.Login(user, pass, keepUser, keepToken);
                }
                catch (Exception ex)
                {
                    ok = false;
                    error = ex.Message;
                }

                if (ok)
                {
                    Status = Properties.Resources.Successs;
                    State = ProcessState.Successs;
                    if (InvokeRequired)
                        BeginInvoke(new Action(() => Close(true)));
                    else
                        Close(true);
                }
                else
                {
                    Status = error ?? Properties.Resources.ErrorTitle;
                    State = ProcessState.Error;
                }
            });
        }
    }
}
