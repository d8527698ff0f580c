/// <summary>
/// Start-up steps the windows call by name whose work is done elsewhere here: the suite's start
/// (AppStartupBase) has set up Windows Forms and the app context, the archive engine is the
/// SevenZipSharp stand-in (stubs/SevenZipSharp), which loads no library, and the file dialogs keep no
/// settings of their own.
/// </summary>
public static class AppClientContext
{
    public static void Startup()
    {
    }
}

public static class StartEngine
{
    public static void Startup()
    {
    }
}

public static class AppEnvironment
{
    public static void Initialize()
    {
    }
}

public static class DialogSettings
{
    public static void Apply()
    {
    }
}
