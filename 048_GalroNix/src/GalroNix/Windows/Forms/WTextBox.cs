/*
 * TextBox with two optional key behaviors. AutoEnter makes Enter run EnterAction or, when that is
 * null, move focus to the next control. EnabledSelectAllShortcut makes Ctrl+A select all text.
 * Both handlers call the base method first, so event subscribers see the key before this class
 * acts on it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace GalroNix.Windows.Forms {
	/// <summary>
	/// WTextBox 可提供更加友好的文本编辑界面。 基于<see cref="TextBox"/>
	/// </summary>
	public class WTextBox : TextBox {
		#region 提供Enter键的响应
		// 自动处理
		private bool m_AutoEnter;

		[DefaultValue(false)]
		public bool AutoEnter {
			get {
				return m_AutoEnter;
			}
			set {
				if (m_AutoEnter == value)
					return;
				m_AutoEnter = value;
			}
		}

		/// <summary>
		/// When null, AutoEnter falls back to ControlUtils.SelectNextControl.
		/// </summary>
		public Action EnterAction;

		protected override void OnKeyPress(KeyPressEventArgs e) {
			base.OnKeyPress(e);
			if (AutoEnter && e.KeyChar == '\r') {
				// Marking the carriage return handled keeps it out of the TextBox's own handling,
				// so a multiline box gets no new line.
				e.Handled = true;
				if(EnterAction == null) {
					ControlUtils.SelectNextControl(this);
				} else {
					EnterAction();
				}
			}
		}
		#endregion

		#region 快捷键

		[DefaultValue(false)]
		public bool EnabledSelectAllShortcut {
			get { return m_EnabledSelectAllShortcut; }
			set {
				if (m_EnabledSelectAllShortcut == value)
					return;
				m_EnabledSelectAllShortcut = value;
			}
		}
		private bool m_EnabledSelectAllShortcut;

		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);
			if (EnabledSelectAllShortcut && e.Control && e.KeyCode == Keys.A) {
				this.SelectAll();
				// Suppressing the key press stops the TextBox from handling Ctrl+A itself after
				// the selection is made.
				e.SuppressKeyPress = true;
			}
		}
		#endregion
	}
}
