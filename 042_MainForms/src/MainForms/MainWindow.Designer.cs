using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Caching;
using StartupManagement;
using GalroNix.Windows.Forms.Ribbons;
using GalroNix.Windows.Forms.Ribbons.Commands;

namespace MainForms
{
    partial class MainWindow
    {
        private IContainer components = null;

        private RibbonTab startupManagerTab;
        private RibbonGroup startupManagerGroup;
        private RibbonButton showStartupManagerButton;
        private RibbonButton placeholderButton1;
        private RibbonButton placeholderButton2;
        private RibbonLabel controlItem;

        /// <summary>
        /// Releases the resources used by the form.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(MainWindow));
            this.startupManagerTab = new RibbonTab();
            this.startupManagerGroup = new RibbonGroup();
            this.showStartupManagerButton = new RibbonButton();
            this.placeholderButton1 = new RibbonButton();
            this.placeholderButton2 = new RibbonButton();
            this.controlItem = new RibbonLabel();
            ((ISupportInitialize)this.commandManager).BeginInit();
            ((ISupportInitialize)this.viewModelBindingSource).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ApplicationMenu.DropDown.Location = new Point(0, 0);
            this.ribbonControl.ApplicationMenu.DropDown.Name = EncodedStringCache.GetCachedString14();
            this.ribbonControl.ApplicationMenu.DropDown.Size = new Size(527, 79);
            this.ribbonControl.ApplicationMenu.DropDown.TabIndex = 0;
            this.ribbonControl.ApplicationMenu.Text = EncodedStringCache.GetCachedString15();
            this.ribbonControl.QuickAccessToolbar.Position = RibbonQuickAccessToolbarPosition.Bottom;
            this.ribbonControl.QuickAccessToolbar.Visible = false;
            this.ribbonControl.Tabs.Add(this.startupManagerTab);
            // 
            // viewModelBindingSource
            // 
            this.viewModelBindingSource.DataSource = typeof(StartupCommands);
            // 
            // startupManagerTab
            // 
            this.startupManagerTab.Groups.Add(this.startupManagerGroup);
            this.startupManagerTab.Key = EncodedStringCache.GetCachedString16();
            this.startupManagerTab.Name = EncodedStringCache.GetCachedString16();
            this.startupManagerTab.Text = EncodedStringCache.GetCachedString17();
            // 
            // startupManagerGroup
            // 
            this.startupManagerGroup.Items.Add(this.showStartupManagerButton);
            this.startupManagerGroup.Items.Add(this.placeholderButton1);
            this.startupManagerGroup.Items.Add(this.placeholderButton2);
            this.startupManagerGroup.Items.Add(this.controlItem);
            this.startupManagerGroup.Key = EncodedStringCache.GetCachedString18();
            this.startupManagerGroup.Name = EncodedStringCache.GetCachedString18();
            this.startupManagerGroup.Text = EncodedStringCache.GetCachedString19();
            // 
            // showStartupManagerButton
            // 
            this.commandManager.SetCommandBinding(this.showStartupManagerButton, new CommandBinding(this.viewModelBindingSource, EncodedStringCache.GetCachedString20()));
            this.showStartupManagerButton.Image = GalroNix.WeUninstaller.Presentation.Properties.Resources.StartupManager_32;
            this.showStartupManagerButton.Key = EncodedStringCache.GetCachedString21();
            this.showStartupManagerButton.MaxSizeMode = RibbonElementSizeMode.Large;
            this.showStartupManagerButton.MinSizeMode = RibbonElementSizeMode.Medium;
            this.showStartupManagerButton.Name = EncodedStringCache.GetCachedString21();
            this.showStartupManagerButton.SmallImage = GalroNix.WeUninstaller.Presentation.Properties.Resources.StartupManager_16;
            this.showStartupManagerButton.Text = EncodedStringCache.GetCachedString22();
            // 
            // placeholderButton1
            // 
            this.placeholderButton1.Key = EncodedStringCache.GetCachedString23();
            this.placeholderButton1.MaxSizeMode = RibbonElementSizeMode.Large;
            this.placeholderButton1.MinSizeMode = RibbonElementSizeMode.Medium;
            this.placeholderButton1.Name = EncodedStringCache.GetCachedString23();
            this.placeholderButton1.Text = EncodedStringCache.GetCachedString23();
            this.placeholderButton1.Visible = false;
            // 
            // placeholderButton2
            // 
            this.placeholderButton2.Key = EncodedStringCache.GetCachedString24();
            this.placeholderButton2.MaxSizeMode = RibbonElementSizeMode.Large;
            this.placeholderButton2.MinSizeMode = RibbonElementSizeMode.Medium;
            this.placeholderButton2.Name = EncodedStringCache.GetCachedString24();
            this.placeholderButton2.Text = EncodedStringCache.GetCachedString24();
            this.placeholderButton2.Visible = false;
            // 
            // controlItem
            // 
            this.controlItem.Key = EncodedStringCache.GetCachedString25();
            this.controlItem.Name = EncodedStringCache.GetCachedString25();
            this.controlItem.Text = EncodedStringCache.GetCachedString26();
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 600);
            this.Icon = (Icon)resources.GetObject(EncodedStringCache.GetCachedString27());
            this.Name = EncodedStringCache.GetCachedString28();
            ((ISupportInitialize)this.commandManager).EndInit();
            ((ISupportInitialize)this.viewModelBindingSource).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
