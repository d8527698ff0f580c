using System.Windows.Forms;
using GalroNix.Windows.Forms;

namespace App.Ribbon
{
    /// <summary>
    /// The status bar's items for the image: where the pointer is, and the active image's name
    /// and size.
    /// </summary>
    internal class MainToolStripHost
    {
        private gy.AppViewModel viewModel;
        internal ToolStripStatusLabel cursorInfoStatusLabel = new ToolStripStatusLabel();
        internal ToolStripStatusLabel imageStatusLabel = new ToolStripStatusLabel();

        public MainToolStripHost()
        {
            ToolStrip = new WStatusStrip();
            ToolStrip.Items.Add(this.imageStatusLabel);
            ToolStrip.Items.Add(this.cursorInfoStatusLabel);
        }

        public ToolStrip ToolStrip { get; private set; }

        public gy.AppViewModel ViewModel
        {
            get { return this.viewModel; }
            set
            {
                this.viewModel = value;
                value.ActiveDocumentChanged += (s, e) => UpdateImageStatus();
                UpdateImageStatus();
            }
        }

        private void UpdateImageStatus()
        {
            cx.DocumentWorkspace workspace = this.viewModel.ActiveDocumentWorkspace;
            this.imageStatusLabel.Text = workspace == null ? string.Empty
                : string.Format("{0}  {1} x {2}", workspace.GetTitle(), workspace.Document.Width, workspace.Document.Height);
        }
    }

    /// <summary>
    /// The state of a side view of the workspace, set to the main window's view model.
    /// </summary>
    internal class WorkspaceState
    {
        public gy.AppViewModel ViewModel { get; set; }
    }

    /// <summary>
    /// The image behind the ribbon's application menu.
    /// </summary>
    internal class ApplicationMenuBackImageRenderer
    {
    }

    /// <summary>
    /// The secondary ribbon tabs that offer images to insert. The shape catalogue shipped here has
    /// no image groups, so there are none.
    /// </summary>
    internal class ShapeTabProvider
    {
        private System.EventHandler<ImageSelectedEventArgs> imageSelected;

        public System.Collections.Generic.IEnumerable<GalroNix.Windows.Forms.Ribbons.RibbonTab> Tabs
        {
            get { return new GalroNix.Windows.Forms.Ribbons.RibbonTab[0]; }
        }

        public void AddImageSelectedHandler(System.EventHandler<ImageSelectedEventArgs> handler)
        {
            this.imageSelected += handler;
        }
    }

    internal class ImageSelectedEventArgs : System.EventArgs
    {
        public System.Drawing.Image Item;
    }

    /// <summary>
    /// A shape of the shape gallery; its Tag is the shape, so the gallery's check follows the
    /// shape chosen.
    /// </summary>
    internal class ShapeRibbonItem : GalroNix.Windows.Forms.Ribbons.RibbonButton
    {
        public ShapeRibbonItem(GalroNix.WePaint.PresentationCore.ShapeDefinition item)
        {
            Item = item;
        }

        public ShapeRibbonItem(ShapeRibbonItem copyMe)
        {
            Text = copyMe.Text;
            Image = copyMe.Image;
            SmallImage = copyMe.SmallImage;
        }

        public GalroNix.WePaint.PresentationCore.ShapeDefinition Item
        {
            get { return (GalroNix.WePaint.PresentationCore.ShapeDefinition)Tag; }
            set
            {
                Tag = value;
                Text = value == null ? null : value.Name;
            }
        }
    }
}
