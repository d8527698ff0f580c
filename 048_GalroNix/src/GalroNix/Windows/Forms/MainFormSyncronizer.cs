using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
    public class MainFormSyncronizer : ControlSyncronizerBase
    {
        #region Override methods

        /// <summary>
        /// Get the syncronize control of the current instance.
        /// </summary>
        /// <returns>Return the sync control. If there aren't any syncrhonize control as a "Control", then return NULL.</returns>
        public override Control GetSyncronizeControl()
        {
            // Returns the first open form that passes CanQueryOnControl, in the order of
            // Application.OpenForms, or null when none does.
            foreach (Form openForm in System.Windows.Forms.Application.OpenForms)
            {
                if(ControlSyncronizerBase.CanQueryOnControl( openForm))
                {
                    return openForm;
                }
            }
            return null;
        }
        #endregion Override methods
        #region Singleton

        /// <summary>
        /// Get the static instance of current class.
        /// </summary>
        public static readonly MainFormSyncronizer Default = new MainFormSyncronizer();

        /// <summary>
        /// Default constructor method.
        /// </summary>
        public MainFormSyncronizer()
        {
        }
        #endregion Singleton
    }
}
