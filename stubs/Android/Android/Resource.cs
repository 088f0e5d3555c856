// Stand-in for Android.Resource (Mono.Android): the platform's own resource ids, as the platform numbers them.
namespace Android
{
    public sealed class Resource
    {
        public sealed class Id
        {
            public const int Background = 16908288;
            public const int Progress = 16908301;
        }
    }
}
