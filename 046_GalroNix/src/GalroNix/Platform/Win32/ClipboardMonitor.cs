namespace GalroNix.Platform.Win32
{
	using System;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using System.ComponentModel;

	using GalroNix.Framework.Services;

	#region ClipboardMonitorBase

	[DefaultEvent("ClipboardChanged")]
	public abstract class ClipboardMonitorBase : Control, IClipboardMonitor
	{
		#region 事件

			#region - ClipboardChanged 剪切板内容改变事件 -

			/// <summary>
			/// Backing delegate; adding the first handler installs the viewer and removing the last
			/// one uninstalls it.
			/// </summary>
			event EventHandler<ClipboardChangedEventArgs> clipboardChanged;
			public event EventHandler<ClipboardChangedEventArgs> ClipboardChanged
			{
				add
				{
					clipboardChanged += value;
					// Install is guarded by a zero check, so each further subscriber does not hook
					// the chain again.
					Install();
				}
				remove
				{
					clipboardChanged -= value;
					// Only when no handler remains is the window taken out of the clipboard viewer
					// chain.
					if (clipboardChanged == null)
						Uninstall();
				}		
			}

		#endregion

		#endregion

		#region 控件外观

		public ClipboardMonitorBase()
		{
			// The control stays hidden; it exists only to own a window handle that receives
			// clipboard messages.
			this.BackColor = System.Drawing.Color.Red;
			this.Visible = false;
		}

		#endregion

		#region 方法

			#region - Protected Method -
			
		protected abstract void Uninstall();
		protected abstract void Install();

		/// <summary>
		/// Leaves the viewer chain on dispose so the chain does not keep a handle to a destroyed
		/// window.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			Uninstall();
		}
		#endregion

		/// <summary>
		/// Called from the window procedure; exceptions are swallowed so a failing handler or
		/// clipboard read cannot break message processing.
		/// </summary>
		protected void OnClipboardChanged()
		{
			try
			{
				var data = Clipboard.GetDataObject();
				if (clipboardChanged != null)
				{
					clipboardChanged(this, new ClipboardChangedEventArgs(data));
				}
			}
			catch (Exception ex)
			{
				ExceptionService.Swallow(ex);
			}
		}

		#endregion
	}

	#endregion

	#region Win32 - ClipboardMonitor

		#region class - ClipboardMonitor -

	public class ClipboardMonitor : ClipboardMonitorBase
	{
		// WM_DRAWCLIPBOARD 消息
		const int WmDrawClipboard = 0x0308;
		// WM_CHANGECBCHAIN 消息
		const int WmChangeCbChain = 0x030D;

		// nextClipboardViewer传递WM_DRAWCLIPBOARD消息下一个查看者窗口句柄
		IntPtr nextClipboardViewer;

		#region 构造函数

		public ClipboardMonitor()
		{

		}

		#endregion

		#region 外部调用（挂钩原理）

		#region - 剪切板查看者控制，挂钩、解除挂钩 -

		// 参数hWndNewViewer传递我们要安装的剪切板查看者
		[DllImport("User32.dll")]
		protected static extern IntPtr SetClipboardViewer(IntPtr hWndNewViewer);

		// 参数hWndRemove传递我们要解除的剪切板查看者
		// 参数hWndNewNext传递被解除剪切板查看者的下一个剪切板查看者
		[DllImport("User32.dll",CharSet=CharSet.Auto)]
		public static extern bool ChangeClipboardChain(IntPtr hWndRemove, IntPtr hWndNewNext);

		#endregion

				// 参数hwnd传递这个程序所产生的剪切板窗口句柄，用来发送消息给下一个观察者
		[DllImport("user32.dll",CharSet=CharSet.Auto)]
		public static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);

		#region - 状态转换 -

		// 解除剪切板观察者
		protected override void Uninstall()
		{
			if (nextClipboardViewer != System.IntPtr.Zero)
			{
				// The next viewer is passed so the chain stays linked after this window leaves it.
				ChangeClipboardChain(this.Handle, nextClipboardViewer);
				nextClipboardViewer = System.IntPtr.Zero;
			}
		}

		// 安装剪切板观察者
		protected override void Install()
		{
			// A nonzero next viewer means the window is already in the chain.
			if (nextClipboardViewer == System.IntPtr.Zero)
				this.nextClipboardViewer = SetClipboardViewer(this.Handle);
		}

		#endregion

		#endregion

		#region 外部调用(消息呼应)

		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{	// 当剪切板的内容发生变化时该消息到达
				case WmDrawClipboard:
					// The message is forwarded even after local handling, so later viewers in the
					// chain still see every change.
					OnClipboardChanged();
					// 将消息传递给下一个查看者
					SendMessage(nextClipboardViewer, m.Msg, m.WParam, m.LParam);
					break;		
				// WM_CHANGECBCHAIN消息，通知一个窗口正从剪切板观察者连结中被移走
				case WmChangeCbChain:
					// 如果被移走的是下一个观察者，重新指定；否则传递WM_CHANGECBCHAIN消息给下一个观察者
					if (m.WParam == nextClipboardViewer)
						nextClipboardViewer = m.LParam;
					else
						SendMessage(nextClipboardViewer, m.Msg, m.WParam, m.LParam);
					// When the removed window is our successor, its own successor in LParam
					// becomes the new link.
					break;
					default:
					base.WndProc(ref m);
					break;
			}
		}

		#endregion
	}

		#endregion

	#endregion
}
