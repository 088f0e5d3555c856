/*
 * Single-method callback contract reporting a clicked list item by its position.
 */
namespace Standalone
{
	public interface IScheduleAdapterListener
	{
		void ListItemClicked (int position);
	}
}
