namespace Shell {
    /// <summary>
    /// PelvaRio's own command-line arguments. It has none that stop the start or change the main
    /// view; the framework's own (/nosplash) are read by the start-up.
    /// </summary>
    public static class CommandLineProcessor {
        public static bool ProcessStartArguments() {
            return true;
        }

        public static void ProcessMainFormArguments() {
        }
    }
}
