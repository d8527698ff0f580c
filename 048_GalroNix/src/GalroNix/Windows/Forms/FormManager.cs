using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalroNix.Framework;

namespace GalroNix.Windows.Forms
{
	public static class FormManager
	{
		/// <summary>
		/// Runs lazily: open forms are read as the caller iterates, not when this is called.
		/// </summary>
		public static IEnumerable<T> Enumerate<T>() where T : class
		{
			foreach (object formObject in Application.OpenForms)
			{
				if (formObject is T)
					yield return formObject as T;
			}
		}

		public static T Find<T>(Predicate<T> match) where T : class
		{
			// Returns the first match in Application.OpenForms order, or null when none matches.
			foreach (object form in Application.OpenForms)
			{
				T result = form as T;
				if (result != null)
				{
					if (match(result))
						return result;
				}
			}
			return null;            
		}
		
		public static T FindByUniqueKey<T>(object key)
			where T : class, IUniqueKeyProvider
		{
			return Find<T>(UniqueKeyUtility.Matcher<T>(key));
		}
		
        /// <summary>
        /// Performs show/hide actions depending on the visibility of the control.
        /// Usual use of the function is binding showing/hiding toolbars and contextual menus.
        /// The parameters can be passed using dinamic methods.
        /// </summary>
        /// <param name="control">Control to observe.</param>
        /// <param name="showAction">Action to show dependent controls.</param>
        /// <param name="hideAction">Action to hide dependent controls.</param>
        public static void BindVisibility(Control control, MethodInvoker showAction, MethodInvoker hideAction)
        {
            // Handlers are never detached, so the actions run for as long as the control lives.
            control.VisibleChanged += (sender, e) =>
                {
                    if (control.Visible)
                        showAction();
                    else
                        hideAction();
                };
            // The form, not the control, is hidden on close, so a control inside it also reports
            // hidden and the hide action runs.
            control.FindForm().FormClosed += new FormClosedEventHandler(control_FormClosed);
        }

        /// <summary>
        /// Performs show/hide actions depending on the visibility of the visible control.
        /// Default implementation.
        /// </summary>
        /// <param name="control">Control to observe.</param>
        /// <param name="showAction">Action to show dependent controls.</param>
        /// <param name="hideAction">Action to hide dependent controls.</param>
        public static void BindVisibility(Form control, MethodInvoker showAction, MethodInvoker hideAction)
        {
            control.VisibleChanged += (sender, e) =>
            {
                if (control.Visible)
                    showAction();
                else
                    hideAction();
            };
            // Hiding the closed form raises VisibleChanged, so the hide action also runs on close.
            control.FormClosed += new FormClosedEventHandler(control_FormClosed);
        }

        static void control_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((Control)sender).Visible = false;
        }

        /// <summary>
        /// Performs show/hide actions depending on the visibility of visible controls.
        /// </summary>
        /// <param name="showAction">Action to show dependent controls.</param>
        /// <param name="hideAction">Action to hide dependent controls.</param>
        /// <param name="items">Controls to observe.</param>
        public static void BindVisibility(MethodInvoker showAction, MethodInvoker hideAction, params Form[] items)        
        {
            // With no forms given, nothing is bound.
            foreach (Form item in items)
                BindVisibility(item, showAction, hideAction);
        }

        /// <summary>
        /// Performs show/hide actions depending on the visibility of visible controls.
        /// </summary>
        /// <param name="showAction">Action to show dependent controls.</param>
        /// <param name="hideAction">Action to hide dependent controls.</param>
        /// <param name="items">Controls to observe.</param>
        public static void BindVisibility(MethodInvoker showAction, MethodInvoker hideAction, params ContextMenuStrip[] items)
        {
            foreach (ContextMenuStrip item in items)
                BindVisibility(item, showAction, hideAction);
        }

        /// <summary>
        /// Performs show/hide actions depending on the visibility of visible controls.
        /// </summary>
        /// <param name="showAction">Action to show dependent controls.</param>
        /// <param name="hideAction">Action to hide dependent controls.</param>
        /// <param name="contextMenu">Controls to observe.</param>
        public static void BindVisibility(ContextMenuStrip contextMenu, MethodInvoker showAction, MethodInvoker hideAction)
        {
            // A context menu is tracked by Opened and Closed instead of VisibleChanged.
            contextMenu.Opened +=
                (sender, e) =>
                {
                    showAction();
                };
            contextMenu.Closed +=
                (sender, e) =>
                {
                    hideAction();
                };
        }
	}
}
