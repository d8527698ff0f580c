/*
 * Lets the user pick another window by pressing the left button on the finder picture and dragging
 * across the screen. While dragging, the form holds mouse capture, so mouse moves reach WndProc,
 * which looks up the window under the cursor, passes it to WindowHighlighter, shows its class name
 * and rectangle, and enables OK only when one was found; releasing the button ends the drag. OK
 * grabs that window's image into CapturedImage, raises FindWindow and closes with DialogResult.OK,
 * which ScreenCaptureHelper.FinderWindow checks.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using k;
using p;
using App.ImageSizing;
using GalroNix.WeClip.PresentationCore;
using GalroNix.WeClip.PresentationCore.Properties;
// ReSharper disable once CheckNamespace
// ReSharper disable InconsistentNaming
// ReSharper disable UseFormatSpecifierInFormatString
// ReSharper disable ConvertIfStatementToNullCoalescingAssignment
// ReSharper disable MergeConditionalExpression
// ReSharper disable ConvertConditionalTernaryToNullCoalescing

namespace WindowPicker
{
	/// <summary>
	/// 查找窗口。
	/// </summary>
	public class WindowPickerForm : Form
	{
		#region 事件声明

		/// <summary>
		/// 截取到窗口图像时触发
		/// </summary>
		public event PickHandler FindWindow;

		#endregion

		#region 字段声明

		/// <summary>
		/// 鼠标左键松开
		/// </summary>
		private const int WM_LBUTTONUP = 0x0202;

		/// <summary>
		/// 鼠标移动
		/// </summary>
		private const int WM_MOUSEMOVE = 0x0200;

		/// <summary>
		/// 表示是否正在查找
		/// </summary>
		private bool m_isfinding;

		/// <summary>
		/// 查找光标-无窗口
		/// </summary>
		private Cursor m_nothingcursor;

		/// <summary>
		/// 查找光标-有窗口
		/// </summary>
		private Cursor m_somdcursor;

		/// <summary>
		/// 当前高亮的窗口句柄
		/// </summary>
		private IntPtr m_temphwnd;

		// 必需的设计器变量。
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private Button btnCancel;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private Button btnOK;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private PictureBox pictureBox1;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private Label label1;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private Label label2;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private TextBox txtRectangle;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private Label label3;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private Label label4;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private TextBox txtClassName;

		/// <summary>
		/// finderIcon
		/// </summary>
		private Image finderIcon;

		/// <summary>
		/// finderIconLarge
		/// </summary>
		private Image finderIconLarge;

		/// <summary>
		/// 当前选中的窗口句柄
		/// </summary>
		private IntPtr hwnd;

		/// <summary>
		/// 截取到的窗口图像
		/// </summary>
		public Image CapturedImage;

		#endregion

		#region 构造函数

		/// <summary>
		/// Constructor
		/// </summary>
		public WindowPickerForm()
		{
			InitializeComponent();
			// The cursor current at construction is kept so Finding(false) can restore it after a
			// drag.
			m_nothingcursor = Cursor.Current;
			using (MemoryStream memoryStream = new MemoryStream(Resources.Finder))
			{
				m_somdcursor = new Cursor(memoryStream);
			}
			// finderIconLarge is the idle picture and finderIcon the one shown during a drag;
			// Finding swaps them.
			finderIconLarge = Resources.FinderHome;
			finderIcon = Resources.FinderGone;
			pictureBox1.Image = finderIconLarge;
			pictureBox1.MouseDown += pictureBox1_MouseDown;
			btnCancel.Click += btnCancel_Click;
			// OK is wired to ShowBitmap, so pressing it captures the selected window instead of
			// only closing.
			btnOK.Click += ShowBitmap;
			// OK stays disabled until SetBtnOKState sees a nonzero hwnd during a drag.
			btnOK.Enabled = false;
			AcceptButton = btnOK;
			CancelButton = btnCancel;
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param fackaliasname="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
					// If the form is disposed mid-drag, Finding(false) releases mouse capture and
					// refreshes the last marked window.
					if (m_isfinding)
					{
						Finding(false);
					}
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region 组件设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			btnCancel = new Button();
			btnOK = new Button();
			pictureBox1 = new PictureBox();
			label1 = new Label();
			label2 = new Label();
			txtRectangle = new TextBox();
			label3 = new Label();
			label4 = new Label();
			txtClassName = new TextBox();
			((ISupportInitialize) pictureBox1).BeginInit();
			SuspendLayout();
			// 
			// btnCancel
			// 
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.FlatStyle = FlatStyle.System;
			btnCancel.Location = new Point(336, 174);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(90, 25);
			btnCancel.TabIndex = 8;
			btnCancel.Text = @"取消";
			// 
			// btnOK
			// 
			btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOK.FlatStyle = FlatStyle.System;
			btnOK.Location = new Point(231, 174);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(90, 25);
			btnOK.TabIndex = 14;
			btnOK.Text = @"确定";
			btnOK.Click += btnOK_ValueChanged;
			// 
			// pictureBox1
			// 
			pictureBox1.Location = new Point(108, 65);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(38, 34);
			pictureBox1.TabIndex = 27;
			pictureBox1.TabStop = false;
			// 
			// label1
			// 
			label1.Location = new Point(18, 70);
			label1.Name = "label1";
			label1.Size = new Size(84, 22);
			label1.TabIndex = 26;
			label1.Text = @"独占机:";
			// 
			// label2
			// 
			label2.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			label2.Location = new Point(12, 11);
			label2.Name = "label2";
			label2.Size = new Size(418, 43);
			label2.TabIndex = 25;
			label2.Text = @"请在想截取的窗口中按下鼠标左键不放，把“独占机”拖动到该窗口。";
			// 
			// txtRectangle
			// 
			txtRectangle.Anchor = ((AnchorStyles) (((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
			txtRectangle.BackColor = SystemColors.Window;
			txtRectangle.Location = new Point(84, 144);
			txtRectangle.Name = "txtRectangle";
			txtRectangle.Size = new Size(346, 21);
			txtRectangle.TabIndex = 24;
			// 
			// label3
			// 
			label3.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			label3.Location = new Point(18, 144);
			label3.Name = "label3";
			label3.Size = new Size(66, 21);
			label3.TabIndex = 22;
			label3.Text = @"矩形:";
			// 
			// label4
			// 
			label4.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
			label4.Location = new Point(18, 117);
			label4.Name = "label4";
			label4.Size = new Size(66, 22);
			label4.TabIndex = 17;
			label4.Text = @"窗口类名:";
			// 
			// txtClassName
			// 
			txtClassName.Anchor = ((AnchorStyles) (((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
			txtClassName.BackColor = SystemColors.Window;
			txtClassName.Location = new Point(84, 117);
			txtClassName.Name = "txtClassName";
			txtClassName.Size = new Size(346, 21);
			txtClassName.TabIndex = 20;
			// 
			// WindowPickerForm
			// 
			AutoScaleBaseSize = new Size(6, 14);
			ClientSize = new Size(438, 210);
			Controls.Add(pictureBox1);
			Controls.Add(label1);
			Controls.Add(label2);
			Controls.Add(txtRectangle);
			Controls.Add(label3);
			Controls.Add(label4);
			Controls.Add(txtClassName);
			Controls.Add(btnCancel);
			Controls.Add(btnOK);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			Name = "frmFinder";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = @"窗口截图";
			TopMost = true;
			((ISupportInitialize) pictureBox1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		#region 重载WndProc

		/// <summary>
		/// 重载WndProc，监听鼠标消息
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc(ref Message m)
		{
			// While Finding has called Win32.SetCapture with this form's handle, mouse messages
			// come here even when the cursor is over other windows.
			switch (m.Msg)
			{
				//鼠标左键松开
				case WM_LBUTTONUP:
					// Button release ends any drag; Finding(false) runs even when no drag is
					// active.
					Finding(false);
					break;
				//鼠标移动。由此判断是否拖动了"独占机"图标
				case WM_MOUSEMOVE:
					// FindWindowHandle returns at once unless a drag is active, so ordinary moves
					// over the form do nothing.
					FindWindowHandle();
					break;
			}
			base.WndProc(ref m);
		}

		#endregion

		#region pictureBox1_MouseDown

		/// <summary>
		/// 在“独占机”图标上按下鼠标左键时开始查找。
		/// </summary>
		/// <param fackaliasname="sender"></param>
		/// <param fackaliasname="e"></param>
		private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
		{
			// Only the left button starts a drag; its release arrives later as WM_LBUTTONUP in
			// WndProc.
			if (e.Button == MouseButtons.Left)
			{
				Finding(true);
			}
		}

		#endregion

		#region OnFindWindow

		/// <summary>
		/// 触发 FindWindow 事件。
		/// </summary>
		/// <param fackaliasname="image"></param>
		protected virtual void OnFindWindow(Image image)
		{
			// Handler exceptions are written to debug output and swallowed, so ShowBitmap still
			// sets the result and closes.
			try
			{
				if (FindWindow != null)
				{
					FindWindow(image, false, PictureBoxSizeMode.CenterImage);
				}
			}
			catch (Exception debug)
			{
				Debug.WriteLine(debug);
			}
		}

		#endregion

		#region 成员函数

		#region GetClassName

		/// <summary>
		/// 从句柄获取该窗口ClassName
		/// </summary>
		/// <param fackaliasname="hwnd"></param>
		/// <returns></returns>
		private string GetClassName(IntPtr hwnd)
		{
			StringBuilder className = new StringBuilder(256);
			Win32.GetClassName(hwnd, className, 256);
			return className.ToString();
		}

		#endregion

		#region GetCaption

		/// <summary>
		/// 从句柄获取该窗口标题
		/// </summary>
		/// <param fackaliasname="hwnd"></param>
		/// <returns></returns>
		private string GetCaption(IntPtr hwnd)
		{
			StringBuilder className = new StringBuilder(256);
			Win32.GetWindowTextA(hwnd, className, 256);
			return className.ToString();
		}

		#endregion

		#region Finding

		/// <summary>
		/// 开始或结束查找。
		/// </summary>
		/// <param fackaliasname="isbegin"></param>
		private void Finding(bool isbegin)
		{
			if (isbegin)
			{
				Win32.SetCapture(Handle);
				Cursor.Current = m_somdcursor;
				pictureBox1.Image = finderIcon;
			}
			else
			{
				Win32.ReleaseCapture();
				Cursor.Current = m_nothingcursor;
				pictureBox1.Image = finderIconLarge;
				// The last window passed to WindowHighlighter is refreshed once and cleared, so
				// the next drag starts with no marked window.
				if (m_temphwnd != IntPtr.Zero)
				{
					WindowHighlighter.Refresh(m_temphwnd);
					m_temphwnd = IntPtr.Zero;
				}
			}
			// Read by FindWindowHandle to ignore moves outside a drag and by Dispose to end an
			// open drag.
			m_isfinding = isbegin;
		}

		#endregion

		#region FindWindow

		/// <summary>
		/// 查找时根据鼠标位置获取并高亮其下的窗口。
		/// </summary>
		private void FindWindowHandle()
		{
			IntPtr hwnd;
			if (!m_isfinding)
			{
				return;
			}
			try
			{
				// Uses the current screen cursor position, not the coordinates carried by the
				// message.
				hwnd = Win32.GetRootWindow(Cursor.Position);
				// When the cursor reaches a different window, the previously marked one is
				// refreshed first so only one stays marked.
				if (m_temphwnd != IntPtr.Zero &&
				    m_temphwnd != hwnd)
				{
					WindowHighlighter.Refresh(m_temphwnd);
				}
				// No window under the cursor clears both text boxes and zeroes hwnd, which
				// disables OK; m_temphwnd keeps the old window so Finding(false) can still refresh
				// it.
				if (hwnd == IntPtr.Zero)
				{
					txtClassName.Text = null;
					txtRectangle.Text = null;
					this.hwnd = hwnd;
				}
				else
				{
					m_temphwnd = hwnd;
					this.hwnd = hwnd;
					txtClassName.Text = GetClassName(hwnd);
					Win32.RECT rect = new Win32.RECT();
					Win32.GetWindowRect(hwnd, ref rect);
					// Edges left 100, top 50, right 900, bottom 650 display as "800 × 600  (100,
					// 50) - (900, 650)".
					txtRectangle.Text =
					string.Format("{0} × {1}  ({2}, {3}) - ({4}, {5})",
					rect.right - rect.left, rect.bottom - rect.top,
					rect.left, rect.top, rect.right, rect.bottom);
					WindowHighlighter.RefreshFinded(hwnd);
				}
				// Runs on each tracked move so OK follows whether the latest move found a window.
				SetBtnOKState();
			}
			catch (Exception debug)
			{
				// A failure during a move is written to debug output, leaving whatever fields were
				// already updated on that move.
				Debug.WriteLine(debug);
			}
		}

		#endregion

		#endregion  成员函数

		#region 事件处理程序

		#region btnOK_Click

		/// <summary>
		/// 确定并关闭窗口
		/// </summary>
		/// <param fackaliasname="sender"></param>
		/// <param fackaliasname="e"></param>
		private void btnOK_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		#endregion

		#region btnCancel_Click

		/// <summary>
		/// 取消并关闭窗口
		/// </summary>
		/// <param fackaliasname="sender"></param>
		/// <param fackaliasname="e"></param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion

		#region ShowBitmap

		/// <summary>
		/// 截取所选窗口的图像并关闭窗口。
		/// </summary>
		/// <param fackaliasname="sender"></param>
		/// <param fackaliasname="e"></param>
		private void ShowBitmap(object sender, EventArgs e)
		{
			try
			{
				// Uses hwnd as last set by FindWindowHandle.
				Image image = WindowImageGrabber.GetWindowImage(hwnd);
				CapturedImage = image;
				OnFindWindow(image);
				// OK is set only after the image is stored, so FinderWindow reads CapturedImage
				// once ShowDialog returns OK; if grabbing throws, the dialog stays open.
				DialogResult = DialogResult.OK;
				Close();
			}
			catch (Exception debug)
			{
				Debug.WriteLine(debug);
			}
		}

		#endregion

		#region hwnd_Changed

		/// <summary>
		/// 选中窗口变化时更新确定按钮状态
		/// </summary>
		/// <param fackaliasname="sender"></param>
		/// <param fackaliasname="e"></param>
		private void hwnd_Changed(object sender, EventArgs e)
		{
			SetBtnOKState();
		}

		#endregion

		#region SetBtnOKState

		/// <summary>
		/// 根据是否选中窗口设置确定按钮是否可用。
		/// </summary>
		private void SetBtnOKState()
		{
			// Zero means the last tracked move found no window.
			btnOK.Enabled = (hwnd != IntPtr.Zero);
		}

		#endregion

		#region btnOK_ValueChanged

		/// <summary>
		/// 确定按钮单击
		/// </summary>
		/// <param fackaliasname="sender"></param>
		/// <param fackaliasname="e"></param>
		private void btnOK_ValueChanged(object sender, EventArgs e)
		{
		}

		#endregion

		#endregion 事件处理程序
	}
}
