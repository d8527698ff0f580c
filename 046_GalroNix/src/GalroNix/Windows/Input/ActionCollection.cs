/*
 * Typed list of ViewCommand objects that reports each addition and removal to its owning
 * ComponentCommandManager.
 */
using System.Collections;

namespace GalroNix.Windows.Input
{
	public class ActionCollection : CollectionBase
	{
		ComponentCommandManager manager;

		internal ActionCollection(ComponentCommandManager componentCommandManager)
		{
			manager = componentCommandManager;
		}

		public ViewCommand this[int index]
		{
			get { return ((ViewCommand)(List[index])); }
			set { List[index] = value; }
		}

		public int IndexOf(ViewCommand viewCommand)
		{
			return List.IndexOf(viewCommand);
		}

		public bool Contains(ViewCommand viewCommand)
		{
			return List.Contains(viewCommand);
		}

		public int Add(ViewCommand viewCommand)
		{
			// A command already present keeps its index, and the manager is not told again.
			if (Contains(viewCommand) == true)
			{
				return IndexOf(viewCommand);
			}

			int index = List.Add(viewCommand);
			manager.OnAddCommand(viewCommand);

			return index;
		}

		public void Remove(ViewCommand viewCommand)
		{
			// Removal detaches the command from its design container, then from the manager, then
			// from this list, and finally disposes it.
			if (viewCommand.Site != null && viewCommand.Site.Container != null)
			{
				viewCommand.Site.Container.Remove(viewCommand);
			}

			manager.OnRemoveAction(viewCommand);

			viewCommand.Manager = null;

			List.Remove(viewCommand);

			viewCommand.Dispose();
		}

		public new void Clear()
		{
			// Removes from the end, so each item goes through the same Remove teardown.
			while (Count > 0)
			{
				int i = Count - 1;
				Remove(this[i]);
			}
		}
	}
}
