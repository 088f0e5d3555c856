/*
 * Callback contract with one method for each dialog button, positive and negative.
 */
namespace Standalone
{
	public interface IIfitDialogCallbacks
	{
		void PositiveButtonClick ();
		void NegativeButtonClick ();
	}
}
