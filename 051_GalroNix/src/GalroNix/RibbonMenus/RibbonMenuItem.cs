using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;

namespace GalroNix.RibbonMenus
{
	public class RibbonMenuItem : u.RibbonItemBase
	{
		public RibbonMenuItem()
		{
            isMenuItem = true;
		}

		#region Overrides of RibbonItemBase

		/// <summary>
		/// Gets a value indicating whether the item shows a drop down.
		/// </summary>
		protected override bool ShowsDropDown
		{
			get { return true; }
		}

		/// <summary>
		/// Gets a value indicating whether overflow is enabled.
		/// </summary>
		public override bool IsOverflowEnabled
		{
			get { return false; }
		}

		protected override void CreateHost()
		{
			imageSource = new br.ElementImageSource(menu);
		}

        /// <summary>
        /// Gets image to be drawn over item.
        /// </summary>
        /// <returns>The image.</returns>
        public override Image GetImage()
        {
            // The menu's own picture takes precedence. Otherwise the first visible entry that
            // yields a picture is used, skipping entries that are not item bases. The default
            // applies only when neither gives one.
            var image = menu.Image;
            if ( image!=null)
                return image;
            foreach ( var item in menu.Items.VisibleElements )
            {
                var element = item as u.RibbonItemBase;
                if ( element == null )
                    continue;
                image = element.GetImage();
                if (image!=null)
                    return image;
            }

            return gv.DefaultImages.GetDefaultImage();
        }

        public override void SetImage( Image value )
        {
            base.SetImage( value );
        }

		#endregion

        protected override void OnMouseUp( MouseEventArgs e )
        {
            base.OnMouseUp( e );
            // A right click asks the owning toolbar to edit the drop-down, and nothing happens
            // when the item has no toolbar.
            if ( e.Button == MouseButtons.Right )
                if ( Toolbar != null )
                    Toolbar.Owner.OnToolbarDropDownEditionRequested( this );
        }
	}
}
