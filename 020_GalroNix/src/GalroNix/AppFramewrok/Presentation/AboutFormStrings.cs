namespace GalroNix.AppFramework.Presentation
{
    /// <summary>
    /// The texts of AboutForm's report.
    /// </summary>
    internal static class _
    {
        internal const string AboutForm_UnknownText = "Unknown";
        internal const string AboutForm_64Bit = "64-bit";
        internal const string AboutForm_32Bit = "32-bit";
        internal const string AboutForm_GetVersionInfoError = "Error reading the version information: ";
        internal const string AboutForm_AppName = "Application: ";
        internal const string AboutForm_BuildDate = "Build date: ";
        internal const string AboutForm_OSVersion = "OS version: ";
        internal const string AboutForm_EnvVersion = "Runtime version: ";
        internal const string AboutForm_LanguageSpace = " ";
        internal const string AboutForm_ExtraInfo = "Additional information:";
        internal const string AboutForm_ErrorLog = "Error log:";
        internal const string AboutForm_ErrorLots = "----------------------------------------";
        internal const string AboutForm_LicenseFileName = "eula.rtf";
    }
}
