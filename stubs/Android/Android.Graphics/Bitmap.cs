// Stand-in for Android.Graphics.Bitmap (Mono.Android): an image of a given size. No pixels are kept: nothing is
// drawn here, so only the size matters.
using System;

namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int width, int height, Config config)
        {
            if (width <= 0 || height <= 0) throw new Java.Lang.IllegalArgumentException("width and height must be > 0");
            Width = width; Height = height; BitmapConfig = config;
        }

        public int Width { get; }
        public int Height { get; }
        public Config BitmapConfig { get; }
        public bool IsRecycled { get; private set; }

        public void Recycle() => IsRecycled = true;
        public Config GetConfig() => BitmapConfig;
        /// <summary>
        /// This stub ignores isMutable and keeps only the size, while Android copies the pixels and
        /// honours mutability.
        /// </summary>
        public Bitmap Copy(Config config, bool isMutable) => new Bitmap(Width, Height, config);

        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(width, height, config);

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height) => CreateBitmap(source, x, y, width, height, null, false);

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            if (x < 0 || y < 0 || x + width > source.Width || y + height > source.Height)
                throw new Java.Lang.IllegalArgumentException("x + width must be <= bitmap.width() and y + height must be <= bitmap.height()");
            float sx = m?.ScaleX ?? 1f, sy = m?.ScaleY ?? 1f;
            // This stub applies only the matrix's scale and always makes a new bitmap, while
            // Android applies the whole matrix and may hand back the source itself when the whole
            // unchanged image is taken.
            return new Bitmap((int)Math.Round(width * sx), (int)Math.Round(height * sy), source.BitmapConfig);
        }

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) => new Bitmap(dstWidth, dstHeight, src.BitmapConfig);

        /// <summary>Writes the image (its size; no pixels are kept, so it is blank) as a PNG. Any format gives PNG data.</summary>
        public bool Compress(CompressFormat format, int quality, System.IO.Stream stream)
        {
            // This stub does not check quality, while Android throws IllegalArgumentException
            // outside 0 to 100.
            if (IsRecycled) throw new Java.Lang.IllegalStateException("Can't compress a recycled bitmap");
            var raw = new System.IO.MemoryStream();
            using (var z = new System.IO.Compression.DeflateStream(raw, System.IO.Compression.CompressionLevel.Optimal, true))
            {
                var row = new byte[1 + Width * 4];
                for (int y = 0; y < Height; y++) z.Write(row, 0, row.Length);
            }
            uint a = 1, b = 0;
            var blank = new byte[1 + Width * 4];
            for (int y = 0; y < Height; y++) foreach (var v in blank) { a = (a + v) % 65521; b = (b + a) % 65521; }
            var idat = new System.IO.MemoryStream();
            idat.WriteByte(0x78); idat.WriteByte(0x9C);
            raw.WriteTo(idat);
            WriteBigEndian(idat, (b << 16) | a);
            stream.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
            var ihdr = new System.IO.MemoryStream();
            WriteBigEndian(ihdr, (uint)Width); WriteBigEndian(ihdr, (uint)Height);
            ihdr.Write(new byte[] { 8, 6, 0, 0, 0 }, 0, 5);
            WriteChunk(stream, "IHDR", ihdr.ToArray());
            WriteChunk(stream, "IDAT", idat.ToArray());
            WriteChunk(stream, "IEND", new byte[0]);
            return true;
        }

        static void WriteBigEndian(System.IO.Stream s, uint v)
        {
            s.WriteByte((byte)(v >> 24)); s.WriteByte((byte)(v >> 16)); s.WriteByte((byte)(v >> 8)); s.WriteByte((byte)v);
        }

        static void WriteChunk(System.IO.Stream s, string type, byte[] data)
        {
            WriteBigEndian(s, (uint)data.Length);
            var typeBytes = System.Text.Encoding.ASCII.GetBytes(type);
            s.Write(typeBytes, 0, 4);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFF;
            foreach (var part in new[] { typeBytes, data })
                foreach (var v in part)
                {
                    crc ^= v;
                    for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
                }
            WriteBigEndian(s, ~crc);
        }

        public sealed class CompressFormat : Java.Lang.Object
        {
            CompressFormat(string name) { this.name = name; }
            readonly string name;
            public static readonly CompressFormat Png = new CompressFormat("PNG");
            public static readonly CompressFormat Jpeg = new CompressFormat("JPEG");
            public static readonly CompressFormat Webp = new CompressFormat("WEBP");
            public override string ToString() => name;
        }

        public sealed class Config : Java.Lang.Object
        {
            Config(string name) { this.name = name; }
            readonly string name;
            public static readonly Config Argb8888 = new Config("ARGB_8888");
            public static readonly Config Rgb565 = new Config("RGB_565");
            public override string ToString() => name;
        }
    }
}
