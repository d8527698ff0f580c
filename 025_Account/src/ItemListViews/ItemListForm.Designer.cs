namespace ItemListViews;

public partial class ItemListForm {
    private global::System.ComponentModel.IContainer components = null;
    private global::System.Windows.Forms.GroupBox groupBoxLeft;
    internal global::GalroNix.WeBoxNet.PresentationCore.Controls.Listing listing;
    private global::GalroNix.Windows.Forms.WLabel labelHint;
    private global::System.Windows.Forms.GroupBox groupBoxRight;
    private ItemListView registryPanel;
    protected global::GalroNix.Windows.Forms.WButton commandOK;
    protected global::GalroNix.Windows.Forms.WButton commandCancel;
    protected global::GalroNix.Windows.Forms.WFlowLayoutPanel commandsFlowLayoutPanel;
}
