/*
 * Exposes a standard horizontal scroll bar through IScrollBar. Each interface member is
 * implemented explicitly and forwards straight to the matching HScrollBar member, so reads, writes
 * and ValueChanged subscriptions all act on this control.
 */
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
	/// <summary>
	/// 水平系统滚动条。<see cref="HScrollBar"/>
	/// </summary>
	public class HSystemScrollBar : HScrollBar, IScrollBar
	{
		/// <summary>
		/// Gets the underlying control.
		/// </summary>
		/// <value>The underlying control.</value>
		public Control Control
		{
			// The scroll bar is its own underlying control, so the instance itself is returned.
			get { return this; }
		}
		
		int IScrollBar.Minimum
		{
			get { return Minimum; }
			set { Minimum = value; }
		}

		int IScrollBar.Maximum { get { return Maximum; } set { Maximum = value; } }

		int IScrollBar.Value { get { return Value; } set { Value = value; } }

		int IScrollBar.LargeChange { get { return LargeChange; } set { LargeChange = value; } }

		int IScrollBar.SmallChange { get { return SmallChange; } set { SmallChange = value; } }

		bool IScrollBar.Visible { get { return Visible; } set{ Visible = value; } }

		event System.EventHandler IScrollBar.ValueChanged
		{
			add { ValueChanged += value; }
			remove { ValueChanged -= value; }
		}
	}    
}
