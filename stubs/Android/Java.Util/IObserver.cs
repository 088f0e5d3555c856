// Stands in for Java.Util.IObserver (Mono.Android): hears an Observable change.
namespace Java.Util
{
    public interface IObserver : Android.Runtime.IJavaObject
    {
        void Update(Observable observable, Java.Lang.Object data);
    }
}
