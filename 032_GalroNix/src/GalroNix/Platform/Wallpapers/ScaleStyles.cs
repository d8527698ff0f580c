namespace GalroNix.Platform.Wallpapers
{
	/// <summary>
	/// How the desktop shows its wallpaper. Center, Stretch and BestFit are values of the desktop's
	/// WallpaperStyle setting; Tile is the centred style with TileWallpaper set.
	/// </summary>
	public enum ScaleStyles
	{
		Center = 0,
		Tile = 1,
		Stretch = 2,
		BestFit = 6
	}
}
