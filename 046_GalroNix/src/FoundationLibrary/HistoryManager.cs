namespace FoundationLibrary
{
	/// <summary>
	/// State history of objects of type T: the states kept in a <see cref="StateHistoryList{T}"/>
	/// and a navigator that moves through them.
	/// </summary>
	public class HistoryManager<T> where T : class
	{
		private readonly HistoryStateNavigator<T> navigator;
		private readonly StateHistoryList<T> states;
		private readonly HistoryManageLocker locker;

		public HistoryManager(HistoryStateNavigator<T> navigator, StateHistoryList<T> states, HistoryManageLocker locker)
		{
			this.navigator = navigator;
			this.states = states;
			this.locker = locker;
		}
	}

	/// <summary>
	/// Moves through the states of a <see cref="HistoryManager{T}"/>.
	/// </summary>
	public class HistoryStateNavigator<T> where T : class
	{
	}

	/// <summary>
	/// The states kept.
	/// </summary>
	public class StateHistoryList<T> : System.Collections.Generic.List<T> where T : class
	{
		public StateHistoryList(int capacity)
			: base(capacity)
		{
		}
	}
}
