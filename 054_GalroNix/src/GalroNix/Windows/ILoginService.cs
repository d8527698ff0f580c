/*
 * Contract for credential login with a settable logged-in flag.
 */
namespace GalroNix.Windows
{
	public interface ILoginService
	{
		bool IsLoggedIn {get; set; }
		bool Login(string userName, string password, bool rememberUserName = false, bool rememberToken = false);
	}
}
