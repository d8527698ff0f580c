/*
 * Assembles a HistoryManager for any reference type from a fresh HistoryStateNavigator and a
 * StateHistoryList built with 10, passing null as the manager's third argument; each call returns
 * new, unshared instances.
 */
using System.Windows.Forms;
using GalroNix.Windows;

namespace FoundationLibrary
{
	public class HistoryManagerProvider
	{
		/// <summary>
		/// Return <see cref="HistoryManager"/> that use browsing history model.
		/// </summary>
		public static HistoryManager<T> GetStateHistoryManager<T>() where T : class
		{
			HistoryStateNavigator<T> navigator = new HistoryStateNavigator<T>();

			StateHistoryList<T> stateHistoryList = new StateHistoryList<T>(10);

			HistoryManager<T> manager = new HistoryManager<T>(navigator, stateHistoryList, null);

			return manager;
		}
	}
}
