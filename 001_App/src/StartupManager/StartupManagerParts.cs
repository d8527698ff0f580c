namespace StartupManager
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Globalization;
	using System.Windows.Forms;
	using GalroNix.Windows.Forms.Drawing;
	using GalroNix.Windows.Forms.Ribbons;
	using GalroNix.Windows.Forms.Tree;

	/// <summary>
	/// A panel under a header: the header shows its text over a gradient, with its border below.
	/// </summary>
	public class ContentPanel : Panel
	{
		private string headerText;

		public ContentPanel()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
			BorderSize = 1;
		}

		public string HeaderText
		{
			get { return headerText; }
			set { headerText = value; Padding = new Padding(BorderSize, HeaderHeight, BorderSize, BorderSize); Invalidate(); }
		}

		public Image Icon { get; set; }

		public Color IconColor { get; set; }

		public Color GradientBeginColor { get; set; }

		public Color GradientEndColor { get; set; }

		public InterpolationStyle GradientOrientation { get; set; }

		public int BorderSize { get; set; }

		int HeaderHeight
		{
			get { return Font.Height + 8; }
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			HeaderText = headerText;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var header = new Rectangle(0, 0, Width, HeaderHeight);
			if (GradientOrientation == InterpolationStyle.None)
			{
				using (var brush = new SolidBrush(GradientBeginColor))
					e.Graphics.FillRectangle(brush, header);
			}
			else
			{
				var mode = GradientOrientation == InterpolationStyle.Horizontal ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical;
				using (var brush = new LinearGradientBrush(header, GradientBeginColor, GradientEndColor, mode))
					e.Graphics.FillRectangle(brush, header);
			}
			int left = 6;
			if (Icon != null)
			{
				e.Graphics.DrawImage(Icon, left, (HeaderHeight - 16) / 2, 16, 16);
				left += 20;
			}
			TextRenderer.DrawText(e.Graphics, headerText, Font, new Rectangle(left, 0, Width - left, HeaderHeight), IconColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			if (BorderSize > 0)
				ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}
	}

	/// <summary>
	/// The window's theme: the ribbon's look for every window, and the colours its other parts take.
	/// </summary>
	public static class DefaultComponents
	{
		public static void SetRibbonStyle(RibbonStyle style)
		{
			RibbonLayoutManager.DefaultStyle = style;
		}

		/// <summary>
		/// Gives a window the ribbon look's background, and keeps it when the look changes.
		/// </summary>
		public static void ApplyDefaultsToForm(Form form)
		{
			RibbonLayoutManager.AddStyleable(form);
		}

		public static Theme CurrentTheme
		{
			get { return new Theme(RibbonLayoutManager.ColorTable); }
		}

		public class Theme
		{
			public Theme(RibbonProfessionalRendererColorTable colors)
			{
				FormBackground = colors.FormBackground;
				NaviBar = new NaviBarColors { Border = colors.TextBoxBorder };
			}

			public Color FormBackground { get; private set; }

			public NaviBarColors NaviBar { get; private set; }
		}

		public class NaviBarColors
		{
			public Color Border { get; set; }
		}
	}

	/// <summary>
	/// How the detail columns write their values: as text in the formatter's culture.
	/// </summary>
	public class StartupValueConverter : TypeConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			return Convert.ToString(value, culture);
		}
	}

	/// <summary>
	/// The ways the chosen entries can be copied.
	/// </summary>
	public class CachedDefaultsOnTheFly
	{
		public IEnumerable<CopyStrategy> GetStrategies()
		{
			yield return new CopyStrategy("Command", e => e.Command);
			yield return new CopyStrategy("Name", e => e.NativeName);
			yield return new CopyStrategy("Location", e => e.Location + @"\" + e.NativeName);
		}
	}

	public class CopyStrategy
	{
		public CopyStrategy(string name, Func<StartupEntry, string> getText)
		{
			Name = name;
			GetText = getText;
		}

		public string Name { get; private set; }

		public Func<StartupEntry, string> GetText { get; private set; }
	}
}

namespace GalroNix.Windows.Forms.Drawing
{
	/// <summary>
	/// The direction a panel's header gradient runs in; None fills it with the first colour.
	/// </summary>
	public enum InterpolationStyle
	{
		None,
		Horizontal,
		Vertical
	}
}

namespace StartupManager
{
	using System;
	using System.ComponentModel;
	using System.Globalization;

	/// <summary>
	/// Writes values as a type converter does: the one of the given type, in the current culture
	/// or the invariant one.
	/// </summary>
	public class TypeConverterFormatter : IFormatProvider, ICustomFormatter
	{
		private readonly TypeConverter converter;
		private readonly CultureInfo culture;

		public TypeConverterFormatter(Type converterType, bool currentCulture)
		{
			converter = (TypeConverter)Activator.CreateInstance(converterType);
			culture = currentCulture ? CultureInfo.CurrentCulture : CultureInfo.InvariantCulture;
		}

		public object GetFormat(Type formatType)
		{
			return formatType == typeof(ICustomFormatter) ? this : null;
		}

		public string Format(string format, object arg, IFormatProvider formatProvider)
		{
			return (string)converter.ConvertTo(null, culture, arg, typeof(string));
		}
	}
}
