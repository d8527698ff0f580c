namespace GalroNix.PelvaRio.Startup.Properties
{
	using System.Drawing;

	/// <summary>
	/// The application icon, embedded beside this class (a blank placeholder: the original is not in the repo).
	/// </summary>
	internal static class Resources
	{
		internal static Icon app
		{
			get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream(typeof(Resources).Namespace + ".app.ico")); }
		}
	}
}
