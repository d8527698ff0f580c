/*
 * Holds a tooltip's visual settings: gradient background colors, separators, border, padding, and
 * a font and fore color for the header, body and footer. It is a designer-expandable object. Each
 * color and the Padding pair with a ShouldSerializeX method that keeps them out of designer
 * serialization while still empty. Each font has a nullable backing field where null means
 * Control.DefaultFont. NotifyParentProperty lets edits in the expanded property grid mark the
 * owning property as changed.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
	/// <summary>
	/// 简单的ToolTip样式存储，用于将多种设置储存起来，可以自定义属性。比直接控件的Style.SetValue更灵活。
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class SuperToolTipStyleInfo
	{
		/// <summary>
		/// Starts at 1 to match the DefaultValue(1) on BorderWidth, so the designer treats it as
		/// unchanged.
		/// </summary>
		private int m_BorderWidth = 1;
		public SuperToolTipStyleInfo()
		{
		}

		[NotifyParentProperty(true)]
		public Color BackgroundNorth { get; set; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal bool ShouldSerializeBackgroundNorth()
		{
			// Color.Empty marks the value as unset; any assigned color, including Transparent, is
			// not empty and is serialized.
			return !BackgroundNorth.IsEmpty;
		}

		[NotifyParentProperty(true)]
		public Color BackgroundGradientMiddle { get; set; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal bool ShouldSerializeBackgroundGradientMiddle()
		{
			return !BackgroundGradientMiddle.IsEmpty;
		}

		[NotifyParentProperty(true)]
		public Color BackgroundSouth { get; set; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal bool ShouldSerializeBackgroundSouth()
		{
			return !BackgroundSouth.IsEmpty;
		}

		[NotifyParentProperty(true)]
		public Padding Padding { get; set; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal bool ShouldSerializePadding()
		{
			// Padding.Empty is all zeros, so a padding of (0,0,0,0) set on purpose also counts as
			// unset.
			return Padding != Padding.Empty;
		}

		[NotifyParentProperty(true)]
		public Color SeperatorDark { get; set; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal bool ShouldSerializeSeperatorDark()
		{
			return !SeperatorDark.IsEmpty;
		}

		[NotifyParentProperty(true)]
		public Color SeperatorLight { get; set; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal bool ShouldSerializeSeperatorLight()
		{
			return !SeperatorLight.IsEmpty;
		}

		[NotifyParentProperty(true)]
		public Color BorderColor { get; set; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal bool ShouldSerializeBorderColor()
		{
			return !BorderColor.IsEmpty;
		}

		[DefaultValue(1)]
		public int BorderWidth
		{
			get { return m_BorderWidth; }
			set
			{
				// Assigning the current value does nothing; any other int, including zero or
				// negative, is stored as given.
				if (m_BorderWidth == value)
					return;

				m_BorderWidth = value;
			}
		}

		private Font _bodyFont = null;

		[NotifyParentProperty(true)]
		public Font BodyFont
		{
			get
			{
				// The getter never returns null: while nothing is set it falls back to
				// Control.DefaultFont, so callers need no null check.
				return _bodyFont ?? Control.DefaultFont;
			}
			set
			{
				_bodyFont = value;
			}
		}

		private void ResetBodyFont()
		{
			// Setting null clears the backing field, restoring the DefaultFont fallback and making
			// ShouldSerializeBodyFont return false.
			BodyFont = null;
		}

		private bool ShouldSerializeBodyFont()
		{
			// Tests the field rather than the property, because the getter substitutes DefaultFont
			// and never reads as null.
			return _bodyFont != null;
		}

		[NotifyParentProperty(true)]
		public Color BodyForeColor { get; set; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal bool ShouldSerializeBodyForeColor()
		{
			return !BodyForeColor.IsEmpty;
		}

		[NotifyParentProperty(true)]
		public Color HeaderForeColor { get; set; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal bool ShouldSerializeHeaderForeColor()
		{
			return !HeaderForeColor.IsEmpty;
		}

		private Font _headerFont = null;

		private void ResetHeaderFont()
		{
			HeaderFont = null;
		}

		/// <summary>
		/// 获取或设置标题文本的字体
		/// </summary>
		[NotifyParentProperty(true)]
		public Font HeaderFont
		{
			get
			{
				return _headerFont ?? Control.DefaultFont;
			}
			set
			{
				_headerFont = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal bool ShouldSerializeHeaderFont()
		{
			return _headerFont != null;
		}

		private bool _showHeaderSeparator = false;

		[NotifyParentProperty(true)]
		[DefaultValue(false)]
		public bool ShowHeaderSeparator
		{
			get { return _showHeaderSeparator; }
			set
			{
				_showHeaderSeparator = value;
			}
		}

		private Font _footerFont = null;

		private bool ShouldSerializeFooterFont()
		{
			return _footerFont != null;
		}

		[NotifyParentProperty(true)]
		public Font FooterFont
		{
			get
			{
				return _footerFont ?? Control.DefaultFont;
			}
			set
			{
				_footerFont = value;
			}
		}

		void ResetFooterFont()
		{
			FooterFont = null;
		}

		[NotifyParentProperty(true)]
		public Color FooterForeColor { get; set; }

		[EditorBrowsable(EditorBrowsableState.Never)]
		internal bool ShouldSerializeFooterForeColor()
		{
			return !FooterForeColor.IsEmpty;
		}

		private bool _showFooterSeparator = false;

		[NotifyParentProperty(true)]
		[DefaultValue(false)]
		public bool ShowFooterSeparator
		{
			get { return _showFooterSeparator; }
			set
			{
				_showFooterSeparator = value;
			}
		}
	}
}
