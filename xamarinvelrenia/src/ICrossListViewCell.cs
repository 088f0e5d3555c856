/*
 * Declares a list cell that refreshes itself from a position and an untyped item.
 */
using System;

namespace xamarinvelrenia
{
	public interface ICrossListViewCell
	{
		void UpdateCell (int position, Object obj);
	}
}
