namespace ProfileDialogs;

public partial class ProfileDialog {
    private global::System.ComponentModel.IContainer components = null;
    private global::GalroNix.Windows.Forms.WOKButton dialogOKButton;
    private global::GalroNix.Windows.Forms.WCancelButton dialogCancelButton;
}
