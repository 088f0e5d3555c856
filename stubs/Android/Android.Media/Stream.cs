// Stands in for Android.Media.Stream (Mono.Android): an audio stream type.
namespace Android.Media
{
    public enum Stream
    {
        Music = 3,
    }
}
