using System.Windows.Forms;
using GalroNix.Windows.Forms;
using GalroNix.Windows.Forms.Ribbons;

namespace App.Presentation
{
    // The designer half of MainForm (not in the repo): the fields its InitializeComponent creates.
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;
        private RibbonItemRadioGrouper outputModeGrouper;
        private Ribbon ribbon;
        private RibbonExitMenuItem exitButton;
        private RibbonTab homeTab;
        private RibbonGroup extractGroup;
        private RibbonButton extractButton;
        private RibbonGroup compressGroup;
        private RibbonButton zipFileButton;
        private RibbonButton addButton;
        private RibbonButton addFolderButton;
        private RibbonButton addFileButton;
        private RibbonButton compressFilesButton;
        private RibbonButton zipFileEmailButton;
        private RibbonButton zipFolderEmailButton;
        private RibbonGroup testGroup;
        private RibbonButton testButton;
        private RibbonGroup outputGroup;
        private RibbonButton cbSecurityCheckEnabled;
        private RibbonButton cbSmartInstallEnabled;
        private RibbonButton cbSmartStarterEnabled;
        private RibbonTab advancedTab;
        private RibbonGroup infoGroup;
        private RibbonLabelGroup purchaseLabelGroup;
        private LinkLabel ribbonPurchaseLink;
        private RibbonGroup outputLocationGroup;
        private RibbonButton radioOutputSameLocation;
        private RibbonItemGroup specificLocationDropDown;
        private RibbonButton radioOutputSpecificLocation;
        private RibbonComboBox outputPathComboBox;
        private RibbonItemGroup outputPathButtons;
        private RibbonButton chooseFolderButton;
        private RibbonButton openFolderButton;
        private RibbonButton resetFolderButton;
        private RibbonGroup maintenanceGroup;
        private RibbonButton fileAssociationButton;
        private RibbonButton repairButton;
        private RibbonHelpButton helpMenuItem;
        private AboutMenuItem aboutMenuItem;
        private RibbonButton purchaseButton;
        private RibbonApplicationMenuItem compressMenuItem;
        private RibbonApplicationMenuItem addMenuItem;
        private RibbonApplicationMenuItem openMenuItem;
        private RibbonApplicationMenuItem extractMenuItem;
        private RibbonButton commandKeyItem;
        private RibbonApplicationMenuItem helpItem;
        private Panel mainPanel;
        private TabPanel welcomePanel;
        private LinkLabel purchaseLink;
        private StyledLabel label6;
        private StyledLabel labelLicences;
        private StyledLabel label5;
        private ImageButton zipDragDropControl;
        private ImageButton zipViewDragDropControl;
        private DashedLine separatorLine;
    }
}
