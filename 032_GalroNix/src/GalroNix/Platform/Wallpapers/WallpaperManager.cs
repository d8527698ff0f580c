using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Win32;
using GalroNix.Framework;
using GalroNix.Framework.IO;
using GalroNix.WePaint.PublishPlugins;

namespace GalroNix.Platform.Wallpapers
{
	/// <summary>
	/// Sets an image as the desktop wallpaper, and puts back the wallpaper the user had before the
	/// first one was set from here. The desktop keeps its wallpaper file through
	/// SystemParametersInfo and its style in the user's "Control Panel\Desktop" key; the wallpaper
	/// set from here and the one it replaced are kept in the application's data folder.
	/// </summary>
	public class WallpaperManager : DefaultObject<WallpaperManager>
	{
		[DllImport( "user32.dll", CharSet = CharSet.Auto )]
		static extern int SystemParametersInfo( int uAction, int uParam, string lpvParam, int fuWinIni );

		[DllImport( "user32.dll", CharSet = CharSet.Auto )]
		static extern int SystemParametersInfo( int uAction, int uParam, StringBuilder lpvParam, int fuWinIni );

		const int SpiGetDeskWallpaper = 0x73;
		const int SpiSetDeskWallpaper = 20;
		const int SpifUpdateIniFileAndSendChange = 3;
		const string DesktopKey = @"Control Panel\Desktop";

		string WallpaperFileName
		{
			get { return ApplicationPath.GetApplicationData( "Wallpaper.bmp" ); }
		}

		string OriginalWallpaperFileName
		{
			get { return ApplicationPath.GetApplicationData( "OriginalWallpaper.xml" ); }
		}

		public bool ExistsOriginalWallpaper
		{
			get { return File.Exists( this.OriginalWallpaperFileName ); }
		}

		/// <summary>
		/// The wallpaper in place is kept as the original only the first time, so a restore goes
		/// back to the user's own wallpaper however often one was set from here.
		/// </summary>
		public void SetWallpaper( IImageFileProvider image, ScaleStyles style )
		{
			FileSystemUtility.CreateFileDirectory( this.WallpaperFileName );
			if( !this.ExistsOriginalWallpaper )
			{
				StringBuilder current = new StringBuilder( 260 );
				SystemParametersInfo( SpiGetDeskWallpaper, current.Capacity, current, 0 );
				using( RegistryKey key = Registry.CurrentUser.CreateSubKey( DesktopKey ) )
				using( StreamWriter writer = new StreamWriter( this.OriginalWallpaperFileName ) )
				{
					ScaleStyles originalStyle = (string)key.GetValue( "TileWallpaper", "0" ) == "1" ? ScaleStyles.Tile : (ScaleStyles)int.Parse( (string)key.GetValue( "WallpaperStyle", "0" ) );
					new XmlSerializer( typeof( WallpaperInfo ) ).Serialize( writer, new WallpaperInfo { FilePath = current.ToString(), ScaleStyle = originalStyle } );
				}
			}
			image.Save( this.WallpaperFileName );
			this.Apply( this.WallpaperFileName, style );
		}

		public void RestoreWallpaper()
		{
			WallpaperInfo original;
			using( StreamReader reader = new StreamReader( this.OriginalWallpaperFileName ) )
			{
				original = (WallpaperInfo)new XmlSerializer( typeof( WallpaperInfo ) ).Deserialize( reader );
			}
			this.Apply( original.FilePath ?? string.Empty, original.ScaleStyle );
			File.Delete( this.OriginalWallpaperFileName );
		}

		void Apply( string fileName, ScaleStyles style )
		{
			using( RegistryKey key = Registry.CurrentUser.CreateSubKey( DesktopKey ) )
			{
				key.SetValue( "WallpaperStyle", ( style == ScaleStyles.Tile ? (int)ScaleStyles.Center : (int)style ).ToString() );
				key.SetValue( "TileWallpaper", style == ScaleStyles.Tile ? "1" : "0" );
			}
			SystemParametersInfo( SpiSetDeskWallpaper, 0, fileName, SpifUpdateIniFileAndSendChange );
		}
	}
}
