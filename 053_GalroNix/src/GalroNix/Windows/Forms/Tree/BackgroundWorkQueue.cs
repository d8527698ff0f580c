using System;
using System.Collections.Generic;
using System.Threading;

namespace GalroNix.Windows.Forms.Tree
{
	/// <summary>
	/// Runs queued work items one after another on a single background thread.
	/// </summary>
	public class BackgroundWorkQueue
	{
		private readonly object _lock = new object();
		private readonly Queue<KeyValuePair<Action<object>, object>> _items = new Queue<KeyValuePair<Action<object>, object>>();
		private Thread _worker;

		public void Enqueue(Action<object> work, object state)
		{
			lock (_lock)
			{
				_items.Enqueue(new KeyValuePair<Action<object>, object>(work, state));
				if (_worker == null)
				{
					_worker = new Thread(Run);
					_worker.IsBackground = true;
					_worker.Start();
				}
				else
					Monitor.Pulse(_lock);
			}
		}

		public bool IsWorkerThread(Thread thread)
		{
			return thread == _worker;
		}

		/// <summary>
		/// Drops the work not started yet; with wait, also waits for the item that is running.
		/// </summary>
		public void Cancel(bool wait)
		{
			Thread worker;
			lock (_lock)
			{
				_items.Clear();
				worker = _worker;
				_worker = null;
				Monitor.Pulse(_lock);
			}
			if (wait && worker != null && worker != Thread.CurrentThread)
				worker.Join();
		}

		private void Run()
		{
			Thread self = Thread.CurrentThread;
			while (true)
			{
				KeyValuePair<Action<object>, object> item;
				lock (_lock)
				{
					while (_items.Count == 0 && _worker == self)
						Monitor.Wait(_lock);
					if (_worker != self)
						return;
					item = _items.Dequeue();
				}
				item.Key(item.Value);
			}
		}
	}
}
