/*
 * Hosts view-model views in Windows Forms. ViewControlFormContainer takes the control behind a
 * view, grows the form so its client area matches that control's size, fills the form with it and
 * keeps the form caption and control text in step; its ViewModel forwards to the wrapped view.
 * DataCommandView is a user control whose command tool strip and context menu share one command
 * manager and binding source. On load it binds to a view model found among its ancestors if none
 * is bound yet, then puts its context menu on a target control, by default its parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Input;
using GalroNix.Windows.Views;
using GalroNix.Windows.Forms.Input.Controls;
using GalroNix.Framework;

namespace GalroNix.Windows.Forms.Views
{
    public class ViewControlFormContainer : FormWindow, IViewModelWindow
    {
        private IContainer components;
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "ViewControlFormContainer";
        }
        protected IViewModelView View;
        protected Control control;
        public ViewControlFormContainer(IViewModelView view)
        {
            InitializeComponent();

            this.View = view;
            this.control = ViewUtility.GetViewControl(view);

            // Measured before docking, while the control still has its own size: a control of
            // 300x200 in a 280x180 client area gives a difference of 20x20, which is added to the
            // form size.
            Size a = GalroNix.Drawing.SizeUtils.Substract(control.Size, this.ClientSize);
            Size = GalroNix.Drawing.SizeUtils.Add(Size, a);

            control.Dock = DockStyle.Fill;

            Text = control.Text;
            // Keeps the form caption following later text changes of the hosted control.
            control.TextChanged += new EventHandler(control_TextChanged);
            this.Controls.Add(control);
        }

        

        void control_TextChanged(object sender, EventArgs e)
        {
            Text = control.Text;
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // InitializeComponent sets Text before the constructor assigns control, so the
                // setter must allow it to be null.
                if (control != null)
                {
                    control.Text = value;
                }
                base.Text = value;
            }
        }


        public object ViewModel
        {
            get
            {
                return View.ViewModel;
            }
            set
            {
                View.ViewModel = value;
            }
        }

        #region IWindow Members

        /// <summary>
        /// Explicit interface event that forwards subscribers to the form's own Closed event.
        /// </summary>
        event EventHandler GalroNix.Windows.Views.IWindow.Closed
        {
            add { this.Closed += value; }
            remove { this.Closed -= value; }
        }

        #endregion
}

    [ViewSupport(typeof(ViewModelBase), ViewSupportType.Designtime)]
    public class DataCommandView : ViewModelCommandView
    {
        private Control contextTarget;
        /// <summary>
        /// Owns the context menu strip, which is never added to Controls, so Dispose releases it
        /// through this container.
        /// </summary>
        private IContainer components;
        protected internal WDataCommandsContextMenuStrip wContextMenuStrip1;
        private DataCommandsToolStrip dataCommandsToolStrip1;


        public DataCommandView()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Searches the ancestors only when nothing has been bound, so a data context bound
            // earlier is kept.
            if (!IsDataContextBound)
            {
                object viewModel = WinFormViewModelUtils.FindViewModelBindingFromAncestors(this.Parent);
                if (viewModel != null)
                {
                    BindDataContext(viewModel);
                }
            }

            if (ContextTarget == null)
            {
                ContextTarget = this.Parent;
            }
        }

        protected void BindDataContext(object dataContext)
        {
            // An empty data member binds the whole data context object rather than one of its
            // properties.
            DataBindings.Add(new Binding("DataContext", dataContext, "", true));
        }

        public Control ContextTarget
        {
            get { return this.contextTarget; }
            set
            {
                // Returns early on the same value so the menu is not assigned to that control
                // again.
                if (this.contextTarget == value)
                    return;

                this.contextTarget = value;
                if (this.contextTarget != null)
                {
                    this.contextTarget.ContextMenuStrip = Context;
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContextMenuStrip Context
        {
            get { return this.wContextMenuStrip1; }
        }
        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both strips use the inherited command manager and binding source, which stay inside
        /// BeginInit and EndInit until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wContextMenuStrip1 = new GalroNix.Windows.Forms.WDataCommandsContextMenuStrip(this.components);
            this.dataCommandsToolStrip1 = new DataCommandsToolStrip();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // wContextMenuStrip1
            // 
            this.wContextMenuStrip1.CommandManager = this.commandManager;
            this.wContextMenuStrip1.DataSource = this.viewModelBindingSource;
            this.wContextMenuStrip1.Name = "wContextMenuStrip1";
            this.wContextMenuStrip1.Size = new System.Drawing.Size(173, 246);
            // 
            // dataCommandsToolStrip1
            // 
            this.dataCommandsToolStrip1.CommandManager = this.commandManager;
            this.dataCommandsToolStrip1.DataSource = this.viewModelBindingSource;
            this.dataCommandsToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.dataCommandsToolStrip1.Name = "dataCommandsToolStrip1";
            this.dataCommandsToolStrip1.Size = new System.Drawing.Size(273, 25);
            this.dataCommandsToolStrip1.TabIndex = 4;
            this.dataCommandsToolStrip1.Text = "dataCommandsToolStrip1";
            // 
            // DataCommandView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.dataCommandsToolStrip1);
            this.Name = "DataCommandView";
            this.Size = new System.Drawing.Size(273, 49);
			((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewModelBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
			
        }

        #endregion
    }
}
