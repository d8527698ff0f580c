/*
 * An owner-drawn combo box whose items pair an ImageList key with that image's index. Each item is
 * drawn with its image at the left and its text after it. SetImageList rebuilds the items, and
 * SelectedImageIndex maps between the selection and image indices.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms
{
	public class WImageComboBox:WComboBox
	{
		protected ImageList _imageList;

		public void SetImageList(ImageList imgList)
		{
			_imageList=imgList;

			Items.Clear();
			// The first, blank item has index -1; it gives a choice with no image and is drawn as
			// text only.
			Items.Add(new WImageComboItem("",-1) );
			foreach( string key in _imageList.Images.Keys)
			{
                Items.Add(new WImageComboItem(key, _imageList.Images.IndexOfKey(key)));
			}
			
		
		}	
		public WImageComboBox() : base()
		{
			this.DrawMode=DrawMode.OwnerDrawFixed;
			
		}

		public int SelectedImageIndex
		{
			get
			{
				// Returns -1 when nothing is selected; the blank item also yields -1 through its
				// ImageIndex.
				if(this.SelectedIndex==-1)
				{
					return -1;
				}

				if(Items[this.SelectedIndex]==null)
				{
					return -1;
				}

				return ((WImageComboItem)(Items[this.SelectedIndex])).ImageIndex;
			}
			set
			{
				// Selects the first item whose ImageIndex equals value. If none matches, the
				// selection ends at -1; with no items it is left unchanged.
				for(int i=0;i<Items.Count;i++)
				{
					WImageComboItem item=(WImageComboItem)(Items[i]);
					if(item.ImageIndex==value)
					{
						this.SelectedIndex=i;
						return;
					}
					else
					{
						this.SelectedIndex=-1;
					}
				}
			}
		}
		protected override void OnDrawItem(DrawItemEventArgs ea)
		{
			ea.DrawBackground();
			ea.DrawFocusRectangle();
			
			// Index is -1 when there is no item to draw, such as an empty selection in the edit
			// area.
			if(ea.Index!=-1)
			{
				WImageComboItem item=(WImageComboItem)(Items[ea.Index]);

				if(item.ImageIndex!=-1)
				{
			
					_imageList.Draw(ea.Graphics,ea.Bounds.Left,ea.Bounds.Top,item.ImageIndex);
					// Text starts after the image width, so with 16x16 images it is drawn 16
					// pixels to the right.
					ea.Graphics.DrawString(item.Text,ea.Font,new SolidBrush(ea.ForeColor),
						ea.Bounds.Left+_imageList.ImageSize.Width,ea.Bounds.Top);
				}
				else
				{
					ea.Graphics.DrawString(item.Text,ea.Font,new SolidBrush(ea.ForeColor),
						ea.Bounds.Left,ea.Bounds.Top);
				}
			}


			base.OnDrawItem (ea);
		}
		


	}
	public class WImageComboItem
	{
		protected string _text;
		protected int _imageIndex;
		internal WImageComboItem(string text,int imageIndex):base()
		{
			_text=text;
			_imageIndex=imageIndex;
		}
		internal string Text
		{
			get{return _text;}
			set{_text=value;}
		}
		internal int ImageIndex
		{
			get{return _imageIndex;}
			set{_imageIndex=value;}
		}
		
		/// <summary>
		/// The combo box shows this text for the item.
		/// </summary>
		public override string ToString()
		{
			return _text;
		}
	}
}
