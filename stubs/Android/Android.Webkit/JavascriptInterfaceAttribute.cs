// Stands in for Android.Webkit.JavascriptInterfaceAttribute (Mono.Android): marks a method a page's script may call.
using System;

namespace Android.Webkit
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class JavascriptInterfaceAttribute : Attribute
    {
    }
}
