/*
 * Position and child-adding members of a container view, which CrossContainer implements on a
 * RelativeLayout.
 */
namespace xamarinvelrenia
{
	public interface ICrossContainer
	{
		float PositionX{ get;  }
		float PositionY{ get; }

		void AddChild (ICrossView child);

		int  ChildCount { get; }
	}
}
