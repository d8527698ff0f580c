using System;

namespace App.Login
{
	public class LoginRedirectForm : BrowserFormBase
	{
		public LoginRedirectForm()
		{
		}
		protected override void OnNavigated(string s){
			base.OnNavigated(s);
			// Runs after every page load, so any page whose address holds this text ends login.
			if (BrowserHost.Url.ToString().Contains(ApiConstants.aee())){
				isLogin = true;
				// Closing here follows setting isLogin, so the flag is set before the form closes.
				this.Close();
			}
		}
	}
}
