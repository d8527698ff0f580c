/*
 * Design-time editor for ObjectBinding values that hands the actual editing UI to an inner editor
 * created by DesignBindingProxy. EditValue converts the ObjectBinding into the inner editor's
 * object form and caches that form per binding. It then runs the inner editor and turns the result
 * back into a new ObjectBinding, or into null.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using GalroNix.Framework.Collections;
using GalroNix.Windows.Forms.Design;

namespace GalroNix.Windows.Forms.Data.Design
{
	/// <summary>
	/// 控件绑定源编辑器。
	/// </summary>
	public class ObjectBindingEditor : UITypeEditor
	{
		private UITypeEditor internalEditor;

		/// <summary>
		/// 初始实例。
		/// </summary>
		public ObjectBindingEditor()
		{
			internalEditor = DesignBindingProxy.CreateEditor();
		}

		public ExDictionary<ObjectBinding, object> caches = new ExDictionary<ObjectBinding, object>();

		public static object  CreateInternalObject(ObjectBinding binding)
		{
			if (binding == null)
			{
				return DesignBindingProxy.Null;
			}

			return DesignBindingProxy.CreateInternalObject(binding.DataSource, binding.DataMember);
		}




		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			ObjectBinding originalValue = value as ObjectBinding;
			object originalObject = CreateInternalObject(originalValue);

			if (originalValue == null)
			{
				originalObject = DesignBindingProxy.Null;
			}
			else
			{

				// Reuses the inner object built for this binding earlier; a null result counts as
				// a miss and is filled in below.
				originalObject = caches.TryGetValue(originalValue);

			}

			if (originalObject == null)
			{
				originalObject = CreateInternalObject(originalValue);
				caches[originalValue] = originalObject;
			}

			DesignBindingProxy editorValue = new DesignBindingProxy(internalEditor.EditValue(context, provider, originalObject));

			if (editorValue.IsNull)
			{
				return null;
			}
			else
			{
				// A new ObjectBinding is built from the data source and member, so it is not the
				// key cached above.
				return new ObjectBinding(editorValue.DataSource, editorValue.DataMember);
			}
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return internalEditor.GetEditStyle(context);
		}

		public override bool IsDropDownResizable
		{
			get
			{
				return internalEditor.IsDropDownResizable;
			}
		}
	}
}
