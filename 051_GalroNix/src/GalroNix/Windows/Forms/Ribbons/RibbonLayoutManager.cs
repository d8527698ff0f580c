/*
 * Global style hub for the ribbon library. DefaultStyle selects a RibbonSkin that is built lazily
 * and cached, and the layout, renderer, color table and form back color are all read through that
 * skin. Objects registered with AddStyleable are updated once when registered and again on every
 * DefaultStyle change. Each change also updates the form decorator skin and repaints all open
 * forms. The static constructor registers command binders, installs the ToolStrip renderer and
 * registers the scroll bar styling, so the first use of the class applies all of them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalroNix.Framework.Collections;
using GalroNix.Framework.ComponentModel;
using GalroNix.Framework.Services;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Input;

namespace GalroNix.Windows.Forms.Ribbons {
public class RibbonLayoutManager {

	// Methods

	static RibbonLayoutManager() {
		// 关联CommandBinder与控件
		CommandBinderManager.RegisterBinder(typeof(RibbonItemCommandBinder));
		CommandBinderManager.RegisterBinder(typeof(RibbonColorChooserCommandBinder));
		CommandBinderManager.RegisterBinder(typeof(RibbonButtonCommandBinder));
		CommandBinderManager.RegisterBinder(typeof(RibbonGroupCommandBinder));
		//配置默认ToolStrip渲染器
		SetToolStripRender();
		//配置默认ScrollBar样式,以便在脚手架/数据表格/树视图中正确使用。
		AddStyleable(delegate {
			// This is registered as a styleable, so the scroll bar look is applied now and again
			// after each DefaultStyle change. Metro styles use the ribbon scroll bar skin, and all
			// other styles use the blue style.
			if(IsMetroStyle) {
				ScrollBarExRenderer.SetSkin(RibbonScrollBarSkin.Default);
			}
			else {
				ScrollBarExRenderer.SetToBlueStyle();
			}
		});
	}

	/// <summary>
	/// 返回指定风格。
	/// </summary>
	public static RibbonSkin GetSkin(RibbonStyle style) {
		// Skins is indexed by the enum's integer value and has 15 slots, so a value of 15 or more
		// throws IndexOutOfRangeException.
		RibbonSkin ret = Skins[(int)style];
		if(null == ret) {
			switch(style) {
				case RibbonStyle.Office2007Blue:
					ret = new RibbonOffice2007BlueSkin();
					break;
				case RibbonStyle.Office2007Black:
					ret = new RibbonOffice2007BlackSkin();
					break;
				case RibbonStyle.Office2010Blue:
					ret = new RibbonOffice2010BlueSkin();
					break;
				case RibbonStyle.Metro:
					ret = new RibbonMetroSkin();
					break;
				case RibbonStyle.MetroMedium:
					ret = new RibbonMetroMediumSkin();
					break;
				case RibbonStyle.MetroCompact:
					ret = new RibbonMetroCompactSkin();
					break;
				case RibbonStyle.Office2010BlueMedium:
					ret = new RibbonOffice2010BlueMediumSkin();
					break;
				case RibbonStyle.Office2010BlueCompact:
					ret = new RibbonOffice2010BlueCompactSkin();
					break;
				case RibbonStyle.Office2010Black:
					ret = new RibbonOffice2010BlackSkin();
					break;
				case RibbonStyle.Office2010BlackMedium:
					ret = new RibbonOffice2010BlackMediumSkin();
					break;
				case RibbonStyle.Office2010BlackCompact:
					ret = new RibbonOffice2010BlackCompactSkin();
					break;
				case RibbonStyle.Windows7Large:
					// Windows7Large and Windows7 both build RibbonWindows7Skin, but each caches a
					// separate instance in its own slot.
					ret = new RibbonWindows7Skin();
					break;
				case RibbonStyle.Windows7:
					ret = new RibbonWindows7Skin();
					break;
				case RibbonStyle.Windows7Compact:
					ret = new RibbonWindows7CompactSkin();
					break;
			}
			// A style with no matching case leaves ret null. Null is returned without being
			// cached, so the switch runs again on the next call.
			if(null != ret) {
				Skins[(int)style] = ret;
			}
		}
		return ret;
	}

	// Properties

	/// <summary>
	/// 返回一个布尔值,指示用户界面风格是否是Metro。
	/// </summary>
	public static bool IsMetroStyle {
		get {
			// Each Is...Style property tests DefaultStyle, not a skin. The three sets share no
			// member, and the Windows7 styles match none of them.
			return(DefaultStyle == RibbonStyle.Metro ||
			DefaultStyle == RibbonStyle.MetroMedium ||
			DefaultStyle == RibbonStyle.MetroCompact);
		}
	}

	/// <summary>
	/// 返回一个布尔值,指示用户界面风格是否是黑色。
	/// </summary>
	public static bool IsBlackStyle {
		get {
			return(DefaultStyle == RibbonStyle.Office2010Black ||
			DefaultStyle == RibbonStyle.Office2010BlackMedium ||
			DefaultStyle == RibbonStyle.Office2010BlackCompact ||
			DefaultStyle == RibbonStyle.Office2007Black);
		}
	}

	/// <summary>
	/// 返回一个布尔值,指示用户界面风格是否是蓝色。
	/// </summary>
	public static bool IsBlueStyle {
		get {
			return(DefaultStyle == RibbonStyle.Office2010Blue ||
			DefaultStyle == RibbonStyle.Office2010BlueMedium ||
			DefaultStyle == RibbonStyle.Office2010BlueCompact ||
			DefaultStyle == RibbonStyle.Office2007Blue);
		}
	}

	/// <summary>
	/// 获取或设置默认的用户界面风格。
	/// </summary>
	public static RibbonStyle DefaultStyle {
		get {
			return m_DefaultStyle;
		}
		set {
			// Setting the current value again raises no event and repaints nothing.
			if(m_DefaultStyle == value) {
				return;
			}
			m_DefaultStyle = value;
			OnDefaultStyleChanged(EventArgs.Empty);
		}
	}

	public static event EventHandler DefaultStyleChanged;

	/// <summary>
	/// 当DefaultStyle改变时触发。
	/// </summary>
	protected static void OnDefaultStyleChanged(EventArgs e) {
		// The order is: subscribers first, then registered styleables, then the form decorator,
		// then a repaint of every open form.
		if(DefaultStyleChanged != null) {
			DefaultStyleChanged(null, e);
		}
		// Disposed entries return true so that BackwardRemove drops them; every other entry is
		// updated.
		StyleableItems.BackwardRemove(delegate (IStyleable p) {
			if(p.IsDisposed) {
				return true;
			}
			p.Update();
			return false;
		});
		CustomFormDecorator.ChangeSkin(DefaultSkin.FormSkin);
		////强制窗体重刷.
		foreach(Form form in Application.OpenForms) {
			// Each form is invalidated, with its children, inside its own try, so one failure is
			// swallowed without stopping the rest.
			try {
				form.Invalidate(true);
			}
			catch(Exception exception) {
				ExceptionService.Swallow(exception);
			}
		}
	}

	/// <summary>
	/// 返回默认布局。
	/// </summary>
	public static RibbonLayout DefaultLayout {
		get {
			return DefaultSkin.Layout;
		}
	}

	public static RibbonSkin DefaultSkin {
		get {
			// GetSkin caches, so repeated reads return the same skin object until DefaultStyle
			// changes.
			return GetSkin(DefaultStyle);
		}
	}

	public static RibbonRenderer DefaultRenderer {
		get {
			return DefaultSkin.DefaultRenderer;
		}
	}

	public static RibbonProfessionalRendererColorTable ColorTable {
		get {
			// The cast assumes the skin's default renderer is a RibbonProfessionalRenderer; any
			// other renderer throws InvalidCastException.
			return ((RibbonProfessionalRenderer)DefaultRenderer).ColorTable;
		}
	}

	public static Color DefaultFormBackColor {
		get {
			return ColorTable.FormBackground;
		}
	}

	/// <summary>
	/// 绘制窗体背景。
	/// </summary>
	public static void RenderSimpleFormBack(Graphics graphics, Rectangle bounds) {
		// Only an empty rectangle is skipped. Otherwise the fill runs from the normal tab's
		// ContentNorth color at the top to its ContentSouth color at the bottom.
		if(bounds.IsEmpty) {
			return;
		}
		Color topColor = ColorTable.TabNormal.ContentNorth;
		Color bottomColor = ColorTable.TabNormal.ContentSouth;
		using(LinearGradientBrush brush = new LinearGradientBrush(bounds, topColor, bottomColor, LinearGradientMode.Vertical)) {
			graphics.FillRectangle(brush, bounds);
		}
	}

	// Methods

	public static void SetToolStripRender() {
		ToolStripManager.Renderer = RibbonToolStripRenderer.Default;
	}

	public static void AddStyleable(IStyleable styleable) {
		// Update runs before the item is stored, so the item picks up the current style at once.
		styleable.Update();
		StyleableItems.Add(styleable);
	}

	public static void AddStyleable(Action action) {
		AddStyleable(new ActionStyleable(action));
	}

	public static void AddStyleable(Control control, Action action) {
		AddStyleable(new ControlActionStyleable(control, action));
	}

	public static void AddControlBackColorStyleable(Control control) {
		AddStyleable(new ControlBackColorStyleable(control));
	}

	public static void AddControlLayoutStyleable(Control control) {
		AddStyleable(new ControlLayoutStyleable(control));
	}

	public static ControlGradientBackStyleable AddControlGradientBackStyleable(Control control) {
		ControlGradientBackStyleable ret = new ControlGradientBackStyleable(control);
		AddStyleable(ret);
		return ret;
	}

	public static void AddStyleable(Form form) {
		// Forms and ribbons are deduplicated by target; the other overloads add a new entry on
		// every call.
		if(ContainsStyleableTarget(form)) {
			return;
		}
		AddStyleable(new FormStyleable(form));
	}

	public static bool ContainsStyleableTarget(object target) {
		foreach(IStyleable styleable in StyleableItems) {
			// A linear scan over all registered items that checks only those exposing a target.
			if((styleable is ITargetStyleable) && (((ITargetStyleable)styleable).Target == target)) {
				return true;
			}
		}
		return false;
	}

	public static void AddStyleable(RibbonDropDownControl ribbonDropDownControl) {
		AddStyleable(new RibbonDropDownControlStyleable(ribbonDropDownControl));
	}

	public static void AddStyleable(Ribbon ribbon) {
		if(ContainsStyleableTarget(ribbon)) {
			return;
		}
		AddStyleable(new RibbonStyleable(ribbon));
	}

	public static void AddStyleable(PlainButton button) {
		AddStyleable(new PlainButtonStyleable(button));
	}

	// Fields

	public static RibbonSkin[] Skins = new RibbonSkin[15];

	/// <summary>
	/// Metro is the style in effect until DefaultStyle is set.
	/// </summary>
	private static RibbonStyle m_DefaultStyle = RibbonStyle.Metro;
	/// <summary>
	/// Entries are removed only when a DefaultStyle change finds them disposed; between changes the
	/// list keeps growing.
	/// </summary>
	public static List<IStyleable> StyleableItems = new List<IStyleable>();
}
}
