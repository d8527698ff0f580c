/// <summary>
/// The ribbon styles the voice changer's theme manager and side-bar styler tell apart.
/// </summary>
public enum RibbonStyle
{
	Office2007,
	Office2007Standard,
	Office2007Professional,
	Office2007ProfessionalPlus,
	Office2007_Blue,
	Office2007_Silver,
	Office2010,
	Office2010Blue,
	Office2010Silver,
	Office2010Black,
	Office2010_Blue,
	Office2010_Silver,
	Office2010_Black,
	Office2013,
	Office2013White,
	Office2013LightGray,
	Office2013DarkGray,
	Office2013_Blue,
	Office2013_Gray,
	Office2013_Green,
	Office2013_Violet,
	Office2013_Maroon,
	FluentLight,
	FluentMetro
}
