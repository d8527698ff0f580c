/// <summary>
/// PelvaRio's interface texts that its windows ask for by name. The table is not in the repo; it
/// is written plainly here with only the texts that the built code reads.
/// </summary>
internal static class Labels
{
    public static string EmptyText() { return string.Empty; }

    public static string SupportToolTip() { return "Contact support"; }

    public static string SupportToolTipTitle() { return "Support"; }
}
