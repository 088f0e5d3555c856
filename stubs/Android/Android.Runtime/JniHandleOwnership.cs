// Stand-in for Android.Runtime.JniHandleOwnership (Mono.Android): how a wrapper takes a JNI handle.
namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }
}
