// Stand-in for Android.Content.IDialogInterfaceOnDismissListener: called when a dialog closes.
namespace Android.Content
{
    public interface IDialogInterfaceOnDismissListener
    {
        void OnDismiss(IDialogInterface dialog);
    }
}
