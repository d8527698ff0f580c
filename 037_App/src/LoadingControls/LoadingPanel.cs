/*
 * Base panel that holds a loading circle. On load, if no VisibleControl is set, it picks the first
 * child control other than the circle, which in BrushGalleryPanel is the gallery content.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GalroNix.Framework.Collections;
using GalroNix.Windows.Forms;
using GalroNix.WePaint.PresentationCore;
using GalroNix.Windows;

namespace LoadingControls
{
	public partial class LoadingPanel : WUserControl
	{
		public LoadingPanel()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			if (this.loadingCircle.VisibleControl == null)
			{
				this.loadingCircle.VisibleControl = EnumerableUtility.AsEnumerable<Control>(this.Controls).FirstOrDefault((Control i) => (i != this.loadingCircle));
			}
		}
	}
}
