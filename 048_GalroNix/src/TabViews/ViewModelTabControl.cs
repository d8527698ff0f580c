/*
 * A tab view for TabViewModel: a DataTabControl fills the control and is fed by the inherited
 * binding source through two bindings that update on property change. ViewModel narrows the
 * inherited property to TabViewModel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Controls.Tabs;
using ViewModelControls;

namespace TabViews
{
	[ViewSupport(typeof(TabViewModel))]
	public class ViewModelTabControl : DefaultViewModelControl
	{
		private System.ComponentModel.IContainer components = null;
		private DataTabControl tabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;

		public ViewModelTabControl()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.tabControl = new DataTabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// viewModelBindingSource
			// 
			this.viewModelBindingSource.DataSource = typeof(TabViewModel);
			// 
			// tabControl
			// 
			this.tabControl.DataViewProvider = this.viewModelBindingSource;
			this.tabControl.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.BindingProperty1(), this.viewModelBindingSource, ResourceStrings.BindingMember1(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.tabControl.DataBindings.Add(new System.Windows.Forms.Binding(ResourceStrings.BindingProperty2(), this.viewModelBindingSource, ResourceStrings.BindingProperty2(), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = ResourceStrings.TabControlName();
			this.tabControl.SelectedIndex = 0;
			this.tabControl.SelectedTabPage = null;
			this.tabControl.Size = new System.Drawing.Size(570, 435);
			this.tabControl.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.Location = new System.Drawing.Point(4, 21);
			this.tabPage1.Name = ResourceStrings.TabPage1Name();
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(562, 276);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = ResourceStrings.TabPage1Name();
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Location = new System.Drawing.Point(4, 21);
			this.tabPage2.Name = ResourceStrings.TabPage2Name();
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(192, 75);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = ResourceStrings.TabPage2Name();
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// ViewModelTabControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl);
			this.Name = ResourceStrings.ControlName();
			this.Size = new System.Drawing.Size(570, 435);
			this.Text = ResourceStrings.ControlText();
			((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
			this.ResumeLayout(false);
		}

		public new TabViewModel ViewModel
		{
			get
			{
				// A model of another type reads back as null.
				return base.ViewModel as TabViewModel;
			}
			set
			{
				base.ViewModel = value as IFormModel;
			}
		}
	}
}
