// Stand-in for Android.Content.IDialogInterfaceOnClickListener: a dialog button's click callback.
namespace Android.Content
{
    public interface IDialogInterfaceOnClickListener : Android.Runtime.IJavaObject
    {
        void OnClick(IDialogInterface dialog, int which);
    }
}
