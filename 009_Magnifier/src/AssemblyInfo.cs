/// <summary>
/// The magnifier library's identity, read by SupportAssemblyInfo.cs.
/// </summary>
internal static class AssemblyInfo
{
	public const string Product = "Magnifier";
	public const string Copyright = "Copyright © GalroNix, Inc.";
	public const string Trademark = "";
	public const string Culture = "";
	public const string Version = "1.0.0.0";
}
