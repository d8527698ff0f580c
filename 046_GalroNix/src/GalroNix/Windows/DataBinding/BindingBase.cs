using System;

namespace GalroNix.Windows.DataBinding
{
	/// <summary>
	/// A binding that is set up first and then activated; its settings are fixed once active.
	/// </summary>
	public abstract class BindingBase : IDisposable
	{
		public bool IsActivated { get; private set; }

		public void Activate()
		{
			if (IsActivated)
				return;
			OnActivate();
			IsActivated = true;
		}

		public void Deactivate()
		{
			if (!IsActivated)
				return;
			OnDeactivate();
			IsActivated = false;
		}

		protected abstract void OnActivate();

		protected abstract void OnDeactivate();

		protected void VerifyNotActivated()
		{
			if (IsActivated)
				throw new InvalidOperationException("The binding is already active.");
		}

		public void Dispose()
		{
			Deactivate();
		}
	}
}
