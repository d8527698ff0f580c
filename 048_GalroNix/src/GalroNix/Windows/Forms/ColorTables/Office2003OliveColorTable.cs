/*
 * Supplies a fixed palette to the WinForms ToolStrip professional rendering by overriding
 * ProfessionalColorTable color properties with constant RGB values. Each getter builds a new
 * opaque Color on every call, so nothing is cached and the instance holds no state. Any color
 * property not overridden here keeps the base table's value. Many values repeat across properties,
 * so changing one part of the look often means editing several getters together.
 */
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;
using global::System.Windows.Forms;
using global::System.Windows.Forms.VisualStyles;
using Color = System.Drawing.Color;

namespace GalroNix.Windows.Forms.ColorTables {
	/// <summary>
	/// Pass an instance to a ToolStripProfessionalRenderer; since every member only returns a
	/// constant, one instance can be shared by many strips.
	/// </summary>
	public class Office2003OliveColorTable : ProfessionalColorTable {
		#region 方法重写

		/// <summary>
		/// The checked button background is a three-stop gradient read in Begin, Middle, End order.
		/// </summary>
		public override Color ButtonCheckedGradientBegin {
			get {
				return Color.FromArgb(0xff, 0xdf, 0x9a);
			}
		}

		public override Color ButtonCheckedGradientEnd {
			get {
				return Color.FromArgb(0xff, 0xa6, 0x4c);
			}
		}

		public override Color ButtonCheckedGradientMiddle {
			get {
				return Color.FromArgb(0xff, 0xc3, 0x74);
			}
		}

		/// <summary>
		/// The checked and selected states use the same highlight color, and the checked and
		/// pressed states use the same highlight border color.
		/// </summary>
		public override Color ButtonCheckedHighlight {
			get {
				return Color.FromArgb(0xdf, 0xe3, 0xd5);
			}
		}

		public override Color ButtonCheckedHighlightBorder {
			get {
				return Color.FromArgb(0x93, 0xa0, 0x70);
			}
		}

		public override Color ButtonPressedBorder {
			get {
				return Color.FromArgb(0x3f, 0x5d, 0x38);
			}
		}

		/// <summary>
		/// The same value is returned by CheckPressedBackground and CheckSelectedBackground, and
		/// ButtonPressedGradientEnd repeats ButtonCheckedGradientBegin, so the pressed gradient
		/// ends where the checked one starts.
		/// </summary>
		public override Color ButtonPressedGradientBegin {
			get {
				return Color.FromArgb(0xfe, 0x80, 0x3e);
			}
		}

		public override Color ButtonPressedGradientEnd {
			get {
				return Color.FromArgb(0xff, 0xdf, 0x9a);
			}
		}

		public override Color ButtonPressedGradientMiddle {
			get {
				return Color.FromArgb(0xff, 0xb1, 0x6d);
			}
		}

		public override Color ButtonPressedHighlight {
			get {
				return Color.FromArgb(0xc8, 0xce, 0xb6);
			}
		}

		public override Color ButtonPressedHighlightBorder {
			get {
				return Color.FromArgb(0x93, 0xa0, 0x70);
			}
		}

		/// <summary>
		/// ButtonPressedBorder, ButtonSelectedBorder, ButtonSelectedHighlightBorder and
		/// MenuItemBorder all return this value; change them together to keep the borders matching.
		/// </summary>
		public override Color ButtonSelectedBorder {
			get {
				return Color.FromArgb(0x3f, 0x5d, 0x38);
			}
		}

		/// <summary>
		/// MenuItemSelectedGradientBegin and MenuItemSelectedGradientEnd return the same values as
		/// this Begin and the End below, so hovered buttons and menu items match.
		/// </summary>
		public override Color ButtonSelectedGradientBegin {
			get {
				return Color.FromArgb(0xff, 0xff, 0xde);
			}
		}

		public override Color ButtonSelectedGradientEnd {
			get {
				return Color.FromArgb(0xff, 0xcb, 0x88);
			}
		}

		public override Color ButtonSelectedGradientMiddle {
			get {
				return Color.FromArgb(0xff, 0xe1, 0xac);
			}
		}

		public override Color ButtonSelectedHighlight {
			get {
				return Color.FromArgb(0xdf, 0xe3, 0xd5);
			}
		}

		public override Color ButtonSelectedHighlightBorder {
			get {
				return Color.FromArgb(0x3f, 0x5d, 0x38);
			}
		}

		public override Color CheckBackground {
			get {
				return Color.FromArgb(0xff, 0xc0, 0x6f);
			}
		}

		public override Color CheckPressedBackground {
			get {
				return Color.FromArgb(0xfe, 0x80, 0x3e);
			}
		}

		public override Color CheckSelectedBackground {
			get {
				return Color.FromArgb(0xfe, 0x80, 0x3e);
			}
		}

		/// <summary>
		/// The grip is drawn from this dark and light pair; GripLight is plain white.
		/// </summary>
		public override Color GripDark {
			get {
				return Color.FromArgb(0x51, 0x5e, 0x33);
			}
		}

		public override Color GripLight {
			get {
				return Color.FromArgb(0xff, 0xff, 0xff);
			}
		}

		/// <summary>
		/// The three image-margin stops repeat ToolStripGradientBegin, Middle and End exactly.
		/// </summary>
		public override Color ImageMarginGradientBegin {
			get {
				return Color.FromArgb(0xff, 0xff, 0xed);
			}
		}

		public override Color ImageMarginGradientEnd {
			get {
				return Color.FromArgb(0xb5, 0xc4, 0x8f);
			}
		}

		public override Color ImageMarginGradientMiddle {
			get {
				return Color.FromArgb(0xce, 0xdc, 0xa7);
			}
		}

		/// <summary>
		/// The revealed margin's Middle equals MenuItemPressedGradientMiddle.
		/// </summary>
		public override Color ImageMarginRevealedGradientBegin {
			get {
				return Color.FromArgb(0xe6, 0xe6, 0xd1);
			}
		}

		public override Color ImageMarginRevealedGradientEnd {
			get {
				return Color.FromArgb(0xa0, 0xb1, 0x74);
			}
		}

		public override Color ImageMarginRevealedGradientMiddle {
			get {
				return Color.FromArgb(0xba, 0xc9, 0x8f);
			}
		}

		public override Color MenuBorder {
			get {
				return Color.FromArgb(0x75, 0x8d, 0x5e);
			}
		}

		public override Color MenuItemBorder {
			get {
				return Color.FromArgb(0x3f, 0x5d, 0x38);
			}
		}

		public override Color MenuItemPressedGradientBegin {
			get {
				return Color.FromArgb(0xed, 0xf0, 0xd6);
			}
		}

		/// <summary>
		/// The End equals ImageMarginGradientEnd and ToolStripGradientEnd.
		/// </summary>
		public override Color MenuItemPressedGradientEnd {
			get {
				return Color.FromArgb(0xb5, 0xc4, 0x8f);
			}
		}

		public override Color MenuItemPressedGradientMiddle {
			get {
				return Color.FromArgb(0xba, 0xc9, 0x8f);
			}
		}

		public override Color MenuItemSelected {
			get {
				return Color.FromArgb(0xff, 0xee, 0xc2);
			}
		}

		public override Color MenuItemSelectedGradientBegin {
			get {
				return Color.FromArgb(0xff, 0xff, 0xde);
			}
		}

		public override Color MenuItemSelectedGradientEnd {
			get {
				return Color.FromArgb(0xff, 0xcb, 0x88);
			}
		}

		/// <summary>
		/// This Begin/End pair is repeated by RaftingContainer, StatusStrip, ToolStripContentPanel
		/// and ToolStripPanel, five pairs in all.
		/// </summary>
		public override Color MenuStripGradientBegin {
			get {
				return Color.FromArgb(0xd9, 0xd9, 0xa7);
			}
		}

		public override Color MenuStripGradientEnd {
			get {
				return Color.FromArgb(0xf2, 0xf1, 0xe4);
			}
		}

		public override Color OverflowButtonGradientBegin {
			get {
				return Color.FromArgb(0xba, 0xcc, 0x96);
			}
		}

		public override Color OverflowButtonGradientEnd {
			get {
				return Color.FromArgb(0x60, 0x77, 0x6b);
			}
		}

		public override Color OverflowButtonGradientMiddle {
			get {
				return Color.FromArgb(0x8d, 0xa0, 0x6b);
			}
		}

		public override Color RaftingContainerGradientBegin {
			get {
				return Color.FromArgb(0xd9, 0xd9, 0xa7);
			}
		}

		public override Color RaftingContainerGradientEnd {
			get {
				return Color.FromArgb(0xf2, 0xf1, 0xe4);
			}
		}

		/// <summary>
		/// SeparatorDark returns the same value as ToolStripBorder.
		/// </summary>
		public override Color SeparatorDark {
			get {
				return Color.FromArgb(0x60, 0x80, 0x58);
			}
		}

		public override Color SeparatorLight {
			get {
				return Color.FromArgb(0xf4, 0xf7, 0xde);
			}
		}

		public override Color StatusStripGradientBegin {
			get {
				return Color.FromArgb(0xd9, 0xd9, 0xa7);
			}
		}

		public override Color StatusStripGradientEnd {
			get {
				return Color.FromArgb(0xf2, 0xf1, 0xe4);
			}
		}

		public override Color ToolStripBorder {
			get {
				return Color.FromArgb(0x60, 0x80, 0x58);
			}
		}

		public override Color ToolStripContentPanelGradientBegin {
			get {
				return Color.FromArgb(0xd9, 0xd9, 0xa7);
			}
		}

		public override Color ToolStripContentPanelGradientEnd {
			get {
				return Color.FromArgb(0xf2, 0xf1, 0xe4);
			}
		}

		/// <summary>
		/// A single solid color, not a gradient, is used for drop-down backgrounds.
		/// </summary>
		public override Color ToolStripDropDownBackground {
			get {
				return Color.FromArgb(0xf4, 0xf4, 0xee);
			}
		}

		public override Color ToolStripGradientBegin {
			get {
				return Color.FromArgb(0xff, 0xff, 0xed);
			}
		}

		public override Color ToolStripGradientEnd {
			get {
				return Color.FromArgb(0xb5, 0xc4, 0x8f);
			}
		}

		public override Color ToolStripGradientMiddle {
			get {
				return Color.FromArgb(0xce, 0xdc, 0xa7);
			}
		}

		public override Color ToolStripPanelGradientBegin {
			get {
				return Color.FromArgb(0xd9, 0xd9, 0xa7);
			}
		}

		public override Color ToolStripPanelGradientEnd {
			get {
				return Color.FromArgb(0xf2, 0xf1, 0xe4);
			}
		}

		#endregion
	}
}
