using System;
using System.Collections.Generic;
using System.ComponentModel;
using GalroNix.Windows.DataBinding.Primitive;

namespace GalroNix.Windows.DataBinding
{
	/// <summary>
	/// The bindings of a view model; disposing the manager deactivates them all.
	/// </summary>
	public class HostBindingManager : IBindingContainer, IDisposable
	{
		private readonly ISynchronizeInvoke host;

		public HostBindingManager(ISynchronizeInvoke host)
		{
			this.host = host;
		}

		public List<BindingBase> Bindings = new List<BindingBase>();

		IEnumerable<BindingBase> IBindingContainer.Bindings
		{
			get { return Bindings; }
		}

		public IBindingContainer Container
		{
			get { return null; }
		}

		public ISynchronizeInvoke SynchronizationContext
		{
			get { return host; }
		}

		public void Dispose()
		{
			foreach (BindingBase binding in Bindings)
				binding.Deactivate();
			Bindings.Clear();
		}
	}
}
