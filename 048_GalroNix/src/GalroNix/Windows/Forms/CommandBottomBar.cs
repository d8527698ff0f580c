/*
 * Builds a bottom bar with a left flow panel and a right-to-left flow panel that holds the OK,
 * Cancel and Close buttons, and UseCloseButton switches between the OK/Cancel pair and the lone
 * Close button. When the bar gets a parent, it can set the owning form's AcceptButton and
 * CancelButton to its buttons. If AutoCommandBinding is on and the parent is a ViewModelFormCommon
 * or ViewModelControlCommon, it also binds the buttons to that parent's named commands.
 * OnParentChanged and the property setters are the points that rerun this wiring, and
 * commandBindingOwner records which parent was bound.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using GalroNix.Drawing;
using GalroNix.Windows.Forms.Views;

namespace GalroNix.Windows.Forms
{
	[Designer("GalroNix.Windows.Forms.Design.CompositeControlDesigner")]
	public class CommandBottomBar : UserControl
	{
		private System.ComponentModel.IContainer components;
		protected WButton buttonCancel;
		protected WButton buttonOK;
		protected WButton buttonClose;
		protected WFlowLayoutPanel flowLayoutPanelLeft;
		protected WFlowLayoutPanel flowLayoutPanelRight;
		private bool m_AutoCommandBinding;
		private bool m_UseCloseButton;
		/// <summary>
		/// Holds the parent that last received command bindings, so the same parent is not bound
		/// twice and the unbinding branch knows which parent to clear.
		/// </summary>
		private Control commandBindingOwner;
		/// <summary>
		/// Starts true, matching the DefaultValue(true) on AutoWireAcceptCancel, so a new bar wires
		/// the form's accept and cancel buttons as soon as it is parented.
		/// </summary>
		private bool m_AutoWireAcceptCancel=true;

		public CommandBottomBar()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// InitializeComponent makes only the left panel transparent, so the right panel gets
			// the same background here.
			flowLayoutPanelRight.BackColor=Color.Transparent;
		}


		/// <summary>
		/// The property is write-only, and assigning false does nothing, so it can turn double
		/// buffering on but never off.
		/// </summary>
		public bool CustomPaintEnabled
		{
			set
			{
				if(value==true)
				{
					this.DoubleBuffered=true;
				}
			}
		}


        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

			// The whole surface is invalidated on resize only when double buffering is on.
			if(DoubleBuffered)
			{
				this.Invalidate();
			}

            // Forces the docked panels to be laid out again for the new size.
            PerformLayout();
        }


        [DefaultValue(false)]
		public bool AutoCommandBinding
		{
			get { return m_AutoCommandBinding; }
			set
			{
				if(m_AutoCommandBinding==value)
				{
					return;
				}
				
				m_AutoCommandBinding=value;

				// Rerunning the binding here makes turning the property on bind the current parent
				// and turning it off clear the bindings on the remembered owner.
				TryBindCommand();
			}
		}
		

		[DefaultValue(false)]
		public bool UseCloseButton
		{
			get { return m_UseCloseButton; }
			set
			{
				if(m_UseCloseButton==value)
				{
					return;
				}
				
				m_UseCloseButton=value;

				// Only button visibility changes here, so existing form wiring and command
				// bindings stay as they were until the parent or another setter triggers them
				// again.
				if(value==true)
				{
					OKButton.Visible=false;
					CancelButton.Visible=false;
					CloseButton.Visible=true;
				}
				else
				{
					OKButton.Visible=true;
					CancelButton.Visible=true;
					CloseButton.Visible=false;
				}
			}
		}
		

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[CompositeDesignMode]
		public WFlowLayoutPanel LeftPanel
		{
			get { return flowLayoutPanelLeft; }
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[CompositeDesignMode]
		public WFlowLayoutPanel RightPanel
		{
			get { return flowLayoutPanelRight; }
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[CompositeDesignMode]
		public WButton OKButton
		{
			get { return buttonOK; }
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[CompositeDesignMode]
		public WButton CloseButton
		{
			get { return buttonClose; }
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[CompositeDesignMode]
		public WButton CancelButton
		{
			get { return buttonCancel; }
		}
		
		/// <summary>
		/// when this control is added to a parent form, wire up the OK and Cancel buttons to the form
		/// </summary>
		/// <param name="e"></param>
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			// Command binding runs before the form's accept and cancel buttons are wired, and both
			// use the new Parent.
			TryBindCommand();
            UpdateWireAcceptCancel();			
		}
		
		/// <summary>
		/// When set, the default button and cancel button of the form are automatically set to OkButton and CancelButton
		/// </summary>
		[DefaultValue(true)]
		public bool AutoWireAcceptCancel
		{
			get { return m_AutoWireAcceptCancel; }
			set 
			{
				if(m_AutoWireAcceptCancel==value)
				{
					return;
				}
				m_AutoWireAcceptCancel=value;
				UpdateWireAcceptCancel();
			}
		}

		private void UpdateWireAcceptCancel()
		{
			if(AutoWireAcceptCancel)
			{
				WireAcceptCancel();
			}
			else
			{
				UnWireAcceptCancel();
			}
		}


		private void WireAcceptCancel()
		{
			if(this.Parent!=null)
			{
				Form form=this.Parent.FindForm();
				if(form!=null)
				{
					if(UseCloseButton==false)
					{
						form.AcceptButton=OKButton;
						form.CancelButton=CancelButton;
					}
					else
					{
						form.CancelButton=CloseButton;
					}
				}
			}
		}


		private void UnWireAcceptCancel()
		{
			if(this.Parent!=null)
			{
				Form form=this.Parent.FindForm();
				if(form!=null)
				{
					// Each form button is cleared only if it still points at one of this bar's
					// buttons, so buttons the form set to other controls are kept.
					if(form.AcceptButton==OKButton)
					{
						form.AcceptButton=null;
					}
					if(form.CancelButton==CancelButton)
					{
						form.CancelButton=null;
					}
					if(form.CancelButton==CloseButton)
					{
						form.CancelButton=null;
					}
				}
			}
		}


		private void TryBindCommand()
		{
			if(AutoCommandBinding==true)
			{
				if(DesignMode==false)
				{
					// The form and control checks are separate, but once the first sets
					// commandBindingOwner to Parent, the second condition fails for that same
					// parent.
					if((Parent is ViewModelFormCommon)&&(commandBindingOwner!=Parent))
					{
						commandBindingOwner=Parent;

						if(UseCloseButton==true)
						{
							((ViewModelFormCommon)Parent).SetCommandBinding(CloseButton,"CommandClose");
						}
						else
						{
							((ViewModelFormCommon)Parent).SetCommandBinding(OKButton,"CommandOK");
							((ViewModelFormCommon)Parent).SetCommandBinding(CancelButton,"CommandCancel");
						}
					}

					if((Parent is ViewModelControlCommon)&&(commandBindingOwner!=Parent))
					{
						commandBindingOwner=Parent;
						
						if(UseCloseButton==true)
						{
							((ViewModelControlCommon)Parent).SetCommandBinding(CloseButton,"CommandClose");
						}
						else
						{
							((ViewModelControlCommon)Parent).SetCommandBinding(OKButton,"CommandOK");
							((ViewModelControlCommon)Parent).SetCommandBinding(CancelButton,"CommandCancel");
						}
					}
				}
			}
			else
			{
				// Bindings are removed from the remembered owner rather than the current Parent,
				// because the bar may have moved since it was bound.
				if(commandBindingOwner!=null)
				{
					if(commandBindingOwner is ViewModelFormCommon)
					{
						((ViewModelFormCommon)commandBindingOwner).SetCommandBinding(OKButton,null);
						((ViewModelFormCommon)commandBindingOwner).SetCommandBinding(CancelButton,null);
						commandBindingOwner=null;
					}
					
					if(commandBindingOwner is ViewModelControlCommon)
					{
						((ViewModelControlCommon)commandBindingOwner).SetCommandBinding(OKButton,null);
						((ViewModelControlCommon)commandBindingOwner).SetCommandBinding(CancelButton,null);
						commandBindingOwner=null;
					}				
				}
			}
		}

		#region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		/// <summary>
		/// InitializeComponent calls this factory for all three buttons from the constructor, so an
		/// override in a derived class runs before that class's own constructor body.
		/// </summary>
		protected virtual WButton CreateButton()
		{
			return new WButton();
		}
		
		
		/// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanelLeft = new GalroNix.Windows.Forms.WFlowLayoutPanel();
            this.flowLayoutPanelRight = new GalroNix.Windows.Forms.WFlowLayoutPanel();
            this.buttonCancel = this.CreateButton();
            this.buttonOK = this.CreateButton();
            this.buttonClose = this.CreateButton();
            this.flowLayoutPanelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanelLeft
            // 
            this.flowLayoutPanelLeft.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanelLeft.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelLeft.Name = "FlowLayoutPanelLeft";
            this.flowLayoutPanelLeft.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.flowLayoutPanelLeft.Size = new System.Drawing.Size(177, 49);
            this.flowLayoutPanelLeft.TabIndex = 3;
            this.flowLayoutPanelLeft.VertialAlignment = GalroNix.Drawing.VAlignment.VACenter;
            // 
            // flowLayoutPanelRight
            // 
            this.flowLayoutPanelRight.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelRight.Controls.Add(this.buttonOK);
            this.flowLayoutPanelRight.Controls.Add(this.buttonClose);
            this.flowLayoutPanelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanelRight.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelRight.Location = new System.Drawing.Point(360, 0);
            this.flowLayoutPanelRight.Name = "FlowLayoutPanelRight";
            this.flowLayoutPanelRight.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.flowLayoutPanelRight.Size = new System.Drawing.Size(253, 49);
            this.flowLayoutPanelRight.TabIndex = 2;
            this.flowLayoutPanelRight.VertialAlignment = GalroNix.Drawing.VAlignment.VACenter;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.GlowColor = System.Drawing.Color.Yellow;
            this.buttonCancel.Location = new System.Drawing.Point(165, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.GlowColor = System.Drawing.Color.Yellow;
            this.buttonClose.Location = new System.Drawing.Point(165, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 25);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Visible = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.GlowColor = System.Drawing.Color.Yellow;
            this.buttonOK.Location = new System.Drawing.Point(84, 12);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            // 
            // CommandBottomBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanelLeft);
            this.Controls.Add(this.flowLayoutPanelRight);
            this.Name = "CommandBottomBar";
            this.Size = new System.Drawing.Size(613, 49);
            this.flowLayoutPanelRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

	}
}
