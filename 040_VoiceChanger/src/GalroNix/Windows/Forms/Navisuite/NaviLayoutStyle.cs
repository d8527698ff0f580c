namespace GalroNix.Windows.Forms.Navisuite
{
	/// <summary>
	/// The colour schemes of the navigation side bar and its bands.
	/// </summary>
	public enum NaviLayoutStyle
	{
		A3,
		Vista,
		Office2007Luna_Blue,
		Office2010Luna_Blue,
		Office2010Luna_Gray,
		Office2010Luna_Colorful
	}

	/// <summary>
	/// The edge of a control on which its border line is drawn.
	/// </summary>
	public enum BorderPart
	{
		LeftBorder,
		TopBorder,
		RightBorder,
		BottomBorder
	}
}
