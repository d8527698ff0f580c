namespace GalroNix.Windows.Forms.Ribbons
{
    partial class RibbonCommandDesigner
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonItemsComponent1 = new RibbonItemsComponent();
            this.targetContextMenu = new RibbonContextMenuComponent();
            this.ribbonSeparatorRibbon = new RibbonSeparator();
            this.ribbonButtonShowTabs = new RibbonButton();
            this.ribbonSeparator2 = new RibbonSeparator();
            this.ribbonButtonMinimizeTheRibbon = new RibbonButton();
            this.ribbonButtonHideTheRibbon = new RibbonButton();
            this.ribbonButtonStyle = new RibbonButton();
            this.ribbonButtonMetro = new RibbonButton();
            this.ribbonButtonMetroMedium = new RibbonButton();
            this.ribbonButtonMetroCompact = new RibbonButton();
            this.ribbonButtonOffice2010Blue = new RibbonButton();
            this.ribbonButtonOffice2010BlueMedium = new RibbonButton();
            this.ribbonButtonOffice2010BlueCompact = new RibbonButton();
            this.ribbonButtonOffice2010Black = new RibbonButton();
            this.ribbonButtonOffice2010BlackMedium = new RibbonButton();
            this.ribbonButtonOffice2010BlackCompact = new RibbonButton();
            this.ribbonButtonWindows7 = new RibbonButton();
            this.ribbonButtonWindows7Compact = new RibbonButton();
            this.ribbonButtonWindows7Large = new RibbonButton();
            this.ribbonButtonOffice2007Blue = new RibbonButton();
            this.ribbonButtonOffice2007Black = new RibbonButton();
            this.ribbonSeparator1 = new RibbonSeparator();
            this.ribbonSeparator3 = new RibbonSeparator();
            this.SuspendLayout();
            this.targetContextMenu.Items.Add(this.ribbonSeparatorRibbon);
            this.targetContextMenu.Items.Add(this.ribbonButtonShowTabs);
            this.targetContextMenu.Items.Add(this.ribbonSeparator2);
            this.targetContextMenu.Items.Add(this.ribbonButtonMinimizeTheRibbon);
            this.targetContextMenu.Items.Add(this.ribbonButtonHideTheRibbon);
            this.targetContextMenu.Items.Add(this.ribbonButtonStyle);
            this.targetContextMenu.Ribbon = null;
            // 
            // ribbonSeparatorRibbon
            // 
            this.ribbonSeparatorRibbon.Text = "Ribbon";
            // 
            // ribbonButtonShowTabs
            // 
            this.ribbonButtonShowTabs.Style = RibbonButtonStyle.DropDown;
            this.ribbonButtonShowTabs.Text = "Show Tabs";
            // 
            // ribbonButtonMinimizeTheRibbon
            // 
            this.ribbonButtonMinimizeTheRibbon.CheckOnClick = true;
            this.ribbonButtonMinimizeTheRibbon.Text = "Mi&nimize the Ribbon";
            this.ribbonButtonMinimizeTheRibbon.Click += new System.EventHandler(this.ribbonButtonMinimizeTheRibbon_Click);
            // 
            // ribbonButtonHideTheRibbon
            // 
            this.ribbonButtonHideTheRibbon.Text = "Hide the Ribbon";
            this.ribbonButtonHideTheRibbon.Click += new System.EventHandler(this.ribbonButtonHideTheRibbon_Click);
            // 
            // ribbonButtonStyle
            // 
            this.ribbonButtonStyle.DropDownItems.Add(this.ribbonButtonMetro);
            this.ribbonButtonStyle.DropDownItems.Add(this.ribbonButtonMetroMedium);
            this.ribbonButtonStyle.DropDownItems.Add(this.ribbonButtonMetroCompact);
            this.ribbonButtonStyle.DropDownItems.Add(this.ribbonSeparator1);
            this.ribbonButtonStyle.DropDownItems.Add(this.ribbonButtonOffice2010Blue);
            this.ribbonButtonStyle.DropDownItems.Add(this.ribbonButtonOffice2010BlueMedium);
            this.ribbonButtonStyle.DropDownItems.Add(this.ribbonButtonOffice2010BlueCompact);
            this.ribbonButtonStyle.DropDownItems.Add(this.ribbonButtonOffice2010Black);
            this.ribbonButtonStyle.DropDownItems.Add(this.ribbonButtonOffice2010BlackMedium);
            this.ribbonButtonStyle.DropDownItems.Add(this.ribbonButtonOffice2010BlackCompact);
            this.ribbonButtonStyle.DropDownItems.Add(this.ribbonSeparator3);
            this.ribbonButtonStyle.DropDownItems.Add(this.ribbonButtonWindows7);
            this.ribbonButtonStyle.DropDownItems.Add(this.ribbonButtonWindows7Compact);
            this.ribbonButtonStyle.DropDownItems.Add(this.ribbonButtonWindows7Large);
            this.ribbonButtonStyle.DropDownItems.Add(this.ribbonButtonOffice2007Blue);
            this.ribbonButtonStyle.DropDownItems.Add(this.ribbonButtonOffice2007Black);
            this.ribbonButtonStyle.Style = RibbonButtonStyle.DropDown;
            this.ribbonButtonStyle.Text = "Style";
            // 
            // ribbonButtonMetro
            // 
            this.ribbonButtonMetro.Tag = RibbonStyle.Metro;
            this.ribbonButtonMetro.Text = "Metro";
            // 
            // ribbonButtonMetroMedium
            // 
            this.ribbonButtonMetroMedium.Tag = RibbonStyle.MetroMedium;
            this.ribbonButtonMetroMedium.Text = "Metro Medium";
            // 
            // ribbonButtonMetroCompact
            // 
            this.ribbonButtonMetroCompact.Tag = RibbonStyle.MetroCompact;
            this.ribbonButtonMetroCompact.Text = "Metro Compact";
            // 
            // ribbonButtonOffice2010Blue
            // 
            this.ribbonButtonOffice2010Blue.Tag = RibbonStyle.Office2010Blue;
            this.ribbonButtonOffice2010Blue.Text = "Office 2010 Blue";
            // 
            // ribbonButtonOffice2010BlueMedium
            // 
            this.ribbonButtonOffice2010BlueMedium.Tag = RibbonStyle.Office2010BlueMedium;
            this.ribbonButtonOffice2010BlueMedium.Text = "Office 2010 Blue Medium";
            // 
            // ribbonButtonOffice2010BlueCompact
            // 
            this.ribbonButtonOffice2010BlueCompact.Tag = RibbonStyle.Office2010BlueCompact;
            this.ribbonButtonOffice2010BlueCompact.Text = "Office 2010 Blue Compact";
            // 
            // ribbonButtonOffice2010Black
            // 
            this.ribbonButtonOffice2010Black.Tag = RibbonStyle.Office2010Black;
            this.ribbonButtonOffice2010Black.Text = "Office 2010 Black";
            // 
            // ribbonButtonOffice2010BlackMedium
            // 
            this.ribbonButtonOffice2010BlackMedium.Tag = RibbonStyle.Office2010BlackMedium;
            this.ribbonButtonOffice2010BlackMedium.Text = "Office 2010 Black Medium";
            // 
            // ribbonButtonOffice2010BlackCompact
            // 
            this.ribbonButtonOffice2010BlackCompact.Tag = RibbonStyle.Office2010BlackCompact;
            this.ribbonButtonOffice2010BlackCompact.Text = "Office 2010 Black Compact";
            // 
            // ribbonButtonWindows7
            // 
            this.ribbonButtonWindows7.Tag = RibbonStyle.Windows7;
            this.ribbonButtonWindows7.Text = "Windows 7";
            // 
            // ribbonButtonWindows7Compact
            // 
            this.ribbonButtonWindows7Compact.Tag = RibbonStyle.Windows7Compact;
            this.ribbonButtonWindows7Compact.Text = "Windows 7 Compact";
            // 
            // ribbonButtonWindows7Large
            // 
            this.ribbonButtonWindows7Large.Tag = RibbonStyle.Windows7Large;
            this.ribbonButtonWindows7Large.Text = "Windows 7 Large";
            // 
            // ribbonButtonOffice2007Blue
            // 
            this.ribbonButtonOffice2007Blue.Tag = RibbonStyle.Office2007Blue;
            this.ribbonButtonOffice2007Blue.Text = "Office 2007 Blue";
            // 
            // ribbonButtonOffice2007Black
            // 
            this.ribbonButtonOffice2007Black.Tag = RibbonStyle.Office2007Black;
            this.ribbonButtonOffice2007Black.Text = "Office 2007 Black";
            // 
            // RibbonCommandDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RibbonCommandDesigner";
            this.Size = new System.Drawing.Size(150, 163);
            this.ResumeLayout(false);
        }
        #endregion

        private RibbonItemsComponent ribbonItemsComponent1;
        protected internal RibbonContextMenuComponent targetContextMenu;
        private RibbonSeparator ribbonSeparatorRibbon;
        private RibbonButton ribbonButtonMinimizeTheRibbon;
        private RibbonButton ribbonButtonHideTheRibbon;
        private RibbonButton ribbonButtonShowTabs;
        private RibbonSeparator ribbonSeparator2;
        private RibbonButton ribbonButtonStyle;
        private RibbonButton ribbonButtonWindows7Large;
        private RibbonButton ribbonButtonWindows7;
        private RibbonButton ribbonButtonWindows7Compact;
        private RibbonButton ribbonButtonMetro;
        private RibbonButton ribbonButtonMetroMedium;
        private RibbonButton ribbonButtonMetroCompact;
        private RibbonButton ribbonButtonOffice2010Blue;
        private RibbonButton ribbonButtonOffice2010BlueMedium;
        private RibbonButton ribbonButtonOffice2010BlueCompact;
        private RibbonButton ribbonButtonOffice2010Black;
        private RibbonButton ribbonButtonOffice2010BlackMedium;
        private RibbonButton ribbonButtonOffice2010BlackCompact;
        private RibbonButton ribbonButtonOffice2007Blue;
        private RibbonButton ribbonButtonOffice2007Black;
        private RibbonSeparator ribbonSeparator1;
        private RibbonSeparator ribbonSeparator3;
    }
}
