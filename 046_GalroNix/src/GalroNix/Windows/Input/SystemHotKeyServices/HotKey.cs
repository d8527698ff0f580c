using System;
using System.Windows.Forms;
using GalroNix.Framework;

namespace GalroNix.Windows.Input.SystemHotKeyServices
{
	/// <summary>
	/// One global hot key of a <see cref="HotKeyManager"/>. Enabling it registers the key with the
	/// system; a press raises <see cref="Pressed"/>.
	/// </summary>
	public class HotKey : IEnableStateHost
	{
		public HotKey(HotKeyManager host, object userKeyId)
		{
			Host = host;
			UserKeyId = userKeyId;
			EnableState = new HotKeyEnableState(this);
		}

		public HotKeyManager Host { get; set; }

		public object UserKeyId { get; set; }

		/// <summary>
		/// The id the key is registered with; 0 while not registered.
		/// </summary>
		public int SystemId { get; set; }

		public Keys VirtualKey { get; set; }

		public HotKeyModifier Modifiers { get; set; }

		public HotKeyEnableState EnableState { get; private set; }

		public event EventHandler Pressed;

		public void RaisePressedEvent()
		{
			if (Pressed != null)
				Pressed(this, EventArgs.Empty);
		}

		bool IEnableStateHost.DoActivate()
		{
			if (Host == null)
				return false;
			return Host.ActivateHotKey(this);
		}

		bool IEnableStateHost.DoDeActivate()
		{
			if (Host == null)
				return true;
			return Host.DeActivateHotKey(this);
		}
	}

	/// <summary>
	/// Enable state of a hot key that can also set the key and its handler.
	/// </summary>
	public class HotKeyEnableState : EnableState
	{
		private readonly HotKey hotKey;
		private EventHandler pressedHandler;

		public HotKeyEnableState(HotKey hotKey)
			: base(hotKey)
		{
			this.hotKey = hotKey;
		}

		/// <summary>
		/// Re-registers the hot key as key plus modifiers and makes handler the one that runs on a
		/// press.
		/// </summary>
		public bool Enable(Keys key, HotKeyModifier modifiers, Action handler)
		{
			Disable();
			hotKey.VirtualKey = key;
			hotKey.Modifiers = modifiers;
			if (pressedHandler != null)
				hotKey.Pressed -= pressedHandler;
			pressedHandler = handler == null ? null : new EventHandler((s, e) => handler());
			if (pressedHandler != null)
				hotKey.Pressed += pressedHandler;
			return Enable();
		}
	}
}
