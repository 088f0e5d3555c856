// Stands in for Android.Support.V7.Util.DiffUtil (support library v7 recyclerview). The project imports the
// namespace but calls none of its members.
namespace Android.Support.V7.Util
{
    public static class DiffUtil
    {
    }
}
