using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace GalroNix.Windows.Input.Design
{
	/// <summary>
	/// Represents the <see cref="ActionDesigner"/> class for extending the <see cref="ComponentCommandManager"/> components which has ObjectDependences.
	/// </summary>
	class ActionDesigner : ComponentDesigner
	{
		DesignerVerb dvExecute;
		ComponentCommandManager commandManager;

		public override void Initialize(IComponent component)
		{
			base.Initialize (component);
			// Any component this designer is attached to must be a ComponentCommandManager, or the
			// cast throws.
			commandManager = (ComponentCommandManager)component;
		}

		/// <summary>
		/// Initializes a new instance of the ActionDesigner class.
		/// </summary>
		public ActionDesigner()
		{
			// The verb is created once and reused by every Verbs call.
			dvExecute = new DesignerVerb("Action Designer", new EventHandler(OnExecute));
		}


		public override DesignerVerbCollection Verbs
		{
			get
			{
				return new DesignerVerbCollection(new DesignerVerb[] {dvExecute});
			}
		}

		public override void DoDefaultAction()
		{
			// Double-clicking the component opens the same designer window as the verb.
			OnExecute(null, null);
		}

		private void OnExecute(object sender, EventArgs e)
		{
			DsgnForm.ShowActionDesigner(commandManager);
		}

		public override System.Collections.ICollection AssociatedComponents
		{
			get
			{
				// Exposing the actions as associated components lets the designer handle them
				// together with the manager.
				return commandManager.Actions;
			}
		}
	}
}
