// Stand-in for Android.App.ActivityAttribute: an activity's manifest entry (label, launcher, launch mode...).
using System;

namespace Android.App
{
    /// <summary>
    /// Inherited keeps its default of true here, so a subclass reads its base's entry; Mono.Android
    /// declares it false.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public string Name { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public bool Exported { get; set; }
        public bool ExcludeFromRecents { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public Android.Views.SoftInput WindowSoftInputMode { get; set; }
        public string ParentActivity { get; set; }
        public string TaskAffinity { get; set; }
    }
}
