// Stands in for Android.Media.MediaPlayer (Mono.Android): plays a sound file. This device has no speaker: Prepare
// checks that the file is there, Start marks it playing, reports the file to the device, and it completes at once.
using System;
using Android.Content;

namespace Android.Media
{
    public class MediaPlayer : Java.Lang.Object
    {
        string _path;
        bool _prepared;

        public Stream AudioStreamType { get; private set; } = Stream.Music;
        public bool IsPlaying { get; private set; }

        public event EventHandler Completion;

        public void SetAudioStreamType(Stream streamtype) { AudioStreamType = streamtype; }

        public void SetDataSource(Context context, Android.Net.Uri uri)
        {
            var s = uri.ToString();
            _path = s.StartsWith("file://", StringComparison.Ordinal) ? s.Substring("file://".Length) : s;
        }

        public void Prepare()
        {
            if (_path == null || !System.IO.File.Exists(_path)) throw new Java.IO.IOException("Prepare failed.: status=0x1");
            _prepared = true;
        }

        public void Start()
        {
            if (!_prepared) throw new Java.Lang.IllegalStateException();
            IsPlaying = true;
            Android.App.ActivityThread.Log("Play " + _path);
            IsPlaying = false;
            Completion?.Invoke(this, EventArgs.Empty);
        }

        public void Release() { _prepared = false; IsPlaying = false; }
    }
}
