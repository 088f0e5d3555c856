// Stand-in for Java.IO.ISerializable: a Java object that can be written out.
namespace Java.IO
{
    public interface ISerializable : Android.Runtime.IJavaObject
    {
    }
}
