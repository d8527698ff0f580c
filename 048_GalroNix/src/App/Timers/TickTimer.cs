using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Timers
{
	/// <summary>
	/// Таймер Windows Forms, реализующий интерфейс таймера.
	/// </summary>
	public class TickTimer : System.Windows.Forms.Timer, __nd569f65ac7be64108c26cf33.ITimer, System.IDisposable
	{
		/// <summary>
		/// Создать объект <see cref="TickTimer" />.
		/// </summary>
		public TickTimer() : base()
		{
		}

		/// <summary>
		/// Создать объект <see cref="TickTimer" /> в указанном контейнере.
		/// </summary>
		public TickTimer(IContainer container) : base(container)
		{
		}

		/// <summary>
		/// These explicit members pass straight through to the Windows Forms timer, so Tick is
		/// raised on the UI thread.
		/// </summary>
		void __nd569f65ac7be64108c26cf33.ITimer.Start()
		{
			Start();
		}

		void __nd569f65ac7be64108c26cf33.ITimer.Stop()
		{
			Stop();
		}

		/// <summary>
		/// The value is in milliseconds and is passed through unchecked, so the base timer's own
		/// range checks apply.
		/// </summary>
		int __nd569f65ac7be64108c26cf33.ITimer.Interval
		{
			get { return Interval; }
			set { Interval = value; }
		}

		event EventHandler __nd569f65ac7be64108c26cf33.ITimer.Tick 
		{
			add { Tick += value; }
			remove { Tick -= value; }
		}
	}
}
