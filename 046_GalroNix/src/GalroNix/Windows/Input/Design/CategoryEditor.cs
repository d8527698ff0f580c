using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace GalroNix.Windows.Input.Design
{
	/// <summary>
	/// Represents the category editor in the IDE
	/// </summary>
	class CategoryEditor : UITypeEditor
	{
		/// <summary>
		/// Returns the editing style for this editor.
		/// </summary>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// The dropdown is only offered when there is an instance to read the command manager
			// from.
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
			if (wfes == null || context == null)
				return null;

			// The edited instance is expected to be a ViewCommand; its manager supplies the
			// actions whose categories are listed.
			Component testControl = (Component)context.Instance;

			ViewCommand vc = testControl as ViewCommand;

			ComponentCommandManager manager = vc.Manager;

			CategoryListBox catListBox = new CategoryListBox(manager.Actions, vc.Category, wfes);
			wfes.DropDownControl(catListBox);

			// If the dropdown closes without a click, the category passed in is returned
			// unchanged.
			return catListBox.SelectedCategory;
		}

		private class CategoryListBox : ListBox
		{
			ActionCollection actList;
			IWindowsFormsEditorService wfes = null;

			string _Category="";

			/// <summary>
			/// Intializes a new instance of <b>CategoryListBox</b> class.
			/// </summary>
			public CategoryListBox(ActionCollection actions, string category, IWindowsFormsEditorService wfes)
			{
				actList = actions;
				this.wfes = wfes;
				BorderStyle = BorderStyle.None;
				_Category = category;

				Hashtable htCategories = new Hashtable(5);

				foreach (ViewCommand ivc in actList)
				{
					// Empty categories are skipped, and the Hashtable keys drop duplicates, so
					// each category is listed once.
					if ((ivc.Category == String.Empty) || (htCategories.ContainsKey(ivc.Category)) == true)
						continue;

					htCategories.Add(ivc.Category, ivc.Category);
				}
			
				// Add the categories to the listbox
				foreach (string sCategory in htCategories.Values)
				{
					Items.Add(sCategory);
				}

				// Sorting before "No Category" is inserted keeps that entry at index 0 whatever
				// its alphabetical place.
				Sort();

				// Add an empty field
				Items.Insert(0, "No Category");

				// A category that is not in the list makes IndexOf return -1, which leaves nothing
				// selected.
				if (category == "")
					SelectedIndex = 0;
				else
					SelectedIndex = Items.IndexOf(category);

				Click += new EventHandler(CategoryListBox_Click);

			}

			void CategoryListBox_Click(object sender, EventArgs e)
			{
				// Index 0 is the "No Category" entry and maps back to an empty string, not to its
				// display text.
				if (SelectedIndex == 0)
				{
					_Category = "";
				}
				else
				{
					_Category = (string)Items[SelectedIndex];
				}

				if (wfes != null)
					wfes.CloseDropDown();
			}


			/// <summary>
			/// Gets the slected category
			/// </summary>
			public string SelectedCategory
			{
				get { return _Category; }
			}
		}
	}
}
