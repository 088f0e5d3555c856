// Stand-in for Android.Widget.IListAdapter (Mono.Android): an adapter for a ListView.
namespace Android.Widget
{
    public interface IListAdapter : IAdapter
    {
        bool IsEnabled(int position);
    }
}
