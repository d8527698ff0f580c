using Google.GData.Client;
using Google.GData.Photos;
using GalroNix.WeLive.PicasaWeb;

namespace App.Picasa
{
    /// <summary>
    /// Liefert Anmeldeinformationen für das Picasa-Konto
    /// </summary>
    public class PicasaLogin : __n5095d8c3855e6a04badc3786.LoginBase
    {
        private Account account;
        private string token;
        private Service service;
        /// <summary>
        /// Erzeugt ein Account-Objekt für picasa
        /// </summary>
        /// <param name="service"></param>
        public PicasaLogin(Service service)
        {
            // One Account per login helper; Login fills name and token into it.
            this.account = new Account();
            this.service = service;
        }

        public string GetToken()
        {
            return token;
        }
        /// <summary>
        /// Liefert zurück, ob der Benutzer angemeldet ist oder nicht.
        /// </summary>
        public bool IsLoggedIn { get; set; }
        /// <summary>
        /// Liefert das Konto mit den aktuellen Speichereinstellungen zurück.
        /// </summary>
        /// <returns></returns>
        public Account BuildAccount()
        {
            // Copies the current remember flags onto the shared account; the same Account instance
            // is returned every time, so later logins change it too.
            account.RememberToken = GetRememberToken();
            account.RememberUserName = RememberUserName;
            return account;
        }

        /// <summary>
        /// Ruft ab oder legt fest, ob der Anmeldename gespeichert werden soll.
        /// </summary>
        public bool RememberUserName { get; set; }
        /// <summary>
        /// Ruft ab oder legt fest, ob der Token für den Anmeldevorgang gespeichert werden soll.
        /// </summary>
        private bool rememberToken;

        public bool GetRememberToken()
        {
            return rememberToken;
        }

        public void SetRememberToken(bool value)
        {
            rememberToken = value;
        }
        /// <summary>
        /// Diese Methode meldet sich am Picasa-Konto an.
        /// </summary>
        /// <param name="userName">Benutzerkonto auf Picasa</param>
        /// <param name="password">Kennwort für das Benutzerkonto</param>
        /// <param name="rememberUserName">bestimmt, ob der Benutzernamen gespeichert werden soll</param>
        /// <param name="rememberToken">bestimmt, ob der Token gespeichert werden soll</param>
        /// <returns></returns>
        public bool Login(string userName, string password, bool rememberUserName = false, bool rememberToken = false)
        {
            // Both remember flags are replaced on each login; callers that omit them reset both to
            // false.
            RememberUserName = rememberUserName;
            SetRememberToken(rememberToken);
            account.UserName = userName;
            service.setUserCredentials(userName, password);
            // Credentials must be set before this call, which fetches the token; an empty or null
            // result counts as a failed login.
            token = service.QueryClientLoginToken();
            account.Token = token;
            // IsLoggedIn is overwritten on every call, so a failed retry clears an earlier
            // success.
            return (IsLoggedIn = !string.IsNullOrEmpty(token));
        }
    }
}
