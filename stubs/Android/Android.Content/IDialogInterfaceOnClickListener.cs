// Stand-in for Android.Content.IDialogInterfaceOnClickListener (Mono.Android): hears a tap on a dialog button.
using Android.Runtime;

namespace Android.Content
{
    public interface IDialogInterfaceOnClickListener : IJavaObject
    {
        void OnClick(IDialogInterface dialog, int which);
    }
}
