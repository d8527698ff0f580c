/*
 * Draws a tile control: a gradient rectangle inset by Offset, lightened by a white wash while the
 * pointer is over it. Up to three 16x16 buttons (close, settings, help) are stacked down the
 * top-right corner and drawn only while hovered. The gradient colours come from a TileColorTheme
 * through ColorThemeMapper, or from the gradient setters. Mouse handlers keep the hover, selection
 * and press flags, switch Offset between 0 and 1, raise the state-changed notification and
 * repaint. OnClick hit-tests the rectangles laid out by UpdateButtonLayout and raises the matching
 * close, settings or help handlers, whose lists are changed with compare-and-swap loops.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using GalroNix.Windows.Forms.Metro;
using Colors;
using ColorThemes;
using Tiles;

namespace GalroNix.Windows.Forms.Metro{
	/// <summary>
	/// Kept out of the designer toolbox.
	/// </summary>
	[ToolboxItem(false)]
	public class Tile : Control{

		#region Private Fields
		/// <summary>
		/// Pixel size of every button rectangle computed by UpdateButtonLayout.
		/// </summary>
		private const int IconWidth = 16;
		private const int IconHeight = 16;
		private TileColorTheme colorTheme;
		private string title;
		private Image icon;
		private bool showIconSettings;
		private bool showIconHelp;
		/// <summary>
		/// Handler lists changed only through the Add/Remove methods below and invoked by the
		/// matching On...Clicked methods.
		/// </summary>
		private EventHandler<TileEventArgs> onCloseTile;
		private EventHandler<TileEventArgs> onSettingsTile;
		private EventHandler<TileEventArgs> onHelpTile;
		/// <summary>
		/// Press flags set in OnMouseDown, all cleared in OnMouseUp, and read by HasPressedButton.
		/// </summary>
		private bool buttonDown;
		private bool settingsDown;
		private bool helpDown;
		/// <summary>
		/// True from mouse enter to mouse leave; it gates both the white wash and the button
		/// drawing.
		/// </summary>
		private bool highLight;
		/// <summary>
		/// Hover flags for the close, settings and help rectangles, updated by OnMouseMove and
		/// cleared in OnMouseLeave; a set flag draws the dark selection shade.
		/// </summary>
		private bool itemSelected;
		private bool itemSettingsSelected;
		private bool itemHelpSelected;
		/// <summary>
		/// Handlers for the notification raised by OnStateChanged.
		/// </summary>
		private EventHandler onClickBtn;
		private bool dragging;
		private int gradientAngle = 10;
		private bool hoverOffsetEnabled = true;
		private bool showIconClose = true;
		/// <summary>
		/// One image shared by all tiles, returned by Icon and GetIcon when no icon has been
		/// assigned.
		/// </summary>
		private static Image defaultImage = global::GalroNix.Windows.Forms.Metro.Properties.Resources.Tile;
		#endregion

		#region Private Static Classes
		/// <summary>
		/// The button bitmaps are loaded once and shared by every tile.
		/// </summary>
		private static class TileImages
		{
			public static Bitmap CloseImage = global::GalroNix.Windows.Forms.Metro.Properties.Resources.Tile_CloseBtn;
			public static Bitmap SettingsImage = global::GalroNix.Windows.Forms.Metro.Properties.Resources.Tile_SettingsBtn;
			public static Bitmap HelpImage = global::GalroNix.Windows.Forms.Metro.Properties.Resources.Tile_HelpBtn;
		}
		#endregion

		#region Protected Fields
		/// <summary>
		/// Backs the Offset property: DrawBackground trims this many pixels from each side, and
		/// UpdateButtonLayout uses Offset + 1 as the gap around the buttons.
		/// </summary>
		protected int InsetWidth = 1;
		/// <summary>
		/// A hidden button keeps Rectangle.Empty, whose Contains is false for every point, so
		/// clicks and hovers never hit it; these are fields so UpdateButtonLayout can set the
		/// struct members in place.
		/// </summary>
		protected Rectangle CloseBounds = Rectangle.Empty;
		protected Rectangle HelpBounds = Rectangle.Empty;
		protected Rectangle SettingsBounds = Rectangle.Empty;
		#endregion

		#region Constructors
		public Tile(){
			// User painting, double buffering and repaint-on-resize keep the gradient redrawn
			// without flicker at any size; a transparent back colour lets the parent show through
			// the inset margin.
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.Selectable, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.UserPaint, true);
			BackColor = Color.Transparent;
			ForeColor = Color.White;
			SetColorTheme(TileColorTheme.Blue);
		}
		#endregion

		#region Event Processing
		protected override void OnHandleCreated(EventArgs e){
			base.OnHandleCreated(e);
			// Layout needs the real Width, so the button rectangles are first computed once the
			// handle exists.
			UpdateButtonLayout();
		}

		protected override void OnPaint(PaintEventArgs e){
			// Background first, then buttons, so the button icons sit on top of the gradient.
			DrawBackground(e.Graphics);
			DrawButtons(e.Graphics);
		}

		/// <summary>
		/// The two halves of OnPaint, for derived tiles that draw their content in between.
		/// </summary>
		protected void OnBeginPaint(Graphics g){
			DrawBackground(g);
		}

		protected void OnEndPaint(Graphics g){
			DrawButtons(g);
		}

		#endregion

		#region Overridable Calculations
		/// <summary>
		/// Marks a hovered button with a black fill of alpha 150 under its icon; derived tiles can
		/// override it.
		/// </summary>
		protected virtual void DrawButtonSelection(Graphics g, Rectangle r){
			using (SolidBrush brush = new SolidBrush(Color.FromArgb(150, 0, 0, 0))){
				g.FillRectangle(brush, r);
			}
		}
		#endregion

		#region Overridable Drawing Methods
		/// <summary>
		/// Draw the custom buttons of the tile
		/// </summary>
		/// <param name="g">graphics object to draw with</param>
		protected virtual void DrawButtons(Graphics g){
			// Buttons appear only while hovered; for each visible button the selection shade is
			// drawn before the icon so the icon stays on top.
			if (highLight){
				//close button
				if (ShowCloseButton){
					if (itemSelected){
						DrawButtonSelection(g, CloseBounds);
					}
					g.DrawImage(TileImages.CloseImage, CloseBounds);				
				}
				//settings button
				if (ShowSettingsButton){
					if (itemSettingsSelected){
						DrawButtonSelection(g, SettingsBounds);
					}
					g.DrawImage(TileImages.SettingsImage, SettingsBounds);
				}
				//help button
				if (ShowHelpButton){
					if (itemHelpSelected){
						DrawButtonSelection(g, HelpBounds);
					}
					g.DrawImage(TileImages.HelpImage, HelpBounds);
				}
			}
		}

		/// <summary>
		/// Draw the background of the tile (not the button).
		/// </summary>
		protected virtual void DrawBackground(Graphics g){
			Rectangle r = ClientRectangle;
			// Example: a 180x90 tile with InsetWidth 1 gives (1, 1, 178, 88); with 0 the gradient
			// fills the whole client area.
			Rectangle rect = new Rectangle(r.X + InsetWidth,
				r.Y + InsetWidth, r.Width - (2 * InsetWidth), r.Height - (2 * InsetWidth));

			// isAngleScaleable is true, so the angle is scaled to the rectangle's shape. A
			// rectangle of zero width or height makes this brush constructor throw, so Offset must
			// stay below half the smaller side.
			using (LinearGradientBrush brush = new LinearGradientBrush(rect, GetGradientStartColor(), GetGradientEndColor(), GradientAngle,true)){
				g.FillRectangle(brush, rect);
			}
			if (highLight){
				// A white wash of alpha 30 lightens the gradient while hovered.
				using (SolidBrush brush = new SolidBrush(Color.FromArgb(30, Color.White))){
					g.FillRectangle(brush, rect);	
				}
			}
		}
		#endregion

		#region Tile Properties

		/// <summary>
		/// Changing Offset recomputes the button layout but does not repaint; the callers in this
		/// class follow it with Invalidate.
		/// </summary>
		[DefaultValue(1)]
		public int Offset{
			get{
				return InsetWidth;
			}
			set{
				// An unchanged value returns early, so the layout is then not recomputed.
				if (InsetWidth == value){
					return;
				}
				InsetWidth = value;			
				UpdateButtonLayout();
			}
		}		

		/// <summary>
		/// Angle in degrees for the background gradient, also read by LabeledImageItem for its
		/// swatch.
		/// </summary>
		[DefaultValue(10)]
		public int GradientAngle{
			get{
				return this.gradientAngle;
			}
			set{
				if (this.gradientAngle != value){
					this.gradientAngle = value;
					this.Invalidate();
				}
			}
		}

		protected override System.Drawing.Size DefaultSize {
			get {
				// Size a newly created tile gets: 180 by 90 pixels.
				return new Size(180, 90);
			}
		}

		/// <summary>
		/// Stacks the visible buttons top to bottom against the right edge, each Offset + 1 from
		/// the edge and from the previous button. Example with Width 180 and Offset 1: X = 180 - 2
		/// - 16 = 162, close at Y 2, settings at Y 2 + 16 + 2 = 20, help at Y 38. If settings is
		/// hidden, help moves up to Y 20.
		/// </summary>
		protected virtual void UpdateButtonLayout()
		{
			int W = this.Width;
			int H = this.Height;

			// Running top edge for the next visible button.
			int _y0 = Offset + 1;

			if (ShowCloseButton){
				CloseBounds.X = W - (Offset + 1) - IconWidth;
				CloseBounds.Y = _y0;
				CloseBounds.Width = IconWidth;
				CloseBounds.Height = IconHeight;
				_y0 = CloseBounds.Bottom + (Offset + 1);
			}
			else{
				CloseBounds = Rectangle.Empty;
			}

			if (ShowSettingsButton){
				SettingsBounds.X = W - (Offset + 1) - IconWidth;
				SettingsBounds.Y = _y0;
				SettingsBounds.Width = IconWidth;
				SettingsBounds.Height = IconHeight; 
				_y0 = SettingsBounds.Bottom + (Offset + 1);
			}
			else{
				SettingsBounds = Rectangle.Empty;
			}

			if (ShowHelpButton){
				HelpBounds.X = W - (Offset + 1) - IconWidth;
				HelpBounds.Y = _y0;
				HelpBounds.Width = IconWidth;
				HelpBounds.Height = IconHeight;
			}
			else{
				HelpBounds = Rectangle.Empty;
			}
		}
		#endregion

		#region Colors
		/// <summary>
		/// Gradient ends; Color.Empty until a theme or the setters supply a value.
		/// </summary>
		private Color backColor1 = Color.Empty;
		private Color backColor2 = Color.Empty;
				
		/// <summary>
		/// Starting color gradient
		/// </summary>
		public Color GetGradientStartColor(){
			return backColor1;
		}

		public void SetGradientStartColor(Color value){
			// Repaints only when the colour actually changes.
			if (backColor1 != value){
				backColor1 = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Ending color gradient
		/// </summary>
		public Color GetGradientEndColor(){
			return backColor2;
		}

		public void SetGradientEndColor(Color value){
			if (backColor2 != value){
				backColor2 = value;
				this.Invalidate();
			}
		}

		public TileColorTheme GetColorTheme(){
			return colorTheme;
		}

		/// <summary>
		/// The color theme is used for painting the tile. The two gradient colors are set automatically.
		/// </summary>
		public void SetColorTheme(TileColorTheme value){
			// Acts only when the theme changes, and then overwrites both gradient colours. Custom
			// colours set earlier are lost, while colours set afterwards stay until the next theme
			// change.
			if (colorTheme != value){
				colorTheme = value;
				ColorPair t = ColorThemeMapper.GetColorPair(colorTheme);
				this.backColor1 = t.GetStartColor();
				this.backColor2 = t.GetEndColor();					
				Invalidate();
			}
		}

		#endregion

		#region Text
		/// <summary>
		/// Define the text that is displayed on top of the tile.
		/// </summary>
		public string Title{
			get{
				// While Title is unset and the tile is sited (as in the designer), the site name
				// is taken once and kept as the title.
				if (title == null && this.Site != null){
					title = this.Site.Name;
				}
				return title;
			}
			set{
				if (title != value){			
					title = value;
					Invalidate();
				}
			}
		}
		/// <summary>
		/// Hidden from the editor, property grid and data binding; it only forwards to the base
		/// Text, and Title holds the text this tile uses.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never),
		Browsable(false),
		Bindable(false)]
		public override string Text {
			get {
				return base.Text;
			}
			set {
				base.Text = value;
			}
		}
		#endregion

		#region Id
		/// <summary>
		/// Starts with the value returned by TextSource.jd().
		/// </summary>
		private string idName = TextSource.jd();
		/// <summary>
		/// If the display text has not been set, the Title property is returned.
		/// </summary>
		/// <returns>The display text of the Tile</returns>
		public string GetDisplayText()
		{
			// A null or empty display text falls back to Title, so setting it to null or ""
			// restores that fallback.
			if (string.IsNullOrEmpty(idName))
			{
				return this.Title;
			}
			return idName;
		}

		public void SetDisplayText(string value)
		{
			this.idName = value;
		}

		#endregion

		#region Icon
		/// <summary>
		/// Define the image that is drawn on top of the tile
		/// </summary>
		public Image Icon{	
			get{
				// Falls back to the shared default image when no icon is set; the setter stores
				// the value without repainting.
				if (icon == null){
					return defaultImage;
				}else{
					return icon;
				}
			}

			set{
				this.icon = value;
			}
		}

		/// <summary>
		/// Returns the same result as the Icon getter.
		/// </summary>
		public Image GetIcon()
		{
			if (icon == null)
			{
				return defaultImage;
			}
			else
			{
				return icon;
			}
		}

		/// <summary>
		/// Distinguishes an assigned icon from the fallback, which Icon and GetIcon cannot show
		/// because both return the default image.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal bool HasCustomIcon(){
			return icon != null;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Turning this off forces Offset to 0; OnMouseLeave reads it to choose an Offset of 1 or
		/// 0.
		/// </summary>
		[DefaultValue(true)]
		public bool HoverOffsetEnabled{
			get{
				return hoverOffsetEnabled;
			}
			set{
				if (hoverOffsetEnabled != value){
					hoverOffsetEnabled = value;
					if (!hoverOffsetEnabled)
					{
						Offset = 0;
					}
					Invalidate();

				}
			}
		}

		/// <summary>
		/// The Show...Button setters repaint but do not re-run UpdateButtonLayout; the hit
		/// rectangles change only at the next Offset change or handle creation.
		/// </summary>
		[DefaultValue(false)]
		public bool ShowSettingsButton{
			get{
				return showIconSettings;
			}
			set{
				if (showIconSettings != value){
					showIconSettings = value;
					Invalidate();
				}
			}
		}

		[DefaultValue(true)]
		public bool ShowCloseButton{
			get{
				return this.showIconClose;
			}
			set{
				if (this.showIconClose != value){
					this.showIconClose = value;
					Invalidate();
				}
			}
		}		

		[DefaultValue(false)]
		public bool ShowHelpButton{
			get{
				return showIconHelp;
			}
			set{
				if (showIconHelp != value){
					showIconHelp = value;
					Invalidate();
				}
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Lock-free subscribe: build the combined delegate from the value read, swap it in only if
		/// the field still holds that value, otherwise retry with the newer value, so concurrent
		/// subscribers never drop each other. The other Add/Remove methods follow the same loop.
		/// </summary>
		public void AddCloseClicked(EventHandler<TileEventArgs> value){
			EventHandler<TileEventArgs> closeTileHandler = onCloseTile;
			EventHandler<TileEventArgs> prevCloseTileHandler;

			do{
				prevCloseTileHandler = closeTileHandler;
				EventHandler<TileEventArgs> newCloseTileHandler = (EventHandler<TileEventArgs>)
					Delegate.Combine(prevCloseTileHandler, value);

				closeTileHandler = System.Threading.Interlocked.CompareExchange(
					ref onCloseTile, newCloseTileHandler, prevCloseTileHandler);
			}
			while (closeTileHandler != prevCloseTileHandler);				
		}

		public void RemoveCloseClicked(EventHandler<TileEventArgs> value){
			EventHandler<TileEventArgs> closeTileHandler = onCloseTile;
			EventHandler<TileEventArgs> prevCloseTileHandler;

			do{
				prevCloseTileHandler = closeTileHandler;
				EventHandler<TileEventArgs> newCloseTileHandler = (EventHandler<TileEventArgs>)
					Delegate.Remove(prevCloseTileHandler, value);

				closeTileHandler = System.Threading.Interlocked.CompareExchange(
					ref onCloseTile, newCloseTileHandler, prevCloseTileHandler);
			}
			while (closeTileHandler != prevCloseTileHandler);
		}

		/// <summary>
		/// Raises the close handlers with a TileEventArgs wrapping this tile; the settings and help
		/// methods below do the same for their lists.
		/// </summary>
		protected virtual void OnCloseClicked(){
			if (onCloseTile != null){
				onCloseTile(this, new TileEventArgs(this));
			}
		}

		public void AddSettingsClicked(EventHandler<TileEventArgs> value){
			EventHandler<TileEventArgs> closeTileHandler = onSettingsTile;
			EventHandler<TileEventArgs> prevCloseTileHandler;

			do{
				prevCloseTileHandler = closeTileHandler;
				EventHandler<TileEventArgs> newCloseTileHandler = (EventHandler<TileEventArgs>)
					Delegate.Combine(prevCloseTileHandler, value);

				closeTileHandler = System.Threading.Interlocked.CompareExchange(
					ref onSettingsTile, newCloseTileHandler, prevCloseTileHandler);
			}
			while (closeTileHandler != prevCloseTileHandler);
		}

		public void RemoveSettingsClicked(EventHandler<TileEventArgs> value){
			EventHandler<TileEventArgs> closeTileHandler = onSettingsTile;
			EventHandler<TileEventArgs> prevCloseTileHandler;

			do{
				prevCloseTileHandler = closeTileHandler;
				EventHandler<TileEventArgs> newCloseTileHandler = (EventHandler<TileEventArgs>)
					Delegate.Remove(prevCloseTileHandler, value);

				closeTileHandler = System.Threading.Interlocked.CompareExchange(
					ref onSettingsTile, newCloseTileHandler, prevCloseTileHandler);
			}
			while (closeTileHandler != prevCloseTileHandler);
		}
		protected virtual void OnSettingsClicked(){
			if (onSettingsTile != null){
				onSettingsTile(this, new TileEventArgs(this));
			}
		}

		public void AddHelpClicked(EventHandler<TileEventArgs> value){
			EventHandler<TileEventArgs> closeTileHandler = onHelpTile;
			EventHandler<TileEventArgs> prevCloseTileHandler;

			do{
				prevCloseTileHandler = closeTileHandler;
				EventHandler<TileEventArgs> newCloseTileHandler = (EventHandler<TileEventArgs>)
					Delegate.Combine(prevCloseTileHandler, value);

				closeTileHandler = System.Threading.Interlocked.CompareExchange(
					ref onHelpTile, newCloseTileHandler, prevCloseTileHandler);
			}
			while (closeTileHandler != prevCloseTileHandler);
		}

		public void RemoveHelpClicked(EventHandler<TileEventArgs> value){
			EventHandler<TileEventArgs> closeTileHandler = onHelpTile;
			EventHandler<TileEventArgs> prevCloseTileHandler;

			do{
				prevCloseTileHandler = closeTileHandler;
				EventHandler<TileEventArgs> newCloseTileHandler = (EventHandler<TileEventArgs>)
					Delegate.Remove(prevCloseTileHandler, value);

				closeTileHandler = System.Threading.Interlocked.CompareExchange(
					ref onHelpTile, newCloseTileHandler, prevCloseTileHandler);
			}
			while (closeTileHandler != prevCloseTileHandler);
		}
		protected virtual void OnHelpClicked(){
			if (onHelpTile != null){
				onHelpTile(this, new TileEventArgs(this));
			}
		}

		/// <summary>
		/// True between a press on any of the three buttons and the next mouse-up.
		/// </summary>
		internal bool HasPressedButton(){
			return (buttonDown || helpDown || settingsDown);
		}
		/// <summary>
		/// Handles mouse clicks
		/// </summary>
		protected override void OnClick(EventArgs e){
			// While Dragging is set, the click is ignored entirely, including base.OnClick, so
			// Click subscribers don't see it either.
			if (!Dragging){
				Point p = ((MouseEventArgs)e).Location;
				// Hit test order is close, settings, help; base.OnClick runs whether or not a
				// button was hit.
				if (CloseBounds.Contains(p)){
					this.OnCloseClicked();
				}
				else if (SettingsBounds.Contains(p)){
					this.OnSettingsClicked();
				}
				else if (HelpBounds.Contains(p)){
					this.OnHelpClicked();
				}
				base.OnClick(e);
			}			
		}

		/// <summary>
		/// Raised when a mouse button is pressed.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e){
			// A press on a button only sets its flag; a press on the body sets Offset to 1,
			// shrinking the background by a pixel on each side as press feedback.
			if (CloseBounds.Contains(e.Location)){
				buttonDown = true;
			}
			else if (HelpBounds.Contains(e.Location)){
				helpDown = true;
			}
			else if (SettingsBounds.Contains(e.Location)){
				settingsDown = true;
			}
			else{
				Offset = 1;
			}
			base.OnMouseDown(e);

			OnStateChanged();
			Invalidate();
		}

		/// <summary>
		/// Raised when the mouse leaves the client area.
		/// </summary>
		protected override void OnMouseLeave(EventArgs e){
			highLight = false;

			this.itemSelected = false;
			this.itemHelpSelected = false;
			this.itemSettingsSelected = false;

			// Leaving restores an Offset of 1, or 0 when hover offset is disabled, and clears
			// every hover and selection flag.
			Offset = HoverOffsetEnabled ? 1 : 0;
			base.OnMouseLeave(e);

			OnStateChanged();
			Invalidate();
		}

		protected override void OnMouseMove(MouseEventArgs e){
			base.OnMouseMove(e);
			// Invalidates at most once per move: when the close flag changes, the help and
			// settings flags are left as they were until a later move.
			bool tmp = itemSelected ;
			itemSelected = this.CloseBounds.Contains(e.Location);
			if (tmp != itemSelected)
				this.Invalidate();
			else{
				tmp = itemHelpSelected;
				itemHelpSelected = this.HelpBounds.Contains(e.Location);

				if (tmp != itemHelpSelected)
					this.Invalidate();
				else
				{
					tmp = itemSettingsSelected;
					itemSettingsSelected = this.SettingsBounds.Contains(e.Location);
					if (tmp != itemSettingsSelected) this.Invalidate();
				}
			}
		}

		/// <summary>
		/// Handles mouse button release.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e){
			// Release clears all press flags and returns Offset to 0, the hovered size.
			this.buttonDown = false;
			this.helpDown = false;
			this.settingsDown = false;
			Offset = 0;
			base.OnMouseUp(e);

			OnStateChanged();
		
			Invalidate();
		}
		protected override void OnMouseEnter(EventArgs e){
			// Entering sets Offset to 0, so the background fills the client area, and enables the
			// buttons and the wash.
			Offset = 0;
			highLight= true;
			base.OnMouseEnter(e);

			OnStateChanged();
			Invalidate();
		}
		#endregion

		#region Button/Drag Handling
		/// <summary>
		/// Same compare-and-swap subscribe loop as AddCloseClicked, for the state-changed handlers.
		/// </summary>
		public void AddStateChanged(EventHandler value){
			EventHandler eventClickBtn = onClickBtn;
			EventHandler prevClickBtn;

			do{
				prevClickBtn = eventClickBtn;
				EventHandler newClickBtn = (EventHandler)
					Delegate.Combine(prevClickBtn, value);

				eventClickBtn = System.Threading.Interlocked.CompareExchange(
					ref onClickBtn, newClickBtn, prevClickBtn);
			}
			while (eventClickBtn != prevClickBtn);

		}

		public void RemoveStateChanged(EventHandler value){
			EventHandler eventClickBtn = onClickBtn;
			EventHandler prevClickBtn;

			do{
				prevClickBtn = eventClickBtn;
				EventHandler newClickBtn = (EventHandler)
					Delegate.Remove(prevClickBtn, value);

				eventClickBtn = System.Threading.Interlocked.CompareExchange(
					ref onClickBtn, newClickBtn, prevClickBtn);
			}
			while (eventClickBtn != prevClickBtn);
		}

		/// <summary>
		/// Notifies the registered state changed handlers
		/// </summary>
		protected virtual void OnStateChanged(){
			// Raised after mouse enter, leave, down and up, each time before the repaint is
			// requested.
			if (onClickBtn != null){
				onClickBtn(this, EventArgs.Empty);
			}
		}
		#endregion

		#region Helper Properties
		/// <summary>
		/// Hidden from the property grid and designer serialization; in this class it is only read,
		/// by OnClick.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal bool Dragging{
			get{
				return dragging;
			}
			set{
				dragging = value;
			}
		}
		#endregion
	}
}
