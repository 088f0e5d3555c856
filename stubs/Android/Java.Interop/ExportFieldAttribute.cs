// Stands in for Java.Interop.ExportFieldAttribute (Mono.Android.Export): a static method whose value Java sees as a
// static field of that name (e.g. a parcelable's CREATOR).
using System;

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class ExportFieldAttribute : Attribute
    {
        public ExportFieldAttribute(string name) { Name = name; }

        public string Name { get; }
    }
}
