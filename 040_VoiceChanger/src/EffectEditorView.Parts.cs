using System;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Data;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Input;

// The parts that EffectEditorView's and CommandView's designer code names and that exist nowhere:
// the ribbon's tab, group, button and control host, the bordered info panel, the status strip and
// the members it sets on them under their hashed names. Each is joined to the framework's ribbon
// class or member whose value it sets, as the designer's (alphabetical) order of settings shows.

/// <summary>
/// A command of the view model bound by name through the view's binding source.
/// </summary>
public class CommandBinding : ObjectBinding
{
	public CommandBinding(object dataSource, string dataMember)
		: base(dataSource, dataMember)
	{
	}
}

public static class EffectEditorViewMembers
{
	public static void SetExecuteCommand(this ComponentCommandManager commandManager, object component, CommandBinding binding)
	{
		commandManager.SetCommandBinding(component, binding);
	}

	public static void __n69d7d92f17e9481b397d2189(this ComponentCommandManager commandManager, object component, CommandBinding binding)
	{
		commandManager.SetCommandBinding(component, binding);
	}

	public static RibbonApplicationMenu __n0a367e5a83ac084f8c1aa30c(this Ribbon ribbon)
	{
		return ribbon.ApplicationMenu;
	}

	public static RibbonApplicationMenuDropDown __nd798245c0a5d553886d80194(this RibbonApplicationMenu menu)
	{
		return menu.DropDown;
	}

	public static void __ncb3f90a6b8c1e8affb237e3c(this Ribbon ribbon, RibbonWindowMode mode)
	{
		ribbon.BorderMode = mode;
	}

	public static void __nb7553e09af1cf6b1e3d5f237(this Ribbon ribbon, bool visible)
	{
		ribbon.CaptionBarVisible = visible;
	}

	public static void __nbf0b3bb950380de85ad10116(this Ribbon ribbon, bool enabled)
	{
		ribbon.IsAnimationEnabled = enabled;
	}

	public static RibbonQuickAccessToolbar __n2b752e7304b3708277893f78(this Ribbon ribbon)
	{
		return ribbon.QuickAccessToolbar;
	}

	public static void __ncdb775dca96d2acd94a16a05(this Ribbon ribbon, int spacing)
	{
		ribbon.TabSpacing = spacing;
	}

	public static void __n861912f33865ec40653c052e(this RibbonGroup group, int marginLeft)
	{
		group.MarginLeft = marginLeft;
	}

	public static void __n2e46fdd7b273b6b14e72cb4e(this RibbonGroup group, HorizontalAlignment alignment)
	{
		group.HAlign = alignment;
	}

	public static void __nffac0fcc79e06bf60939b690(this RibbonButton button, bool checkOnClick)
	{
		button.CheckOnClick = checkOnClick;
	}

	public static void __n09b6d5115a015ae7b9c1574b(this RibbonButton button, RibbonElementSizeMode sizeMode)
	{
		button.MaxSizeMode = sizeMode;
	}

	public static void __nb77192e73273fbc5e7a8d987(this RibbonButton button, RibbonElementSizeMode sizeMode)
	{
		button.MinSizeMode = sizeMode;
	}

	public static void __n81f7308d51495c4fb8afe022(this RibbonButton button, Image image)
	{
		button.SmallImage = image;
	}

	public static void __n385c51ca7c1e009cf0c46f96(this RibbonButton button, bool hidden)
	{
		button.HiddenOnDisable = hidden;
	}

	public static void __n9a469015afea6142e448f26d(this RibbonButton button, bool visible)
	{
		button.CheckBackVisible = visible;
	}

	public static void __ncf0ae76860f20b9f10243440(this ContainerControl control, SizeF dimensions)
	{
		control.AutoScaleDimensions = dimensions;
	}

	public static void __n12cf346db4a84fe349749db6(this ContainerControl control, AutoScaleMode mode)
	{
		control.AutoScaleMode = mode;
	}
}

namespace __n4b3b72eb58af40c30dc7f42c
{
	public class __n4b3b72eb58af40c30dc7f42c : RibbonTab
	{
	}
}

namespace __n68d4f5cb91cda68f01eceeb2
{
	public class __n68d4f5cb91cda68f01eceeb2 : RibbonGroup
	{
	}
}

namespace __nf5e3b6cd6b4bc6d28dfd153c
{
	public class __nf5e3b6cd6b4bc6d28dfd153c : RibbonButton
	{
	}
}

namespace __nb08d1e2020e217bb35087372
{
	/// <summary>
	/// A ribbon item that shows a control: it takes the control's size and places it on the
	/// ribbon where the layout puts the item.
	/// </summary>
	public class __nb08d1e2020e217bb35087372 : RibbonItemControlHostBase
	{
		Control hostedControl;

		public void __nd6dba0310f8e7785d32bdc5c(Control control)
		{
			hostedControl = control;
		}

		protected override Control control
		{
			get { return hostedControl; }
		}

		public override Size MeasureSize(object sender, RibbonElementMeasureSizeEventArgs e)
		{
			// As wide as the control, as high as the group's content.
			SetLastMeasuredSize(hostedControl == null || !Visible ? Size.Empty
				: new Size(hostedControl.Width, OwnerGroup == null ? hostedControl.Height : OwnerGroup.ContentBounds.Height));
			return LastMeasuredSize;
		}

		public override void SetBounds(Rectangle bounds)
		{
			base.SetBounds(bounds);
			if (hostedControl == null || Canvas == null)
				return;
			if (hostedControl.Parent != Canvas)
				Canvas.Controls.Add(hostedControl);
			hostedControl.Bounds = OwnerGroup == null ? bounds : Rectangle.Intersect(bounds, OwnerGroup.ContentBounds);
		}

		public override void OnPaint(object sender, RibbonElementPaintEventArgs e)
		{
		}
	}
}

namespace __n7bb0bd7ec0774e1bac162299
{
	/// <summary>
	/// A panel whose padding shows as a border of one colour around its content.
	/// </summary>
	public class __n7bb0bd7ec0774e1bac162299 : Panel
	{
		public void __n3dd98db1f6516ca0cccc5cbe(Color borderColor)
		{
			BackColor = borderColor;
		}
	}
}

namespace __n6495fbc5b49c2eb418ef58b8
{
	public class __n6495fbc5b49c2eb418ef58b8 : StatusStrip
	{
	}
}

namespace __nc67099769b3c5f565a78e967
{
	/// <summary>
	/// The quick access toolbar as the designer hides it.
	/// </summary>
	public class __nc67099769b3c5f565a78e967
	{
		readonly RibbonQuickAccessToolbar toolbar;

		__nc67099769b3c5f565a78e967(RibbonQuickAccessToolbar toolbar)
		{
			this.toolbar = toolbar;
		}

		public static explicit operator __nc67099769b3c5f565a78e967(RibbonQuickAccessToolbar toolbar)
		{
			return new __nc67099769b3c5f565a78e967(toolbar);
		}

		public bool Visible
		{
			get { return toolbar.Visible; }
			set { toolbar.Visible = value; }
		}
	}
}
