/*
 * Provides view-model controls that are not the main view, and a command view that passes itself,
 * its Owner and MainMenu to ToolStripUtility on load and whenever Owner changes after load. It
 * picks the tool-strip overload for a ToolStripContainer or ToolStripPanel owner and the generic
 * control overload for any other owner. Nothing happens in design mode or without an owner, and if
 * no child control is visible afterward, the view hides itself.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System;

namespace GalroNix.Windows.Forms.Views
{
	/// <summary>
	/// Not the owner of the view model.	
	/// </summary>
	public class ViewModelControlNonMainCommon : ViewModelControlCommon
	{
		protected override bool IsMainView
		{
			get { return false; }
		}
	}

	public class ViewModelCommandView : ViewModelControlNonMainCommon
	{
		#region Owner

		Control owner;
		[DefaultValue(null)]			
		public Control Owner
		{
			get { return owner; }
			set
			{
				if (owner == value) 
					return;
				owner = value;
				// Before load, OnLoad performs the move instead.
				if (IsLoaded)
				{
					MoveControls();
				}
			}
		}

		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			MoveControls();
		}
		
		[DefaultValue(null)]
		public MenuStrip MainMenu
		{
			get;
			set;
		}

		protected void MoveControls()
		{
			if (!DesignMode && owner != null)
			{
				if (owner is ToolStripContainer)
				{
					Forms.ToolStripUtility.MoveToolStrips(this, owner as ToolStripContainer, MainMenu);
				}
				else if (owner is ToolStripPanel)
				{
					Forms.ToolStripUtility.MoveToolStrips(this, owner as ToolStripPanel, MainMenu);
				}
				else
				{
					Forms.ToolStripUtility.MoveControls<Control>(this, owner, MainMenu);
				}
				if (!HasVisibleControl)
					this.Visible = false;
			}
		}

		bool HasVisibleControl
		{
			get
			{
				foreach (Control c in Controls)
				{
					if (c.Visible)
						return true;
				}
				return false;
			}
		}
	}

	public class CommandViewDesignContainer : ViewModelCommandView
	{
		
	}
}
