// Stand-in for Android.App.IntentFilterAttribute: the actions/categories/data an activity answers.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataMimeType { get; set; }
        public string DataScheme { get; set; }
        public string DataHost { get; set; }
        public string Label { get; set; }
        public int Priority { get; set; }
    }
}
