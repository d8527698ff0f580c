namespace GalroNix.Windows.Forms.Ribbons.Items {
    public partial class RibbonFontComboBoxContentDesignHost {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.ribbonGalleryFontItems = new GalroNix.Windows.Forms.Ribbons.RibbonGallery();
            this.ribbonSeparatorRecentlyUsedFonts = new GalroNix.Windows.Forms.Ribbons.RibbonSeparator();
            this.ribbonSeparatorAllFonts = new GalroNix.Windows.Forms.Ribbons.RibbonSeparator();
            this.ribbonItemsComponent1 = new GalroNix.Windows.Forms.Ribbons.RibbonItemsComponent();
            this.SuspendLayout();
            // 
            // ribbonGalleryFontItems
            // 
            this.ribbonGalleryFontItems.ButtonsSizeMode = GalroNix.Windows.Forms.Ribbons.RibbonElementSizeMode.Medium;
            this.ribbonGalleryFontItems.ContentMargin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ribbonGalleryFontItems.CustomItemHeight = 24;
            this.ribbonGalleryFontItems.FlowToBottom = true;
            this.ribbonGalleryFontItems.Items.Add(this.ribbonSeparatorRecentlyUsedFonts);
            this.ribbonGalleryFontItems.Items.Add(this.ribbonSeparatorAllFonts);
            this.ribbonGalleryFontItems.ItemsSizeInDropwDownMode = new System.Drawing.Size(1, 25);
            this.ribbonGalleryFontItems.Text = "Font Items";
            // 
            // ribbonSeparatorRecentlyUsedFonts
            // 
            this.ribbonSeparatorRecentlyUsedFonts.Text = "Recently Used Fonts";
            // 
            // ribbonSeparatorAllFonts
            // 
            this.ribbonSeparatorAllFonts.Text = "All Fonts";
            // 
            // ribbonItemsComponent1
            // 
            this.ribbonItemsComponent1.Items.Add(this.ribbonGalleryFontItems);
            // 
            // RibbonFontComboBoxContentDesignHost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RibbonFontComboBoxContentDesignHost";
            this.Tag = "";
            this.ResumeLayout(false);

        }

        #endregion

        private RibbonItemsComponent ribbonItemsComponent1;
        private RibbonGallery ribbonGalleryFontItems;
        private RibbonSeparator ribbonSeparatorRecentlyUsedFonts;
        private RibbonSeparator ribbonSeparatorAllFonts;
    }
}
