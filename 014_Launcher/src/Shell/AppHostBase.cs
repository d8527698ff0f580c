namespace Shell
{
    /// <summary>
    /// The extractor's start: the converter family's start under the names its launcher calls.
    /// </summary>
    public abstract class AppHostBase : GalroNix.Startup.ApplicationContextBase
    {
        /// <summary>
        /// Whether a second start ends (see AutoExitApp).
        /// </summary>
        protected void __n7a03cf0909c06aab904ebc52(bool exit)
        {
            AutoExitApp(exit);
        }

        /// <summary>
        /// See PreLoadFrm.
        /// </summary>
        public bool __n7873cfa7727b791f0d9e747b
        {
            get { return PreLoadFrm; }
            set { PreLoadFrm = value; }
        }

        /// <summary>
        /// Runs the program (AppStartupBase.Main).
        /// </summary>
        public void __n890d2c9ab3195650ae421d8c(string[] args)
        {
            Main(args);
        }
    }
}
