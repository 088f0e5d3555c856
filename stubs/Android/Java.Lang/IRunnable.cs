// Stand-in for Java.Lang.IRunnable: a unit of work to run.
namespace Java.Lang
{
    public interface IRunnable : Android.Runtime.IJavaObject
    {
        void Run();
    }
}
