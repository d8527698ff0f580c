/*
 * Positions a magnifier box on the screen holding the cursor and works out which part of the
 * screen it shows. ZoomSize, the box size divided by ZoomFactor, drives both the captured area
 * (ZoomOrigion, clamped to the screen) and where the cursor is drawn inside it
 * (ZoomCursorLocation). Reading Location runs MoveBox. Once the cursor has moved, MoveBox
 * reclassifies it against the padded box with CalculateMouseBox, steps the box a pixel at a time
 * through the clamping Location setter, then applies ScreenMarginAdjustment. The BoxSize setter
 * computes the per-axis lock flags that the setter and the margin step consult.
 */
#nullable enable

using System;
using System.Drawing;

using GalroNix.Win32;
using GalroNix.Drawing;
using GalroNix.Windows.Forms;

using System.Windows.Forms;

namespace Magnifier{
	public class MagnifierLayoutManager {
		/// <summary>
		/// Width in pixels of the band just outside the padded bounds where the cursor counts as
		/// neither inside nor outside on that axis, so CalculateMouseBox adds no IX/OX or IY/OY
		/// code there.
		/// </summary>
		const Int32 MouseBoxBuffer = 5;

		/// <summary>
		/// Cursor position seen at the last MoveBox run; MoveBox returns early while it is
		/// unchanged, so the box only moves after the cursor does.
		/// </summary>
		Point   _Cursor;
		Rectangle ScreenBounds;
		public float     ZoomFactor;
		Point  _BoxLocation;
		/// <summary>
		/// Set by the BoxSize setter when the box plus two paddings is wider (or taller) than the
		/// screen; a locked axis is centred by the Location setter and skipped by
		/// ScreenMarginAdjustment.
		/// </summary>
		Boolean _BoxLocationXLocked;
		Boolean _BoxLocationYLocked;
		Point  _ZoomCursorOffset;
		Size   _BoxSize;

		public Rectangle BoxBounds{ get{ return new Rectangle( _BoxLocation, _BoxSize ); } }

		/// <summary>
		/// ZoomFactor and ScreenBounds are assigned before BoxSize because the BoxSize setter reads
		/// both through BoxPadding and the screen corners. The starting location is stored without
		/// clamping.
		/// </summary>
		public MagnifierLayoutManager( float zoomFactor, Point boxLocation, Size boxSize ) {
			this.ZoomFactor = zoomFactor;
			this._BoxLocation = boxLocation;
			this.ScreenBounds = ScreenUtils.GetScreenBounds( );
			this.BoxSize = boxSize;
		}

		public Size ScreenSize {
			get {
				return this.ScreenBounds.Size;
			}
		}
		Point _LRScreen {
			get{ return this.ScreenBounds.BottomRight( );}
		}

		Point _ULScreen {
			get{ return this.ScreenBounds.TopLeft( );}
		}

		Point ULZoomableArea {
			get{ return this.ScreenBounds.TopLeft( );}
		}

		Point LRZoomableArea {
			// Largest top-left the zoom area can take and still fit on the screen.
			get{ return this.ScreenBounds.BottomRight( ) - ZoomSize;}
		}


		public Point DefaultZoomOrigion {
			get {	
				var deflection   = new Point( (Int32)Math.Round(ZoomSize.Width/2.0) , (Int32)Math.Round(ZoomSize.Height/2.0) );
				var cursor       = Cursor.Position;
				var zoomTopLeft  = cursor - (Size)deflection;
				return zoomTopLeft;
			}
		}

		/// <summary>
		/// Example: screen 0..1920, zoom width 200, cursor X 50 gives a default X of -50, clamped
		/// to 0; cursor X 1900 gives 1800, clamped to 1720.
		/// </summary>
		public Point ZoomOrigion {
			get {
				var zoomTopLeft   = this.DefaultZoomOrigion;
						 if( zoomTopLeft.X < ULZoomableArea.X){
					zoomTopLeft.X          = ULZoomableArea.X;
				}else if( zoomTopLeft.X > LRZoomableArea.X){
					zoomTopLeft.X          = LRZoomableArea.X;
				}

						 if( zoomTopLeft.Y < ULZoomableArea.Y){
					zoomTopLeft.Y          = ULZoomableArea.Y;
				}else if( zoomTopLeft.Y > LRZoomableArea.Y){
					zoomTopLeft.Y          = LRZoomableArea.Y;
				}
				return zoomTopLeft;
			}
		}

		public Point DefaultZoomCursorLocation {
			get {
				var zoomDeflection = new Point( (Int32)Math.Round(ZoomSize.Width/2.0) , (Int32)Math.Round(ZoomSize.Height/2.0));
				var zoomCursorPos  = (zoomDeflection) + (Size)_ZoomCursorOffset;
				return zoomCursorPos;
			}
		}

		/// <summary>
		/// Example: zoom width 200, no offset, cursor X 30 on a screen starting at 0 is left of
		/// 0+100, so the buffer is -70 and the cursor is drawn at 100-70=30, matching ZoomOrigion
		/// being clamped to 0.
		/// </summary>
		public Point ZoomCursorLocation {
			get{

				// Buffer, if at the border of the screen, the cursor can not be displayed at the center of the zoom area, it needs to be on the edge of the area.

				var bufferLocal  = new Point( 0,0 );
				var cursor       = Cursor.Position;
						 if( cursor.X < ULZoomableArea.X + ZoomSize.Width/2 ){
					bufferLocal.X = cursor.X - ( ULZoomableArea.X + ZoomSize.Width/2  );
				}else if( cursor.X > LRZoomableArea.X + ZoomSize.Width/2){
					bufferLocal.X = cursor.X - ( LRZoomableArea.X + ZoomSize.Width/2  );
				}

						 if( cursor.Y < ULZoomableArea.Y + ZoomSize.Height/2){
					bufferLocal.Y = cursor.Y - ( ULZoomableArea.Y + ZoomSize.Height/2 );
				}else if( cursor.Y > LRZoomableArea.Y + ZoomSize.Height/2){
					bufferLocal.Y = cursor.Y - ( LRZoomableArea.Y + ZoomSize.Height/2 );
				}
				return DefaultZoomCursorLocation + (Size)bufferLocal;
			}
		}

		/// <summary>
		/// Screen area captured, the box size divided by ZoomFactor and rounded, e.g. a 400x300 box
		/// at 2.0 gives 200x150.
		/// </summary>
		public Size ZoomSize {
			get {
				return new Size( (int)Math.Round( this._BoxSize.Width/ZoomFactor ), (int)Math.Round( this._BoxSize.Height/this.ZoomFactor ));
			}
		}

		public Rectangle ZoomArea {
			get {
				var rect = new Rectangle( new Point(0,0), ZoomSize );
				return rect;
			}
		}

		/// <summary>
		/// Only this setter recomputes the lock flags; changing ZoomFactor alters BoxPadding but
		/// leaves the locks as they were until BoxSize is set again.
		/// </summary>
		public Size BoxSize {
			set {
				this._BoxSize = value;
				var padding   = BoxPadding;
						 if( (this._BoxSize.Width + padding.Width * 2) > (this._LRScreen.X - this._ULScreen.X)){
					this._BoxLocationXLocked = true;
				}else{
					this._BoxLocationXLocked = false;
				}
						 if( (this._BoxSize.Height + padding.Height * 2) > (this._LRScreen.Y - this._ULScreen.Y)){
					this._BoxLocationYLocked = true;
				}else{
					this._BoxLocationYLocked = false;
				}
			}
		}

		public void ZoomCursorOffset(int x, int y) { this._ZoomCursorOffset = new Point(x,y );}

		/// <summary>
		/// Box size divided by ZoomFactor*1.7 and rounded, e.g. 400x300 at zoom 2 gives 118x88.
		/// </summary>
		Size BoxPadding{
			get{ return new Size( (Int32)Math.Round( this._BoxSize.Width/(ZoomFactor*1.7)), (Int32)Math.Round(this._BoxSize.Height/(ZoomFactor*1.7)));}
		}

		/// <summary>
		/// For each unlocked axis, pushes the box so two paddings of space remain between it and
		/// the screen edge on the side of the box centre where the cursor is. The result of the
		/// first call is discarded.
		/// </summary>
		void ScreenMarginAdjustment(  ) {
			CalculateMouseBox( );
			if( !this._BoxLocationXLocked ){
				if( CalculateMouseBox().Contains("L")){
					if( this._BoxLocation.X - ( BoxPadding.Width*2) < this._ULScreen.X){
						this._BoxLocation.X = this._ULScreen.X + ( BoxPadding.Width*2);
					}
				}
				if( CalculateMouseBox().Contains("R")){
					if( ( this._BoxLocation.X + this._BoxSize.Width + ( BoxPadding.Width*2)) > this._LRScreen.X){
						this._BoxLocation.X = this._LRScreen.X - this._BoxSize.Width - ( BoxPadding.Width*2);
					}
				}
			}
			if( !this._BoxLocationYLocked ){
				if( CalculateMouseBox().Contains("T")){
					if( this._BoxLocation.Y - ( BoxPadding.Height*2) < this._ULScreen.Y){
						this._BoxLocation.Y = this._ULScreen.Y +  ( BoxPadding.Height*2);
					}
				}
				if( CalculateMouseBox().Contains("B")){
					if( ( this._BoxLocation.Y + this._BoxSize.Height + ( BoxPadding.Height*2)) > this._LRScreen.Y){
						this._BoxLocation.Y = this._LRScreen.Y - this._BoxSize.Height - ( BoxPadding.Height*2);
					}
				}
			}
		}

		public Point Location {
			get{
				MoveBox( );
				return this._BoxLocation;
			}
			// Clamps each unlocked axis so one padding stays between the box and the screen edge;
			// a locked axis ignores value and centres the box, e.g. screen 0..1920 with box width
			// 2000 gives X -40.
			set {
						 if( this._BoxLocationXLocked ){
					this._BoxLocation.X    = (Int32)Math.Round( ( this._LRScreen.X + this._ULScreen.X )/2.0 - this._BoxSize.Width/2.0 );
				}else{
					if( ( value.X - BoxPadding.Width ) < this._ULScreen.X ){
						this._BoxLocation.X = this._ULScreen.X + BoxPadding.Width;
					}else if ( ( value.X + this._BoxSize.Width + BoxPadding.Width ) > this._LRScreen.X ){
						this._BoxLocation.X = this._LRScreen.X - this._BoxSize.Width - BoxPadding.Width;
					}else{
						this._BoxLocation.X = value.X;
					}
				}

						 if( this._BoxLocationYLocked ){
					this._BoxLocation.Y    = (Int32)Math.Round( ( this._LRScreen.Y + this._ULScreen.Y )/2.0 - this._BoxSize.Height/2.0 );
				}else{
					if( ( value.Y - BoxPadding.Height ) < this._ULScreen.Y ){
						this._BoxLocation.Y = this._ULScreen.Y + BoxPadding.Height;
					}else if ( ( value.Y + this._BoxSize.Height + BoxPadding.Height ) > this._LRScreen.Y ){
						this._BoxLocation.Y = this._LRScreen.Y - this._BoxSize.Height - BoxPadding.Height;
					}else{
						this._BoxLocation.Y = value.Y;
					}
				}
			}
		}

		/// <summary>
		/// Also switches ScreenBounds to the monitor under the cursor, so the clamping below uses
		/// that monitor's edges.
		/// </summary>
		void MoveBox( ) {
			if( this._Cursor == Cursor.Position ){ return; }
			this._Cursor = Cursor.Position;
			this.ScreenBounds = Screen.FromPoint( Cursor.Position ).Bounds;

			var location     = CalculateMouseBox( );
			var bufferPoint  = new Point(0,0);
			// CalculateMouseBox yields two side letters plus zero, one or two axis codes, so a
			// length above 4 means the cursor is inside the padded bounds on both axes. Each pass
			// moves the box one pixel, toward the cursor on an outside axis and away from it on an
			// inside axis, until the cursor sits in the buffer band on at least one axis and is
			// outside on none.
			while( location.Contains("O") || location.Length > 4 ){ // Condition #1 Cursor is Outside of the MouseBox, #2 Cursor is outside of the Dead zone.
				bufferPoint            = this._BoxLocation;
				if( location.Contains("IX")){
					if( location.Contains("L")){
						bufferPoint.X     += 1;
					}
					if( location.Contains("R")){
						bufferPoint.X     -= 1;
					}
				}

				if( location.Contains("IY")){
					if( location.Contains("T")){
						bufferPoint.Y     += 1;
					}
					if( location.Contains("B")){
						bufferPoint.Y     -= 1;
					}
				}

				if( location.Contains("OX")){
					if( location.Contains("L")){
						bufferPoint.X     -= 1;
					}
					if( location.Contains("R")){
						bufferPoint.X     += 1;
					}
				}

				if( location.Contains("OY")){
					if( location.Contains("T")){
						bufferPoint.Y     -= 1;
					}
					if( location.Contains("B")){
						bufferPoint.Y     += 1;
					}
				}

				Location               = bufferPoint; // to Handle edges, use _BoxLocation after setting buffer local.

				// Exits when the Location setter changed both coordinates of the requested point,
				// that is, both axes hit a screen-edge clamp or lock.
				if( this._BoxLocation.X != bufferPoint.X & this._BoxLocation.Y != bufferPoint.Y ){
					break;

				}
				location               = CalculateMouseBox( );


			}
			ScreenMarginAdjustment( ); // Adjust box position if it's close to the screen edge.
		}

		public Rectangle BoxPaddingBounds {
			get{
				var rect = this.BoxBounds;
				rect.Inflate( this.BoxPadding );
				return rect;
			}
		}

		String CalculateMouseBox( ) { // Inner Box
			var c          = "";

			var center     = this.BoxBounds.GetCenter(  );
			var innerBox   = BoxPaddingBounds;
			var cursor     = Cursor.Position;
			if( cursor.X <= center.X ){ c = c + "L";}
			if( cursor.X >  center.X ){ c = c + "R";}
			if( cursor.Y <= center.Y ){ c = c + "T";}
			if( cursor.Y >  center.Y ){ c = c + "B";}

			if( innerBox.HContains( cursor ) ){
				c          = c + "IX";
			}else if ( cursor.X < innerBox.Left  - MouseBoxBuffer || cursor.X  > innerBox.Right  + MouseBoxBuffer ){
				c          = c + "OX";
			}
			if( cursor.Y >= innerBox.Top & cursor.Y <= innerBox.Bottom ){
				c          = c + "IY";
			}else if( cursor.Y < innerBox.Top - MouseBoxBuffer  || cursor.Y > innerBox.Bottom + MouseBoxBuffer ){
				c          = c + "OY";
			}

			return c;
		}

	}
}
