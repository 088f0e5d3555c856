/*
 * Supplies a list view with section and row counts, row heights, cell keys and optional section
 * headers, and fills each row's cell through PopulateListRow.
 */
namespace xamarinvelrenia
{
	public interface ICrossListViewSource
	{
		int NumberOfRowsInSection (int section); 

		int NumberOfSectionsInList ();

		float HeightForRowInList (int section, int row);

		string GetKeyForCell (int section, int row);

		void PopulateListRow (int section, int row, ICrossListViewCell listCell);

		bool HasSectionHeader ();

		CrossContainer SectionHeader (int section);

		float SectionHeaderHeight (int section);
	}
}
