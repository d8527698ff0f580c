using System.Drawing;

namespace FoundationLibrary
{
	/// <summary>
	/// What an auto-move handler moves: the bounds watched, the pointer position and one step of
	/// movement in each direction.
	/// </summary>
	public interface IAutoMoveBoundsAdaptor
	{
		Rectangle Bounds { get; }
		Point CurrentPosition { get; }
		void MoveLeft();
		void MoveRight();
		void MoveTop();
		void MoveBottom();
	}

	/// <summary>
	/// An adaptor that can move several steps at once.
	/// </summary>
	public interface IAutoMoveBoundsStepAdaptor : IAutoMoveBoundsAdaptor
	{
		void MoveLeft(int steps);
		void MoveRight(int steps);
		void MoveTop(int steps);
		void MoveBottom(int steps);
	}
}
