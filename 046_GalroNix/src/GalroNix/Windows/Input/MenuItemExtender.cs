/*
 * Binds ViewCommand settings to WinForms MenuItem objects. The Set overrides copy caption,
 * enabled, visible, shortcut and checked state onto the item, binding applies ShowShortcut, and
 * each target's Click is routed to InvokeObjectCommand. The nested MenuPainter measures and draws
 * an owner-drawn item: an icon column, the text, a right-aligned shortcut, a check mark or radio
 * bullet, or a separator line. Unbinding detaches the MeasureItem and DrawItem handlers and
 * switches OwnerDraw off.
 */
namespace GalroNix.Windows.Input {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using GalroNix.Framework.Reflection;
	
	public class MenuItemExtender : GenericVisualCommandBinderBase<MenuItem> {
		public override void SetCaption(MenuItem extendee, string value) {
			extendee.Text = value;
		}

		public override void SetEnabled(MenuItem extendee, bool value) {
			extendee.Enabled = value;
		}

		public override void SetVisible(MenuItem extendee, bool value) {
			extendee.Visible = value;
		}

		public override void SetShortcut(MenuItem extendee, Keys value) {
			// The Shortcut enum's values are Keys combinations, so Keys.Control | Keys.S casts
			// straight to Shortcut.CtrlS; a combination with no Shortcut member still casts, to an
			// unnamed value.
			extendee.Shortcut = (Shortcut)value;
		}

		public override void SetShowShortcut(MenuItem extendee, bool value) {
			extendee.ShowShortcut = value;			
		}

		public override void SetChecked(MenuItem extendee, bool value) {
			extendee.Checked = value;			
		}
		
		protected override void DoBindViewCommand(MenuItem item, ViewCommand viewCommand) {
			base.DoBindViewCommand(item, viewCommand);
			// ShowShortcut is nullable on ViewCommand; null leaves the item's own setting in
			// place.
			if (viewCommand.ShowShortcut != null) {
				item.ShowShortcut = viewCommand.ShowShortcut.Value;
			}
			BindEvent(item, viewCommand);
		}

		protected override void DoUnBindViewCommand(MenuItem item, ViewCommand viewCommand) {
			base.DoUnBindViewCommand(item, viewCommand);
			// Exceptions from detaching the handlers or resetting OwnerDraw are swallowed so that
			// unbinding completes.
			try {
				item.MeasureItem -= item_MeasureItem;
				item.DrawItem -= item_DrawItem;
				item.OwnerDraw = false;
			} catch (Exception) {
			}
		}
		
		private void BindEvent(MenuItem item, ViewCommand viewCommand) {
		}
		
		private void item_DrawItem(object sender, DrawItemEventArgs e) {
			MenuItem mi = (MenuItem)sender;
			OnDrawItem(mi, e, null);
		}

		private void item_MeasureItem(object sender, MeasureItemEventArgs e) {
			MenuItem mi = (MenuItem)sender;
			OnMeasureItem(mi, e, null);
		}
		
		protected void OnMeasureItem(MenuItem menuItem, MeasureItemEventArgs e, ViewCommand viewCommand) {
			// A null ViewCommand leaves the system's default size. The item_ handlers above pass
			// null, so both this method and OnDrawItem return early when called from them.
			if (viewCommand == null)
				return;
			MenuPainter painter = new MenuPainter(menuItem, e.Graphics, viewCommand);
			e.ItemHeight = painter.CalcHeight();
			e.ItemWidth = painter.CalcWidth();
		}
		
		protected void OnDrawItem(MenuItem menuItem, DrawItemEventArgs e, ViewCommand viewCommand) {
			if (viewCommand == null)
				return;
			MenuPainter painter = new MenuPainter(menuItem, e.Graphics, viewCommand);
			// Selected is one flag among several in State, so it is masked out rather than
			// compared directly.
			bool selected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);
			painter.DrawBackground(e.Bounds, selected);
			// Separators get the background and a middle line only, with no text or image.
			if (painter.IsSeperator()) {
				painter.DrawSeperator(e.Bounds);
				return;
			}
			int imageIndex = viewCommand.ImageIndex;
			painter.DrawMenu(e.Bounds, selected, imageIndex);
		}
		
		protected override void AddTargetHandler(Object target) {
			// Pairs with RemoveTargetHandler; the Click handler forwards the clicked MenuItem as
			// sender.
			base.AddTargetHandler(target);
			((MenuItem)target).Click += MenuItemExtender_Click;
		}
		
		private void MenuItemExtender_Click(System.Object sender, System.EventArgs e) {
			InvokeObjectCommand(sender);
		}
		
		protected override void RemoveTargetHandler(Object target) {
			base.RemoveTargetHandler(target);
			((MenuItem)target).Click -= MenuItemExtender_Click;
		}
		
		/// <summary>
		/// Lays out one item for a single measure or draw event; a new painter is built each time
		/// from the item, the event's Graphics and the ViewCommand. The layout is an icon column
		/// LEFT_MARGIN + icon width + RIGHT_MARGIN wide, then the text, then the shortcut, then
		/// room for a submenu arrow.
		/// </summary>
		class MenuPainter {
			const int SEPERATOR_HEIGHT = 8;
			const int BORDER_VERTICAL = 2;
			const int LEFT_MARGIN = 4;
			const int RIGHT_MARGIN = 6;
			const int SHORTCUT_MARGIN = 20;
			const int ARROW_MARGIN = 12;
			const int BULLET_DIAMETER = 7;
	
			ViewCommand extender;
			MenuItem menuItem;
			Size iconSize;
			Font menuFont;
			Graphics gfx;
			
			#region Constructors
			public MenuPainter(MenuItem item, Graphics graphics, ViewCommand ext) {
				menuItem = item;
				extender = ext;
				// Icon size follows the manager's ImageList when one is set, otherwise the system
				// small icon size. This keeps row height and text offset in step with the images
				// that are drawn.
				if (ext.Manager.ImageList == null)
					iconSize = SystemInformation.SmallIconSize;
				else
					iconSize = ext.Manager.ImageList.ImageSize;
				menuFont = SystemInformation.MenuFont;
				gfx = graphics;
			}
			#endregion
				
			public int CalcHeight() {
				if (IsSeperator())
					return SEPERATOR_HEIGHT;
				// Row height is the taller of font and icon plus BORDER_VERTICAL; for example, a
				// 15 px font with 16 px icons gives 16 + 2 = 18.
				int fontHeight = (menuFont.Height > iconSize.Height ? menuFont.Height : iconSize.Height);
				return fontHeight + BORDER_VERTICAL;
			}
				
			public int CalcWidth() {
				// Calculate shortcut string
				string shortcutText = ShortcutText;
				
				// Calculate menu text
				StringFormat sf = new StringFormat();
				sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;				
				// Measured with HotkeyPrefix.Show, as DrawMenuText draws it, so an '&' mnemonic
				// marker adds no width.
				var textSize = gfx.MeasureString(menuItem.Text, CurrentFont, 1000, sf);
				int textWidth = (int)Math.Ceiling(textSize.Width);
				
				// Calculate menu shortcut
				var shortcutSize = gfx.MeasureString(shortcutText, CurrentFont, 1000, sf);
				int shortcutWidth = (int)Math.Ceiling(shortcutSize.Width);
				
				int arrowWidth = menuItem.IsParent ? ARROW_MARGIN : 0;
				// Items in a MainMenu bar have no icon column, shortcut or arrow, so only the text
				// width counts.
				if (IsTopLevel())
					return textWidth;
				// For example, a 16 px icon, 60 px text, 40 px shortcut and a submenu give 4 + 16
				// + 6 + 60 + 20 + 40 + 12 = 158.
				return LEFT_MARGIN + iconSize.Width + RIGHT_MARGIN
					+ textWidth + SHORTCUT_MARGIN + shortcutWidth + arrowWidth;
			}
				
			#region Calculate
			public bool HasShortcut() {
				return menuItem.ShowShortcut && (menuItem.Shortcut != Shortcut.None);
			}
			
			public bool IsSeperator() {
				return menuItem.Text == "-";
			}
			
			public bool IsTopLevel() {
				return menuItem.Parent is MainMenu;
			}
			#endregion
			
			#region Get Properties
			public string ShortcutText {
				get {
					if (menuItem.ShowShortcut && menuItem.Shortcut != Shortcut.None) {
						Keys value = (Keys)menuItem.Shortcut;
						// Keys.Tab has value 9, so this prepends a tab character to the
						// converter's text, such as "Ctrl+S".
						return Convert.ToChar(Keys.Tab)
							+ TypeDescriptor.GetConverter(value.GetType()).ConvertToString(value);
					}
					return null;
				}
			}

			public Font CurrentFont {
				get {
					if (!menuItem.DefaultItem)
						return menuFont;
					// Default items are drawn bold; if the bold Font cannot be built, the plain
					// menu font is used.
					try {
						return new Font(menuFont, menuFont.Style | FontStyle.Bold);
					} catch {
						return menuFont;
					}
				}
				set {
					CurrentFont = value;
				}
			}
			
			public SolidBrush CurrentBrush(bool selected) {
				// Disabled takes precedence over selection, so a highlighted disabled item still
				// uses gray text.
				if (!menuItem.Enabled)
					return new SolidBrush(SystemColors.GrayText);
				SolidBrush brush = null;
				if (selected)
					brush = new SolidBrush(SystemColors.HighlightText);
				else
					brush = new SolidBrush(SystemColors.MenuText);
				return brush;
			}
			#endregion

			#region Methods
			public void DrawBackground(Rectangle bounds, bool selected) {
				// Draw background
				if (selected)
					gfx.FillRectangle(SystemBrushes.Highlight, bounds);
				else
					gfx.FillRectangle(SystemBrushes.Menu, bounds);
			}

			public void DrawMenu(Rectangle bounds, bool selected, int indexValue) {			
				DrawMenuText(bounds, selected);
				// A checked item shows its check or bullet in the icon column instead of its
				// image.
				if (menuItem.Checked) {
					DrawCheckBox(bounds, selected);
					return;
				}
				// -1 means no image; any other index is read from the manager's ImageList, which
				// must then be set.
				if (indexValue > -1) {					
					Image menuImage = extender.Manager.ImageList.Images[indexValue];
					DrawImage(menuImage, bounds);
				}
			}
			
			public void DrawSeperator(Rectangle bounds) {
				Pen borderPen = new Pen(SystemColors.ControlDark);
				// The line sits at the vertical middle; for example, an 8 px separator with Top 40
				// is drawn at y 44.
				int y = bounds.Top + bounds.Height / 2;
				gfx.DrawLine(borderPen, bounds.Left, y,
					bounds.Left + bounds.Width, y);
			}
			#endregion
			
			#region Drawing methods
			private void DrawMenuText(Rectangle bounds, bool selected) {
				SolidBrush brush = CurrentBrush(selected);
				StringFormat sf = new StringFormat();
				bool isParent = IsTopLevel();
				sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

				// Text is centered vertically and starts just past the icon column.
				int y = bounds.Top + (bounds.Height - CurrentFont.Height) / 2;
				gfx.DrawString(menuItem.Text, CurrentFont, brush,
					bounds.Left + LEFT_MARGIN + iconSize.Width + RIGHT_MARGIN, y, sf);
				
				// isParent holds IsTopLevel, so items in the menu bar never draw a shortcut.
				if (!isParent && HasShortcut()) {
					// Use RightToLeft to calculate Keyboard String width
					sf.FormatFlags = sf.FormatFlags | StringFormatFlags.DirectionRightToLeft;
					gfx.DrawString(ShortcutText, CurrentFont, brush, bounds.Width - ARROW_MARGIN, y, sf);
				}
			}

			private void DrawCheckBox(Rectangle bounds, bool selected) {
				var rect = new Rectangle(bounds.Left, bounds.Top,
					SystemInformation.MenuCheckSize.Width, SystemInformation.MenuCheckSize.Height);

				// Centers the check box within the icon column; with a 16 px icon the column is 4
				// + 16 + 6 = 26, and a 13 px box is offset by (26 - 13) / 2 = 6.
				rect.X += (LEFT_MARGIN + iconSize.Width + RIGHT_MARGIN - rect.Width) / 2;
				rect.Y += (bounds.Height - rect.Height) / 2;
				if (menuItem.RadioCheck) {
					DrawBullet(rect, selected);
				} else {
					DrawCheckMark(rect, selected);
				}
			}
			
			private void DrawBullet(Rectangle rect, bool selected) {
				SolidBrush brush = CurrentBrush(selected);
				int x = rect.Left + (rect.Width - BULLET_DIAMETER) / 2;
				int y = rect.Top + (rect.Height - BULLET_DIAMETER) / 2;
				gfx.FillEllipse(brush, x, y, BULLET_DIAMETER, BULLET_DIAMETER);
			}

			private void DrawCheckMark(Rectangle rect, bool selected) {
				SolidBrush brush = CurrentBrush(selected);
				Pen p = new Pen(brush, 1.0f);
				// The fixed check shape spans x - 4 to x + 2 and y - 3 to y + 3 around the box
				// center; it is filled and then outlined for a solid edge.
				int x = rect.Left + rect.Width / 2, y = rect.Top + rect.Height / 2;
				Point[] points = {
					new Point(x - 4, y - 1), new Point(x - 4, y + 1), new Point(x - 2, y + 3), new Point(x + 2, y - 1),
					new Point(x + 2, y - 3), new Point(x - 2, y + 1), new Point(x - 4, y - 1)
				};
				gfx.FillPolygon(brush, points);
				gfx.DrawLines(p, points);
			}
			
			private void DrawImage(Image menuImage, Rectangle bounds) {
				// Disabled images are grayed by ControlPaint over the menu color; that call takes
				// no size, unlike the iconSize used in the enabled branch.
				if (menuItem.Enabled) {
					// Drawing Image
					gfx.DrawImage(menuImage, bounds.Left + LEFT_MARGIN,
						bounds.Top + (bounds.Height - iconSize.Height) / 2,
						iconSize.Width, iconSize.Height);
				} else {
					// Drawing Image
					ControlPaint.DrawImageDisabled(gfx, menuImage, bounds.Left + LEFT_MARGIN,
						bounds.Top + (bounds.Height - iconSize.Height) / 2,
						SystemColors.Menu);
				}
			}
			#endregion
			
		}
	}
}
