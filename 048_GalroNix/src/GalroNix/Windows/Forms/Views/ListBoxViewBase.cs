/*
 * Base view that fills the area under the inherited commandViewContainer1 with a WListBox docked
 * to fill. The list box gets child index 0, so docking fits it into the space the container
 * leaves. Derived views work with the list through the protected wListBox1 field.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace GalroNix.Windows.Forms.Views
{
    /// <summary>
    /// Base class for list box views.
    /// </summary>
    public class ListBoxViewBase : ViewModelControlWithCommand
    {
        public ListBoxViewBase()
        {
            InitializeComponent();
        }

		#region Component Designer

		private IContainer components = null;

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
            this.wListBox1 = new GalroNix.Windows.Forms.WListBox();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // commandViewContainer1
            // 
            this.commandViewContainer1.Size = new System.Drawing.Size(568, 35);
            // 
            // wListBox1
            // 
            this.wListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wListBox1.FormattingEnabled = true;
            this.wListBox1.ItemHeight = 12;
            this.wListBox1.Location = new System.Drawing.Point(0, 35);
            this.wListBox1.Name = "wListBox1";
            this.wListBox1.Size = new System.Drawing.Size(568, 268);
            this.wListBox1.TabIndex = 5;
            // 
            // ItemsListBoxView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wListBox1);
            this.Name = "ItemsListBoxView";
            this.Size = new System.Drawing.Size(568, 314);
            this.Controls.SetChildIndex(this.commandViewContainer1, 0);
            this.Controls.SetChildIndex(this.wListBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Created and docked in InitializeComponent, so it is set once the constructor returns.
        /// </summary>
        protected WListBox wListBox1;

		#endregion
	}
}
