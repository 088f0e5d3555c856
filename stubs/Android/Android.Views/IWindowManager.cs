// Stand-in for Android.Views.IWindowManager: the screen's window manager.
namespace Android.Views
{
    public interface IWindowManager
    {
        Display DefaultDisplay { get; }
    }
}
