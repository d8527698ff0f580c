using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using GalroNix.Windows.Forms.Data;

namespace GalroNix.Windows.Input.Design
{
	/// <summary>
	/// Design-time editor of an ObjectBinding: a drop-down list of the members of type TMember
	/// of the command source that the TProvider of the edited object holds.
	/// </summary>
	public class CommandSourceMemberObjectBindingEditor<TProvider, TMember> : UITypeEditor
		where TProvider : class, ICommandSourceProvider
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			var wfes = provider == null ? null : provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			TProvider owner = GetProvider(context);
			if (wfes == null || owner == null || owner.CommandSource == null)
				return value;

			var listBox = new ObjectBindingListBox(owner.CommandSource, value as ObjectBinding, typeof(TMember), wfes);
			wfes.DropDownControl(listBox);
			return listBox.SelectedBinding;
		}

		/// <summary>
		/// The provider is the edited object itself, the extender provider of the edited property,
		/// or the first property of the edited object that holds one.
		/// </summary>
		private static TProvider GetProvider(ITypeDescriptorContext context)
		{
			if (context == null || context.Instance == null)
				return null;
			TProvider owner = context.Instance as TProvider;
			if (owner != null)
				return owner;
			if (context.PropertyDescriptor != null)
			{
				var extender = context.PropertyDescriptor.Attributes[typeof(ExtenderProvidedPropertyAttribute)] as ExtenderProvidedPropertyAttribute;
				if (extender != null && extender.Provider is TProvider)
					return (TProvider)extender.Provider;
			}
			foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(context.Instance))
			{
				if (typeof(TProvider).IsAssignableFrom(property.PropertyType))
				{
					owner = property.GetValue(context.Instance) as TProvider;
					if (owner != null)
						return owner;
				}
			}
			return null;
		}
	}
}
