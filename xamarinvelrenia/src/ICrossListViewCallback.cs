/*
 * Receives the section and row of a selected list entry.
 */
namespace xamarinvelrenia
{
	public interface ICrossListViewCallback
	{
		void ListRowSelected (int section, int row);
	}
}
