namespace Shell {
    using GalroNix.AppFramework;

    /// <summary>
    /// PelvaRio's services: Initialize creates the application context from the settings
    /// MainApplication made before it.
    /// </summary>
    public class ApplicationServices {
        public static readonly ApplicationServices Current = new ApplicationServices();

        public AppContext Context { get; private set; }

        public void Initialize() {
            Context = AppContextCommonGeneric<AppSettings>.Default;
        }
    }
}
