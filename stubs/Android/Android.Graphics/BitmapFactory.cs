// Stand-in for Android.Graphics.BitmapFactory (Mono.Android): decodes PNG, JPEG and GIF data far enough to know the
// image's size; data it cannot read gives null, as on the platform.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content.Res;

namespace Android.Graphics
{
    public class BitmapFactory : Java.Lang.Object
    {
        public static Bitmap DecodeFile(string pathName) => DecodeFile(pathName, null);

        public static Bitmap DecodeFile(string pathName, Options opts) =>
            File.Exists(pathName) ? DecodeByteArray(File.ReadAllBytes(pathName), 0, (int)new FileInfo(pathName).Length, opts) : null;

        public static Bitmap DecodeResource(Resources res, int id) => DecodeResource(res, id, null);

        /// <summary>The app's res/drawable/NAME.png (or .jpg) of the id; null when the app ships no image for it.</summary>
        public static Bitmap DecodeResource(Resources res, int id, Options opts)
        {
            string kind, name;
            if (!Android.Runtime.ResourceIdManager.TryGetName(id, out kind, out name)) return null;
            var file = Resources.FindFile("drawable", name, ".png") ?? Resources.FindFile("drawable", name, ".jpg");
            return file == null ? null : DecodeFile(file, opts);
        }

        public static Bitmap DecodeStream(Stream stream) => DecodeStream(stream, null, null);

        public static Bitmap DecodeStream(Stream stream, Rect outPadding, Options opts)
        {
            if (stream == null) return null;
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            var data = ms.ToArray();
            return DecodeByteArray(data, 0, data.Length, opts);
        }

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => DecodeByteArray(data, offset, length, null);

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length, Options opts)
        {
            // Unreadable data leaves the options' OutWidth and OutHeight as they were in this
            // stub, while Android sets both to -1.
            if (!ReadSize(data, offset, length, out int w, out int h)) return null;
            // This stub divides by any sample size, so 3 on 300 px gives 100, while Android rounds
            // the sample down to a power of two, so it uses 2 and gives 150.
            int sample = Math.Max(1, opts?.InSampleSize ?? 1);
            w = Math.Max(1, w / sample); h = Math.Max(1, h / sample);
            if (opts != null) { opts.OutWidth = w; opts.OutHeight = h; if (opts.InJustDecodeBounds) return null; }
            // This stub always uses Argb8888 and ignores InPreferredConfig, which Android honours.
            return new Bitmap(w, h, Bitmap.Config.Argb8888);
        }

        public static Task<Bitmap> DecodeByteArrayAsync(byte[] data, int offset, int length, Options opts) =>
            Task.Run(() => DecodeByteArray(data, offset, length, opts));

        static bool ReadSize(byte[] d, int o, int n, out int w, out int h)
        {
            w = h = 0;
            // WebP and BMP data give false in this stub, though Android decodes them.
            if (d == null || n < 10) return false;
            if (n >= 24 && d[o] == 0x89 && d[o + 1] == 'P' && d[o + 2] == 'N' && d[o + 3] == 'G')
            {
                w = (d[o + 16] << 24) | (d[o + 17] << 16) | (d[o + 18] << 8) | d[o + 19];
                h = (d[o + 20] << 24) | (d[o + 21] << 16) | (d[o + 22] << 8) | d[o + 23];
                return w > 0 && h > 0;
            }
            if (d[o] == 'G' && d[o + 1] == 'I' && d[o + 2] == 'F')
            {
                w = d[o + 6] | (d[o + 7] << 8); h = d[o + 8] | (d[o + 9] << 8);
                return w > 0 && h > 0;
            }
            if (d[o] == 0xFF && d[o + 1] == 0xD8)
            {
                int i = o + 2, end = o + n;
                while (i + 9 < end && d[i] == 0xFF)
                {
                    byte marker = d[i + 1];
                    int len = (d[i + 2] << 8) | d[i + 3];
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    {
                        h = (d[i + 5] << 8) | d[i + 6]; w = (d[i + 7] << 8) | d[i + 8];
                        return w > 0 && h > 0;
                    }
                    i += 2 + len;
                }
            }
            return false;
        }

        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; }
            public bool InScaled { get; set; } = true;
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
            public Bitmap.Config InPreferredConfig { get; set; } = Bitmap.Config.Argb8888;
            public bool InPreferQualityOverSpeed { get; set; }
        }
    }
}
