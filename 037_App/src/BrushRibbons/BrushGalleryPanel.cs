/*
 * Shows brush sets as a ribbon gallery: each non-empty set gets a titled separator followed by one
 * button per brush, and clicking a button makes that brush current in the view model. Sets come
 * from the shared DefaultObject<bk.nq>.Default, loaded or reloaded inside a delegate passed to
 * gy.AppViewModel.dlm, after which the gallery is filled through UIDispatchService. The content
 * control stays hidden until that fill runs. Files dropped onto the gallery are passed one by one
 * to the same shared object, and any set it returns is appended. SelectedButton moves the checked
 * state so the last clicked button is the checked one.
 */
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GalroNix.Drawing;
using GalroNix.Framework;
using GalroNix.Framework.ComponentModel;
using GalroNix.Text;
using GalroNix.Windows;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;
using System;
using GalroNix;
using GalroNix.WePaint;
using BrushRibbons;
namespace BrushRibbons
{
	public partial class BrushGalleryPanel : LoadingControls.LoadingPanel
	{
		/// <summary>
		/// Must be assigned before any brush is clicked, because OnBrushClick reads it without a
		/// null check.
		/// </summary>
		internal gy.AppViewModel ViewModel;
		public BrushGalleryPanel()
		{
			InitializeComponent();

			this.Text = Strings.StringTable.GetString116();
			// Hidden until the load below finishes and the gallery is filled.
			this.content.Visible = false;

			gy.AppViewModel.dlm( delegate()
			{
				DefaultObject<bk.nq>.Default.Load();
				// Gallery controls are only touched in this delegate, which is queued with
				// TryBeginInvoke against this control after Load returns.
				UIDispatchService.TryBeginInvoke( new System.Action( delegate()
				{
					this.content.Visible = true;

					PublishBrushSet();
				}), this);
			}, TaskPriority.DefaultNonblockingWorkerPriority);

			this.content.AllowDrop = true;
			this.content.DragDrop += new DragEventHandler( OnContentDragDrop);
			this.content.DragEnter += new DragEventHandler( OnContentDragEnter);
		}

		/// <summary>
		/// Offers Copy only for file drops, so any other drag data is refused.
		/// </summary>
		private void OnContentDragEnter( object sender, DragEventArgs e)
		{
			if (!e.Data.GetDataPresent( DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.None;
			}
			else
			{
				e.Effect = (DragDropEffects.Copy);
			}
		}

		private void OnContentDragDrop( object sender, DragEventArgs e)
		{
			if (!e.Data.GetDataPresent( DataFormats.FileDrop))
			{
				return;
			}

			string[] filenames = e.Data.GetData( DataFormats.FileDrop) as string[];

			LoadBrushFiles( filenames);
		}

		internal void LoadBrushFiles( string[] filenames)
		{
			string filename;

			foreach (string filename_ in filenames)
			{
				filename = (filename_);
				// A null result means the file gave no brush set, so it is skipped and the
				// remaining files still load.
				ge.tg brushSet = (DefaultObject<bk.nq>.Default.ﰀ( filename));

				if (brushSet == null)
				{
					continue;
				}

				PublishBrushSet( brushSet);
			}

			// Runs one layout pass after all files are handled, not one per set.
			this.content.PerformLayout();
		}

		private void PublishBrushSet( ge.tg value)
		{
			RibbonExpandSeparator sep;
			BrushButton g;

			if (value == null)
			{
				return;
			}

			// Empty sets are skipped so that no separator is shown without buttons under it.
			if (0 == value.Brushes.Count)
			{
				return;
			}

			sep = (new RibbonExpandSeparator());
			sep.Text = ( StringFunctions.Capitalize( value.Name));

			this.brushGallery.Items.Add( sep);

			foreach (bl.ns brush in value.Brushes)
			{
				g = (new BrushButton());
				// The brush is kept in Tag, and OnBrushClick reads it back from there.
				g.Tag = ( brush);
				g.ToolTipTitle = ( value.Name);
				g.Image = ( brush.awo);
				g.ForceImageSize = true;
				g.Click += new System.EventHandler( OnBrushClick);

				this.brushGallery.Items.Add( g);
			}
		}

		private void PublishBrushSet()
		{
			this.content.Visible = true;

			foreach (ge.tg value in DefaultObject<bk.nq>.Default.awi)
			{
				PublishBrushSet( value);
			}

			this.content.PerformLayout();
		}

		private void OnBrushClick( object sender, EventArgs e)
		{
			RibbonButton button = sender as RibbonButton;
			SelectedButton = button;

			bl.ns brush = button.Tag as bl.ns;

			ViewModel.AppEnvironment.BrushInfo = brush;
			// The new pen width comes from ﰆ on the clicked brush, which is given the current
			// PenWidth.
			ViewModel.AppEnvironment.PenWidth = brush.ﰆ( ViewModel.AppEnvironment.PenWidth);
			ViewModel.ActiveToolType = typeof( ag.mj);
		}

		private RibbonButton selectedButton;
		internal class BrushButton : GalroNix.Windows.Forms.Ribbons.RibbonButton
		{
			protected override void OnPaintImage(GalroNix.Windows.Forms.Ribbons.RibbonElementPaintEventArgs e)
			{
				Rectangle bound = this.ImageBounds;
				GalroNix.Windows.Visual.ImageVisual.Paint(e.Graphics, bound, this.Image, GalroNix.Drawing.ImageSizeMode.Stretch, 1);
			}
		}

		public RibbonButton SelectedButton
		{
			get
			{
				return(selectedButton);
			}
			set
			{
				// Clicking the same button again changes nothing. Otherwise the old button is
				// unchecked before the new one is checked, and null just clears the check.
				if( (selectedButton == value))
				{
					return;
				}
				if( (selectedButton != null))
				{
					selectedButton.Checked = (false);
				}
				selectedButton = (value);
				if( (selectedButton != null))
				{
					selectedButton.Checked = (true);
				}
			}
		}

		public System.Drawing.Image Image
		{
			get
			{
				return GalroNix.WePaint.Properties.OtherResources.paintbrush;
			}
		}

		internal void ReloadBrushes()
		{
			// Clearing the selection first unchecks the old button before the gallery items are
			// removed. The reload then refills the gallery the same way the constructor does.
			SelectedButton = null;
			this.brushGallery.Items.Clear();
			this.content.PerformLayout();

			gy.AppViewModel.dlm( delegate()
			{
				DefaultObject<bk.nq>.Default.Reload();
				UIDispatchService.TryBeginInvoke( new System.Action( delegate()
				{
					this.content.Visible = true;
					PublishBrushSet();
				}), this);
			}, TaskPriority.DefaultNonblockingWorkerPriority);
		}
	}
}
