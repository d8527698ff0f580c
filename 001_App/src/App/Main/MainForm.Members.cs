namespace App.Main
{
   /// <summary>
   /// The window's constructor: it builds the designed parts, the search box and the tree's drop
   /// target, whose handlers the other files hold.
   /// </summary>
   public partial class MainForm
   {
      public MainForm()
      {
         InitializeComponent();
         InitializeSearch();
         treeViewAdv1.DragOver += treeView_DragOver;
         treeViewAdv1.DragDrop += treeView_DragDrop;
      }
   }
}
