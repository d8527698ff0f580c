/*
 * Ties a SystemForm to an EnableState: enabling saves the form's state session, and disabling
 * loads that session back into the form. The host implements the DoActivate and DoDeActivate
 * callbacks of IEnableStateHost, and the Form setter swaps forms between EnableState.Disable and
 * Enable when the host is enabled.
 */
using GalroNix.Framework;

namespace GaltaLia.SystemFormServices
{
    public class SystemFormControlHost : IEnableStateHost
    {
        protected SystemForm form;
        protected SystemFormStateSession stateSession = null;
        protected EnableState enableState;

        public SystemFormStateSession StateSession
        {
            get
            {
                return stateSession;
            }
            set
            {
                stateSession = value;
            }
        }

        public SystemForm Form
        {
            get
            {
                return form;
            }
            set
            {
                // Assigning the same instance does nothing, so an enabled host does not needlessly
                // restore and re-save its session.
                if (object.ReferenceEquals(form, value))
                {
                    return;
                }
                if (EnableState.Enabled)
                {
                    EnableState.Disable();
                    form = value;
                    EnableState.Enable();
                    return;
                }
                form = value;
            }
        }

        /// <summary>
        /// With no form, the host starts disabled.
        /// </summary>
        public SystemFormControlHost() : this((SystemForm)null, false) { }
        public SystemFormControlHost(SystemForm form) : this(form, true) { }
        public SystemFormControlHost(SystemForm form, bool enabled)
        {
            enableState = new EnableState(this);
            this.form = form;
            // Enabled is set only after the form is stored, so any activation this triggers
            // already sees the form.
            this.enableState.Enabled = enabled;
        }

        #region DoActivate, DoDeactivate

        /// <summary>
        /// Returns false when there is no form or the form returns no session. Otherwise the
        /// session is kept for deactivation.
        /// </summary>
        bool IEnableStateHost.DoActivate()
        {
            if (this.form == null)
            {
                return false;
            }

            stateSession = this.form.SaveStateSession();
            if (stateSession == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Always succeeds. The saved session is loaded only when both the form and the session
        /// exist, and it is not cleared afterwards.
        /// </summary>
        bool IEnableStateHost.DoDeActivate()
        {
            if (this.form == null)
            {
                return true;
            }

            if (stateSession == null)
            {
                return true;
            }

            this.form.LoadStateSession(stateSession);
            return true;
        }

        #endregion

        public EnableState EnableState
        {
            get
            {
                return enableState;
            }
        }
    }

}
