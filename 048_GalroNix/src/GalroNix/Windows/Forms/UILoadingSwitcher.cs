using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    /// <summary>
    /// Shows a curtain over a control while it is loading.
    /// </summary>
    public static class UILoadingSwitcher
    {
        #region CurtainForm
        /// <summary>
        /// A single curtain is shared by the whole process, so every BeginUpdate reuses the same
        /// instance.
        /// </summary>
        public static CurtainForm CurrentCurtain;

        static UILoadingSwitcher()
        {
            // AutoDestroy is false so that the curtain can be reused across updates.
            CurrentCurtain = new CurtainForm(){AutoDestroy = false};
            CurrentCurtain.AnimationDuration = 10;
        }
        #endregion

        /// <summary>
        /// Shows the curtain over the control and fades it out.
        /// </summary>
        /// <param name="control">Control being updated</param>
        public static void Update(Control control)
        {
            // The curtain is shown and faded at once, giving a brief cover over the control.
            BeginUpdate(control);
            EndUpdate();
        }

        /// <summary>
        /// Shows the curtain over the control.
        /// </summary>
        /// <param name="control">Control being updated</param>
        public static void BeginUpdate(Control control)
        {
            CurrentCurtain.Show(control);
        }
        
        /// <summary>
        /// Fades the curtain out.
        /// </summary>
        public static void EndUpdate()
        {
            CurrentCurtain.Fade();
        }
    }
}
