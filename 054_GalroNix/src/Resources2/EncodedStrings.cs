namespace Resources2
{
    /// <summary>
    /// The resource names the widgets' resource class asks for: its base name and its keys.
    /// </summary>
    internal static class EncodedStrings
    {
        internal static string Text70() { return "GalroNix.Windows.Forms.Widgets.Properties.Resources"; }
        internal static string Text71() { return "Canceling"; }
        internal static string Text72() { return "Cross_32"; }
        internal static string Text73() { return "DoYouReallyWantToAbortIt"; }
        internal static string Text74() { return "DoYouReallyWantToCancelIt"; }
        internal static string Text75() { return "Error_128"; }
        internal static string Text76() { return "ErrorFormat"; }
        internal static string Text77() { return "Input_Text_128"; }
        internal static string Text78() { return "Key_128"; }
        internal static string Text79() { return "loading"; }
        internal static string Text80() { return "LoadingCircle"; }
        internal static string Text11() { return "Processing"; }
        internal static string Text81() { return "Successs"; }
        internal static string Text82() { return "Tick_32"; }
        internal static string Text83() { return "Warning_128"; }
    }
}
