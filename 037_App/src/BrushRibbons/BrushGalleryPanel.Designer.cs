using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Windows.Forms;
using BrushRibbons;
namespace BrushRibbons
{
	public partial class BrushGalleryPanel
	{
		System.ComponentModel.IContainer components;
		internal GalroNix.Windows.Forms.Ribbons.RibbonDropDownControl content;
		private GalroNix.Windows.Forms.Ribbons.RibbonGallery brushGallery;
		protected override void Dispose(bool e)
		{
			if( (e && (this.components != null)) )
			{
				this.components.Dispose();
			}
			base.Dispose(e);
		}
		private void InitializeComponent()
		{
			this.components =  new System.ComponentModel.Container();
			this.content =  new GalroNix.Windows.Forms.Ribbons.RibbonDropDownControl();
			this.brushGallery =  new GalroNix.Windows.Forms.Ribbons.RibbonGallery();

			this.content.Dock = System.Windows.Forms.DockStyle.Fill;
			this.content.DrawIconsBar = true;
			this.content.Location = new System.Drawing.Point( 0, 0);
			this.content.MeasuringSize = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.DropDown;
			this.content.Name = Strings.StringTable.GetString113();
			this.content.OwnerRibbon = ((GalroNix.Windows.Forms.Ribbons.Ribbon)(null));
			this.content.Size = new System.Drawing.Size( 185, 280);
			this.content.TabIndex = 0;
			this.content.Items.Add( this.brushGallery);

			this.brushGallery.ButtonsSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Large;
			this.brushGallery.ItemsSizeInDropwDownMode = new System.Drawing.Size( 7, 8);
			this.brushGallery.Name=Strings.StringTable.GetString114();
			this.brushGallery.Key=Strings.StringTable.GetString114();
			this.brushGallery.EmptyText=Strings.StringTable.GetString115();
			this.brushGallery.Text=Strings.StringTable.GetString116();

			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.content);
			this.Name=Strings.StringTable.GetString117();
		}
	}
}
