namespace GalroNix.WePDFMerger.Presentation
{
    /// <summary>
    /// Builds the designed window and hooks the tree's drag and drop, double click and page
    /// editors to the handlers written beside the designer code.
    /// </summary>
    public partial class MainForm
    {
        public MainForm()
        {
            InitializeComponent();
            InitializeSearchViews();

            this.treeViewAdvItems.AddItemDragHandler(this.treeViewAdvItems_ItemDrag);
            this.treeViewAdvItems.DragEnter += this.treeViewAdvItems_DragEnter;
            this.treeViewAdvItems.DragDrop += this.treeViewAdvItems_DragDrop;
            this.treeViewAdvItems.AddNodeClickHandler(this.treeViewAdvItems_NodeMouseDoubleClick);
            this.nodeTextBoxStartPage.EditorCreating += this.nodeTextBoxStartPage_EditorCreating;
            this.nodeTextBoxEndPage.EditorCreating += this.nodeTextBoxEndPage_EditorCreating;
        }
    }
}
