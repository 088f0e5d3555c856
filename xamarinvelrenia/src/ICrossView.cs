/*
 * Declares access to an Android view held inside a cross-platform view, chosen by an index.
 */
using Android.Views;

namespace xamarinvelrenia
{
	public interface ICrossView 
	{
		View GetContainedView (int index = -1);
	}
}
