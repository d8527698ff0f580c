/*
 * Design-time property editor that lets a ViewCommand property be picked from a drop-down of the
 * actions held by the ComponentCommandManager extending the edited component. EditValue fills an
 * ActionListBox with a "None" entry followed by every action, shows it through the Windows Forms
 * editor service and returns what the user chose. The list box records a click and closes the
 * drop-down; choosing "None" returns null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using GalroNix.Windows.Forms.Design;

namespace GalroNix.Windows.Input.Design
{
	/// <summary>
	/// Represents the <see cref="ActionEditor"/> editor in the IDE
	/// </summary>
	class ActionEditor : UITypeEditor
	{
		/// <summary>
		/// The drop-down style is offered only when there is an instance to edit; otherwise the
		/// base style is used.
		/// </summary>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			if (context != null && context.Instance != null)
				return UITypeEditorEditStyle.DropDown;
			else
				return base.GetEditStyle (context);
		}

		/// <summary>
		/// Edits the given object value using this editor, using the specified service provider and context.
		/// </summary>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService wfes = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			// Without the editor service or a context nothing can be shown, so null is returned.
			if (wfes == null || context == null)
				return null;

			ComponentCommandManager extender = DesignerUtility.GetExtender<ComponentCommandManager>(context);
			// Check for other error conditions
			if (extender.Actions.Count == 0)
			{
				return null;
			}

			ActionListBox ActionBox = new ActionListBox(extender.Actions, (ViewCommand)value, wfes);

			wfes.DropDownControl(ActionBox);

			// If the drop-down closes without a click, the command passed in is returned
			// unchanged.
			return ActionBox.SelectedViewCommand;
		}

		private class ActionListBox : ListBox
		{
			ActionCollection actList;
			IWindowsFormsEditorService wfes = null;

			ViewCommand _ViewCommand;

			public ActionListBox(ActionCollection actions, ViewCommand viewCommand, IWindowsFormsEditorService wfes)
			{
				actList = actions;
				this.wfes = wfes;
				BorderStyle = BorderStyle.None;
				_ViewCommand = viewCommand;

				Items.Add("None");
				// Add the actions to the listbox
				foreach (ViewCommand ivc in actList)
				{
					Items.Add(ivc);
				}

				// Index 0 is the "None" entry, so a null command selects it; a command not in the
				// list gives IndexOf -1, which leaves nothing selected.
				if (viewCommand == null)
					SelectedIndex = 0;
				else
					SelectedIndex = Items.IndexOf(viewCommand);

				Click += new System.EventHandler(ActionListBox_Click);
			}

			private void ActionListBox_Click(object sender, System.EventArgs e)
			{
				if (SelectedIndex == 0)
				{
					_ViewCommand = null;
				}
				else
				{
					_ViewCommand = (ViewCommand)Items[SelectedIndex];
				}

				if (wfes != null)
					wfes.CloseDropDown();
			}

			public ViewCommand SelectedViewCommand
			{
				get { return _ViewCommand; }
			}
		}
	}
}
