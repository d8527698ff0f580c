namespace GalroNix.Framework
{
	/// <summary>
    /// Manage enable and disable state, control Host's DoActivate and DoDeativte
    /// </summary>
	public class EnableState
	{
		protected IEnableStateHost host;

        /// <summary>
        /// Whether the host is currently activated; kept apart from enabled, which is the requested
        /// state.
        /// </summary>
        protected bool isActive;

        protected bool enabled; 

		/// <summary>
		/// Create a new instance without host
		/// Must set host first then call Enable()
		/// </summary>
		public EnableState()
		{
		}

		/// <summary>
		/// Create a new instance with host
		/// </summary>
		/// <param name="host"></param>
		public EnableState(IEnableStateHost host)
        {
			this.host = host;
        }

        /// <summary>
        /// Call Host's DoActivate
        /// </summary>
        public bool Activate()
        {
            if (this.isActive)
            {
                return true;
            }

            // Without a host, activation fails and the state stays inactive.
            if (this.host == null) {
                return false; 
            }

            // The host's result decides the state, so a failed DoActivate leaves this inactive and
            // a later call retries.
            isActive = this.host.DoActivate();
            return this.isActive;
        }


        /// <summary>
        /// Call Host's DoDeaitvate
        /// </summary>
        public bool DeActivate()
        {
            // Already inactive counts as success and the host is not called.
            if (!this.isActive)
            {
                return true;
            }


            if (this.host == null) {
                return false;
            }
            // A refused DoDeActivate keeps the state active, and false is returned.
            if (this.host.DoDeActivate())
            {
                this.isActive = false;
            }
            else
            {
                this.isActive = true;
            }

            return !this.isActive;
        }

        /// <summary>
        /// Enabled/Disable
        /// </summary>
        public bool Enabled
        {
            get {
                return enabled;
            }
            set {
                // The requested state is stored before activation, so it holds even when
                // activation fails; CheckActivate can retry it later.
                if (value)
                {
                    this.enabled = value;
                    this.Activate(); 
                }
                else { 
                    this.enabled = value;
					this.DeActivate(); 
				}
            }
        }

        /// <summary>
        /// Set enabled state to true
        /// Call Activate()
        /// </summary>
        public bool Enable() {
            Enabled = true;
            // True only when the host actually activated.
            return isActive;
        }

        /// <summary>
        /// Set enabled state to false.
        /// Call DeActivate()
        /// </summary>
        public bool Disable()
        {
            Enabled = false;
            // True only when the host actually deactivated.
            return !isActive;
        }

        /// <summary>
        /// run DoActivate when enabled state is true 
        /// </summary>
        public void CheckActivate()
        {
            if (enabled)
            {
                this.Activate();
            }
        }

        /// <summary>
        /// run DoDeActivate when enabled state is false 
        /// </summary>
        public void CheckDeActivate()
        {
            if (!enabled)
            {
                this.DeActivate();
            }
        }
	}
}
