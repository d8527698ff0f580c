/*
 * Adapts a SynchronizationContext to the ISynchronizeInvoke interface; the context is kept from
 * construction, while Invoke, BeginInvoke, EndInvoke and InvokeRequired each throw
 * NotSupportedException when used.
 */
using System;
using System.ComponentModel;
using System.Threading;

namespace GalroNix.Windows.DataBinding
{
	public class SynchronizeContextInvoke : ISynchronizeInvoke
	{
		private SynchronizationContext context;

		public SynchronizeContextInvoke(SynchronizationContext context)
		{
			this.context = context;
		}



		public IAsyncResult BeginInvoke(Delegate method, object[] args)
		{
			throw new NotSupportedException();
		}

		public object EndInvoke(IAsyncResult result)
		{
			throw new NotSupportedException();
		}

		public object Invoke(Delegate method, object[] args)
		{
			throw new NotSupportedException();
		}

		public bool InvokeRequired
		{
			get { throw new NotSupportedException(); }
		}
	}
}
