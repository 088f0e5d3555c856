// Stands in for Android.Widget.ICheckable (Mono.Android): a view that can be checked.
namespace Android.Widget
{
    public interface ICheckable : Android.Runtime.IJavaObject
    {
        bool Checked { get; set; }
        void Toggle();
    }
}
