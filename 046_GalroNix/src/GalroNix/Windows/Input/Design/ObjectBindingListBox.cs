/*
 * Drop-down list used with a Windows Forms editor service to pick an object binding. It shows two
 * sentinel entries, then the bindings found for the source, sorted by DataMember. A click records
 * the choice and closes the drop-down, and SelectedBinding returns it.
 */
using System;
using System.Reflection.Emit;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using GalroNix.Framework.Collections;
using GalroNix.Windows.Forms.Data;

namespace GalroNix.Windows.Input.Design
{
	class ObjectBindingListBox : ListBox
	{
		BindingSource bindingSource;
		/// <summary>
		/// Null and Custom are shared sentinels compared by reference. Picking Null yields a null
		/// binding, while Custom is returned as itself.
		/// </summary>
		public static ObjectBinding Null = new ObjectBinding(null, "(none)");
		public static ObjectBinding Custom = new ObjectBinding(null, "(custom)");
		IWindowsFormsEditorService wfes;
		ObjectBinding currentBinding;

		public ObjectBindingListBox(BindingSource bindingSource, ObjectBinding currentBinding, Type objectType, IWindowsFormsEditorService wfes)
		{
			this.bindingSource = bindingSource;
			this.wfes = wfes;
			BorderStyle = BorderStyle.None;
			this.currentBinding = currentBinding;

			Items.Add(Null);
			Items.Add(Custom);

			List<ObjectBinding> bindings = ObjectBinding.GetBindings(bindingSource, objectType);
			bindings.Sort(delegate(ObjectBinding a, ObjectBinding b)
			{
				return String.Compare(a.DataMember, b.DataMember);
			});
			foreach (ObjectBinding binding in bindings)
			{
				Items.Add(binding);
			}
			// Allows twenty pixels per row, counting the two sentinels, kept between 10 and 600:
			// three bindings give 100, forty give 600.
			Size = new Size(300, Math.Min(600, Math.Max(10, (bindings.Count + 2) * 20)));

			if (currentBinding == null)
			{
				SelectedIndex = 0;
			}
			else
			{
				// The sentinels are not searched, so only a matching real binding is selected
				// here.
				SelectedItem = bindings.Find(delegate(ObjectBinding e){return e.IsEqualBinding(currentBinding); });
			}

			Click += new EventHandler(ActionListBox_Click);
		}

		private void ActionListBox_Click(object sender, EventArgs e)
		{
			if (SelectedItem == Null)
			{
				currentBinding = null;
			}
			else
			{
				currentBinding = (ObjectBinding)SelectedItem;
			}

			if (wfes != null)
			{
				wfes.CloseDropDown();
			}
		}

        public ObjectBinding SelectedBinding
        {
            get
            {
                return currentBinding;
            }
        }
	}
}
