/*
 * Keeps a collection of HotKey objects keyed by caller-chosen ids and ties them to system-wide hot
 * keys. Each HotKey is switched through its EnableState. ActivateHotKey and DeActivateHotKey,
 * internal to the assembly, take an id from IdGenerator and register or release it against the
 * acceptor's window handle. RaiseHotKeyEvent takes a hot-key message's wparam, notifies the
 * HotKeyEvent subscribers and then presses the matching HotKey.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using GalroNix.Framework;

namespace GalroNix.Windows.Input.SystemHotKeyServices
{
	/// <summary>
	/// 全局模块热键管理类。
	/// </summary>
	public class HotKeyManager : DefaultObject<HotKeyManager>
	{
		/// <summary>
		/// 全局热键管理对象实例。
		/// </summary>
		public HotKeyCollection HotKeys;

		/// <summary>
		/// 热键Id生成器。
		/// </summary>
		public IHotKeyIdGenerator IdGenerator = new HotKeyAtomIdGenerator();

		/// <summary>
		/// 热键消息接受器。
		/// </summary>
		protected IHotKeyAcceptor messageAcceptor;

		/// <summary>
		/// 初始实例，并指定热键消息接收窗体。
		/// </summary>
		/// <param name="parentForm"></param>
		public HotKeyManager(Form parentForm)
		{
			// The acceptor is created from the given form; its FormHandle is the window that every
			// registration below uses.
			messageAcceptor = new HotKeyFormAcceptor(this, parentForm);
			HotKeys = new HotKeyCollection(this);
		}

		/// <summary>
		/// 初始实例，并创建全局热键消息接收窗体。
		/// </summary>
		public HotKeyManager()
		{
			messageAcceptor = new HotKeyNativeAcceptor(this);
			HotKeys = new HotKeyCollection(this);
		}

		/// <summary>
		/// 通过用户定义的Id获取对应的热键绑定对象。如果该Id不存在对应的热键绑定对象，则为该Id创建对应的绑定对象。
		/// </summary>
		public HotKey this[object userKeyId]
		{
			get
			{
				// Reading an id that is not yet present adds a new HotKey entry to HotKeys.
				if (HotKeys.ContainsKey(userKeyId))
				{
					return HotKeys[userKeyId];
				}
				else
				{
					HotKey key = new HotKey(this, userKeyId);

					//更新绑定集合
					HotKeys[userKeyId] = key;

					return key;
				}
			}
			set
			{
				// Replacing a key first disables the old one and detaches it from this manager,
				// then claims the new one by setting its UserKeyId and Host; assigning null leaves
				// the id mapped to null.
				HotKey oldHotKey = HotKeys[userKeyId];

				//如果新旧对象相等则返回
				if (oldHotKey == value)
				{
					return;
				}


				//取消原绑定
				if (oldHotKey != null)
				{
					//解除全局热键消息
					oldHotKey.EnableState.Disable();

					//取消旧对象的管理引用
					oldHotKey.Host = null;
				}

				//新绑定
				HotKey newHotKey = value;
				if (newHotKey != null)
				{
					//更新新对象相关属性
					newHotKey.UserKeyId = userKeyId;
					newHotKey.Host = this;
				}

				//更新绑定集合
				HotKeys[userKeyId] = newHotKey;
			}
		}

		/// <summary>表示全局热键消息接收方式。</summary>
		public delegate void HotKeyHandler(object sender, int hotKeyId);




		internal void RaiseHotKeyEvent(IntPtr wparam)
		{
			// The message's wparam carries the registered id.
			int id = wparam.ToInt32();

			if (hotKeyEvent != null)
			{
				hotKeyEvent(this, id);
			}

			// Only the first HotKey whose SystemId matches is pressed; the loop returns right
			// after it.
			foreach (HotKey hotKey in HotKeys.Values)
			{
				if (hotKey.SystemId == id)
				{
					hotKey.RaisePressedEvent();
					return;
				}
			}
		}


		private HotKeyHandler hotKeyEvent;

		/// <summary>
		/// 发生热键事件时调用。
		/// </summary>
		public event HotKeyHandler HotKeyEvent
		{
			add
			{
				HotKeyHandler handler = hotKeyEvent;
				HotKeyHandler primary;
				// Lock-free add: it retries until no other thread has changed the field between
				// reading it and swapping in the combined delegate.
				do
				{
					primary = handler;
					HotKeyHandler combined = (HotKeyHandler)System.Delegate.Combine(primary, value);
					handler = System.Threading.Interlocked.CompareExchange(ref hotKeyEvent, combined, primary);
				}
				while (handler != primary);
			}
			remove
			{
				HotKeyHandler handler = hotKeyEvent;
				HotKeyHandler primary;
				do
				{
					primary = handler;
					HotKeyHandler removed = (HotKeyHandler)System.Delegate.Remove(primary, value);
					handler = System.Threading.Interlocked.CompareExchange(ref hotKeyEvent, removed, primary);
				}
				while (handler != primary);
			}
		}



		internal bool ActivateHotKey(HotKey hotKey)
		{
			int hotKeyId = IdGenerator.GenerateId(hotKey);

			// Zero means no id could be produced; it is also the value RegisterGlobalHotKey
			// returns on failure.
			if (hotKeyId == 0)
			{
				return false;
			}

			//System hot key;
			hotKeyId = HotKeySetup.RegisterGlobalHotKey(messageAcceptor.FormHandle, hotKey.VirtualKey, hotKey.Modifiers, hotKeyId);

			if (hotKeyId == 0)
			{
				return false;
			}

			// SystemId is set only after a successful registration, which is how RaiseHotKeyEvent
			// later matches messages.
			hotKey.SystemId = hotKeyId;

			return true;
		}

		internal bool DeActivateHotKey(HotKey hotKey)
		{
			// Releases both the system registration and the id held by IdGenerator.
			HotKeySetup.UnregisterGlobalHotKey(messageAcceptor.FormHandle, hotKey.SystemId);
			IdGenerator.DeleteId(hotKey.SystemId);
			return true;
		}





		/// <summary>
		/// 激活所有热键绑定关联。
		/// </summary>
		public void EnableAllHotKeys()
		{
			foreach (HotKey hotKey in HotKeys.Values)
			{
				hotKey.EnableState.Enable();
			}
		}

		/// <summary>
		/// 取消激活所有热键绑定关联。
		/// </summary>
		public void DisableAllHotKeys()
		{
			foreach (HotKey hotKey in HotKeys.Values)
			{
				hotKey.EnableState.Disable();
			}
		}



		/// <summary>
		/// 返回所有启用的热键而未激活的热键，并尝试激活它们。通过设定 HotKey.Active = true 不会被激活，这会导致这些热键无法使用。这可以修正这个问题。
		/// </summary>
		public void ActiveAllHotKeys()
		{
			foreach (HotKey hotKey in HotKeys.Values)
			{
				hotKey.EnableState.CheckActivate();
			}
		}

		/// <summary>
		/// 返回所有已激活但被取消启用的热键，尝试取消激活它们。
		/// </summary>
		public void UnActiveAllHotKeys()
		{
			foreach (HotKey hotKey in HotKeys.Values)
			{
				hotKey.EnableState.CheckDeActivate();
			}
		}



		/// <summary>
		/// 清除指定Id对应的 HotKey 实例，如果Id存在对应的 HotKey 实例，将自动取消激活热键绑定，但并不释放实例。
		/// </summary>
		/// <param name="userKeyId">指定的Id，该值不能为null。</param>
		public void RemoveHotKey(object userKeyId)
		{
			if (!HotKeys.ContainsKey(userKeyId))
			{
				return;
			}

			HotKey hotKey = HotKeys[userKeyId];

			// Disabled before removal, so its system registration is released while the manager
			// still holds it.
			hotKey.EnableState.Disable();

			HotKeys.Remove(userKeyId);
		}
	}
}
