// Stand-in for Android.Text.IEditable: a text view's editable text.
namespace Android.Text
{
    public interface IEditable
    {
        int Length();
        string ToString();
    }
}
