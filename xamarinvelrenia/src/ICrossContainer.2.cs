/*
 * Declares a view container that accepts child views and reports its position and child count.
 */
namespace xamarinvelrenia
{
	public interface ICrossContainer {
		void AddChild (ICrossView child);
		float PositionX { get; }
		float PositionY { get; }
		int ChildCount { get; }
	}
}
