using System;
using System.IO;
using GalroNix.AppFramework;

/// <summary>
/// WeZipEasy's app context (licence, trial, help, purchase, icon, error log: AppContextCommonBase).
/// The code reaches it as AppContextCommonGeneric&lt;DefaultPaths&gt;.Default and casts it to
/// HelpService or StartupContext, the names of the layers it calls.
/// </summary>
public class HelpService : AppContextCommonGeneric<DefaultPaths>
{
}

public class StartupContext : HelpService
{
}

public class DefaultPaths : StartupContext
{
    /// <summary>
    /// Today's folder under the user profile, e.g. ~/2024-05-31: the default output folder.
    /// </summary>
    public static string GetTodayUserProfileFolder()
    {
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), DateTime.Today.ToString("yyyy-MM-dd"));
    }
}
