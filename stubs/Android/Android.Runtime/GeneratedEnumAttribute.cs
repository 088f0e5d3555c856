// Stands in for Android.Runtime.GeneratedEnumAttribute (Mono.Android): marks a parameter whose enum type was made
// from Java int constants.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }
}
