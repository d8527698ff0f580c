using System;
using GalroNix.Windows.Forms.Ribbons;

namespace RibbonOptions
{
	/// <summary>
	/// The ribbon style the voice changer's window is drawn in, and the parts that follow it: a
	/// styleable takes the style when it is registered and again at every change, as do the
	/// handlers added.
	/// </summary>
	public static class ServiceLocator
	{
		static RibbonStyle currentStyle = RibbonStyle.Office2013;
		static event Action RibbonStyleChanged;

		public static RibbonStyle GetCurrentRibbonStyle()
		{
			return currentStyle;
		}

		public static RibbonStyle __nd6d423b1bed8a8aeb9daa8b7()
		{
			return GetCurrentRibbonStyle();
		}

		public static void AddRibbonStyleChangedHandler(Action handler)
		{
			RibbonStyleChanged += handler;
		}

		/// <summary>
		/// Registers a styleable part; null is let pass.
		/// </summary>
		public static void NullReferenceCheckedSatisfyImportsOnce(object part)
		{
			var styleable = part as IStyleable;
			if (styleable == null)
				return;
			styleable.Update();
			RibbonStyleChanged += styleable.Update;
		}
	}

	/// <summary>
	/// The renderer factory the application's ribbons are drawn with.
	/// </summary>
	public class ApplicationRibbon
	{
		public static readonly ApplicationRibbon Current = new ApplicationRibbon();

		public object RendererFactory { get; set; }
	}

	/// <summary>
	/// The application's renderer factory, which makes the ribbon's renderers with the factory of
	/// the style chosen.
	/// </summary>
	public class AppRendererFactory
	{
		public static readonly AppRendererFactory Default = new AppRendererFactory();

		public object RibbonRendererFactory { get; private set; }

		public void SetRibbonRendererFactory(object factory)
		{
			RibbonRendererFactory = factory;
		}
	}

	public class Office2007RibbonRendererFactory
	{
	}

	public class Office2010RibbonRendererFactory
	{
	}

	public class FluentRendererFactory
	{
		public static readonly FluentRendererFactory Default = new FluentRendererFactory();
	}
}
