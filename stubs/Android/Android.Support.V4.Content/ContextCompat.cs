// Stands in for Android.Support.V4.Content.ContextCompat (support library v4). The project imports the namespace
// but calls none of its members.
namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
    }
}
