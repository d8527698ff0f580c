using App.Setup.FileTypes;
using GalroNix.Windows.Forms.Ribbons;

namespace App.Presentation
{
    // The designer half of MainForm (not in the repo): the fields its InitializeComponent creates.
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;
        private RadioGroupBinder outputModeGrouper;
        private Ribbon ribbon;
        private ApplicationMenu exitButton;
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
        private PurchaseLink ribbonPurchaseLink;
        private RibbonGroup outputLocationGroup;
        private RibbonCheckButton radioOutputSameLocation;
        private RibbonDropDown specificLocationDropDown;
        private RibbonCheckButton radioOutputSpecificLocation;
        private RibbonComboBox outputPathComboBox;
        private RibbonDropDown outputPathButtons;
        private RibbonButton chooseFolderButton;
        private RibbonButton openFolderButton;
        private RibbonButton resetFolderButton;
        private RibbonGroup maintenanceGroup;
        private RibbonButton fileAssociationButton;
        private RibbonButton repairButton;
        private HelpMenuItem helpMenuItem;
        private AboutMenuItem aboutMenuItem;
        private RibbonButton purchaseButton;
        private RibbonOrbMenuItem compressMenuItem;
        private RibbonOrbMenuItem addMenuItem;
        private RibbonOrbMenuItem openMenuItem;
        private RibbonOrbMenuItem extractMenuItem;
        private CommandKeyItem commandKeyItem;
        private RibbonOrbMenuItem helpItem;
        private MainPanel mainPanel;
        private TabPanel welcomePanel;
        private PurchaseLink purchaseLink;
        private StyledLabel label6;
        private StyledLabel labelLicences;
        private StyledLabel label5;
        private ImageButton zipDragDropControl;
        private ImageButton zipViewDragDropControl;
        private DashedLine separatorLine;
    }
}
