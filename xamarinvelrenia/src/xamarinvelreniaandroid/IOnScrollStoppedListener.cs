/*
 * Notifies a listener when a StoppingHorizontalScrollView stops scrolling, passing that view.
 */
namespace xamarinvelreniaandroid
{
	public interface IOnScrollStoppedListener
	{
		void OnScrollStopped(StoppingHorizontalScrollView scrollView); 
	}
}
