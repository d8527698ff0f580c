namespace FoundationLibrary
{
	/// <summary>
	/// State of an <see cref="AutoActionManager"/>.
	/// </summary>
	public enum AutoActionState
	{
		Stop,
		Running,
		Waiting,
		Triggering
	}
}
