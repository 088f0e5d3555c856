/*
 * Loads, caches, decodes and reshapes Android bitmaps. A URL image is first looked up in a file
 * under the app's personal folder, named from the URL; otherwise WebClient fetches it, saves it
 * there and hands it to a callback. The "Carefully" decoders share one retry scheme: on
 * OutOfMemoryError they log, double InSampleSize, force a garbage collection and decode again,
 * giving up past 1/64 scale. The circle and aspect-ratio croppers build new bitmaps with Canvas or
 * Matrix and recycle the intermediates they own.
 */
using System;
using System.Threading.Tasks;
using System.Net;
using System.IO;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;
using Android.Content.Res;
using Android.OS;

namespace xamarinvelrenia
{
    public class ImageHelper
    {
        private const string TAG = "ImageHelper";

        /// <summary>
        /// Upper bound applied by UrlToFileName; longer names keep their tail.
        /// </summary>
        public static readonly int MAX_FILE_NAME_LENGTH = 200;

        /// <summary>
        /// Created on the first read of maskPaint and then shared by every caller: a black,
        /// anti-aliased paint.
        /// </summary>
        private static Paint _maskPaint;

        private static Paint maskPaint
        {
            get
            {
                if (_maskPaint == null)
                {
                    _maskPaint = new Paint(PaintFlags.AntiAlias);
                    _maskPaint.Color = Android.Graphics.Color.Black;
                }
                return _maskPaint;
            }
        }

        /// <summary>
        /// Created lazily and then shared. Its DstIn mode keeps the destination only where the
        /// drawn source is opaque, which is the mask step of a PorterDuff crop.
        /// </summary>
        private static Paint _xferPaint;

        private static Paint xferPaint
        {
            get {
                if (_xferPaint == null)
                {
                    _xferPaint = new Paint(PaintFlags.AntiAlias);
                    _xferPaint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.DstIn));
                }
                return _xferPaint;
            }
        }

        /// <summary>
        /// Dots in the host and slashes in the path become underscores, so every name is flat
        /// within one folder; the query and fragment are not part of the name. A 250-character
        /// result drops its first 50 characters and keeps the end, where the path's file name sits.
        /// </summary>
        protected static string UrlToFileName(Uri url) {
            var file = url.Host.Replace(".","_") + url.AbsolutePath.Replace("/","_");
            if (file.Length > MAX_FILE_NAME_LENGTH) {
                file = file.Substring(file.Length - MAX_FILE_NAME_LENGTH);
            }
            return file;
        }

        protected static bool ImageFileExists(string imageFilePath) {
            return File.Exists(imageFilePath);
        }

        /// <summary>
        /// Downloads through DownloadHelper and decodes with the retrying byte-array decoder. A
        /// null download yields null, and so does a decode that still fails after all retries.
        /// </summary>
        public async static Task<Bitmap> GetImageAtUrlAsync(Uri uri) {
            byte[] imageData = await DownloadHelper.LoadBytesAsync(uri);
            if (imageData != null)
            {
                return DecodeByteArrayCarefully(imageData, 0, imageData.Length, null);
            }
            return null;
        }

        /// <summary>
        /// An asset that can't be opened is logged and gives null, as does an asset that opens but
        /// can't be decoded.
        /// </summary>
        public static Bitmap BitmapFromAssets(string assetPath, Context context)
        {
            AssetManager assetManager = context.Assets;
            Bitmap bitmap = null;
            try
            {
                bitmap = BitmapFactory.DecodeStream(assetManager.Open(assetPath));

            }
            catch (IOException e)
            {
                Logger.L(e.Message, "BitmapFromAssets");
            }
            catch (Java.IO.FileNotFoundException e)
            {
                Logger.L(e.Message, "BitmapFromAssets");
            }
            return bitmap;
        }


        /// <summary>
        /// Makes two passes over the same bytes. The first, with InJustDecodeBounds, only fills
        /// OutWidth and OutHeight without allocating pixels; the second decodes at the sample size
        /// picked from those bounds.
        /// </summary>
        public async static Task<Bitmap> DecodeSampledBitmapFromByteArray(byte[] imageData, int reqWidth, int reqHeight)
        {
            var options = new BitmapFactory.Options { InJustDecodeBounds = true };
            BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length, options);
            options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);

            options.InJustDecodeBounds = false;
            return BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length, options);
        }


        /// <summary>
        /// Example: a 2000x1000 image asked for at 400x200 gives halves of 1000x500. Since
        /// 1000&gt;400 and 500&gt;200 the size becomes 2; since 500&gt;400 and 250&gt;200 it
        /// becomes 4; then 250 is not above 400, so 4 is returned and the decode is 500x250, still
        /// at least the request. An image already within the request keeps 1.
        /// </summary>
        public static int CalculateInSampleSize(BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            int height = options.OutHeight;
            int width = options.OutWidth;
            int inSampleSize = 1;

            if (height > reqHeight || width > reqWidth)
            {

                var halfHeight = height / 2;
                var halfWidth = width / 2;

                // Calculate the largest inSampleSize value that is a power of 2 and keeps both
                // height and width larger than the requested height and width.
                while ((halfHeight / inSampleSize) > reqHeight && (halfWidth / inSampleSize) > reqWidth)
                {
                    inSampleSize *= 2;
                }
            }

            return inSampleSize;
        }

        /// <summary>
        /// Every cache file sits directly in the Personal special folder, under the name built by
        /// UrlToFileName.
        /// </summary>
        private static Java.IO.File GetFile(Context context, string imgFileName)
        {
            string internalImageDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            return new Java.IO.File(internalImageDirectory, imgFileName);
        }

        /// <summary>
        /// Uses the application context, so callers without a context of their own can still reach
        /// the cache.
        /// </summary>
        public static void GetImageAtUrl(Uri url, Action<Bitmap> callback)
        {
            GetImageAtUrl(Application.Context, url, callback);
        }

        /// <summary>
        /// A cache hit decodes the stored file and runs the callback synchronously on the calling
        /// thread before returning. A miss runs the callback later from WebClient's completion
        /// event. Either way the callback receives null when no image could be obtained.
        /// </summary>
        public static void GetImageAtUrl(Context context, Uri url, Action<Bitmap> callback)
        {
            var file = GetFile(context, UrlToFileName(url));
            if (file.Exists())
            {
                Logger.L(TAG, "Retreived from the storage: " + url.AbsoluteUri);
                var retreivedBitmap = BitmapFactory.DecodeFile(file.AbsolutePath);
                callback(retreivedBitmap);
                return;
            }
            // A new WebClient is made for each request, and its handler is attached before
            // DownloadDataAsync starts so the completion event can't be missed.
            var client = new WebClient();
            client.DownloadDataCompleted += (s, e) =>
            {
                if (e.Error != null)
                {
                    Logger.L(TAG, string.Format("Received an error downloading image from url. Url: {0}. Exception: {1}", url.AbsoluteUri, e.Error.Message));
                    callback(null);
                    return;
                }
                if (e.Result != null)
                {
                    var contents = e.Result;
                    // Bytes are cached before they are decoded, so even data that fails to decode
                    // is stored and will be read back from disk on later calls.
                    File.WriteAllBytes(file.AbsolutePath, contents);
                    Logger.L(TAG, "Retreived from the interwebs: " + url.AbsoluteUri);

                    Bitmap image = BitmapFactory.DecodeByteArray(contents, 0, contents.Length);
                    callback(image);
                    return;
                }

                Logger.L(TAG, "Failed to retreive from the interwebs: " + url.AbsoluteUri);
                callback(null);
                return;
            };
            client.DownloadDataAsync(url);
        }

        /// <summary>
        /// Byte variant of the same cache-then-download flow; the callback receives the raw bytes
        /// and nothing is decoded.
        /// </summary>
        public static void GetImageAtUrlByte(Uri url, Action<byte[]> callback)
        {
            GetImageAtUrl(Application.Context, url, callback);
        }

        public static void GetImageAtUrl(Context context, Uri url, Action<byte[]> callback)
        {
            // Without a host and a path no cache name can be built, so the callback, if given,
            // gets null at once. Past this guard the callback is invoked without a null check.
            if (url == null || url.Host == null || url.AbsolutePath == null)
            {
                if (callback != null)
                    callback(null);

                return;
            }

            var file = GetFile(context, UrlToFileName(url));
            if (file.Exists())
            {
                Logger.L(TAG, "Retreived from the storage: " + url.AbsoluteUri);
                var stream = new Java.IO.FileInputStream(file);
                // The buffer is sized to the whole file and filled with a single Read call.
                var contents = new byte[file.Length()];
                stream.Read(contents);
                callback(contents);
                return;
            }
            var client = new WebClient();
            client.DownloadDataCompleted += (s, e) =>
            {
                if (e.Error != null)
                {
                    Logger.L(TAG, string.Format("Received an error downloading image from url. Url: {0}. Exception: {1}", url.AbsoluteUri, e.Error.Message));
                    callback(null);
                    return;
                }
                if (e.Result != null)
                {
                    var contents = e.Result;
                    File.WriteAllBytes(file.AbsolutePath, contents);
                    Logger.L(TAG, "Retreived from the interwebs: " + url.AbsoluteUri);
                    callback(e.Result);
                    return;
                }

                Logger.L(TAG, "Failed to retreive from the interwebs: " + url.AbsoluteUri);
                callback(null);
                return;
            };
            client.DownloadDataAsync(url);
        }

        /// <summary>
        /// Uses the view's laid-out width. If layout hasn't given it one yet, the view is measured
        /// with zero (unspecified) specs and the measured width is taken. The current drawable must
        /// be a BitmapDrawable, or the cast throws.
        /// </summary>
        public static void CropImageViewToCircle(CrossImageView imgView)
        {
            int size;
            if(imgView.ImageView.Width > 0) {
                size = imgView.ImageView.Width;
            }
            else
            {
                imgView.ImageView.Measure(0, 0);
                size = imgView.ImageView.MeasuredWidth;
            }
            var cropped = CropBitmapToCircle(((BitmapDrawable)imgView.ImageView.Drawable).Bitmap, size);
            imgView.ImageView.SetImageBitmap(cropped);
        }

        /// <summary>
        /// Centre-crops the input to a square on its shorter side and scales it to outputSize. It
        /// then paints a filled circle and draws the bitmap over it with SrcIn, so only pixels
        /// inside the circle survive. A null bitmap, or an outputSize of zero or less, returns
        /// null.
        /// </summary>
        public static Bitmap CropBitmapToCircle(Bitmap bm, int outputSize, float borderWidth = 0)
        {
            if (bm == null)
            {
                return null;
            }
            Bitmap source = bm;
            if (bm.Width >= bm.Height)
            {
                // Example: a 300x200 input gives x = 150 - 100 = 50, so columns 50 to 249 form a
                // 200x200 square.
                bm = Bitmap.CreateBitmap(bm, bm.Width / 2 - bm.Height / 2, 0, bm.Height, bm.Height);
            }
            else
            {
                bm = Bitmap.CreateBitmap(bm, 0, bm.Height / 2 - bm.Width / 2, bm.Width, bm.Width);
            }

            if (outputSize > 0)
            {
                bm = Bitmap.CreateScaledBitmap(bm, outputSize, outputSize, false);
            }
            else
            {
                return null;
            }

            Bitmap output = Bitmap.CreateBitmap(outputSize, outputSize, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(output);

            Paint paint = new Paint();
            Rect rect = new Rect(0, 0, bm.Width, bm.Height);

            paint.AntiAlias = true;
            // Clears the new ARGB bitmap to fully transparent, so the corners outside the circle
            // stay clear.
            canvas.DrawARGB(0, 0, 0, 0);

            // Only the opaque alpha matters here, because SrcIn replaces the circle's colour with
            // the bitmap.
            paint.Color = new Android.Graphics.Color(42, 42, 42, 255);

            canvas.DrawCircle(outputSize / 2, outputSize / 2, outputSize / 2, paint);
            paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
            canvas.DrawBitmap(bm, rect, rect, paint);

            if (borderWidth > 0)
            {
                Paint borderPaint = new Paint(PaintFlags.AntiAlias);
                borderPaint.SetStyle(Paint.Style.Stroke);
                borderPaint.StrokeWidth = borderWidth;
                borderPaint.Color = new Android.Graphics.Color(255, 255, 255, 255);

                // The stroke is centred on its radius, so pulling the radius in by half the width
                // keeps the whole border inside the bitmap. For example, outputSize 100 and width
                // 4 give radius 48 and a stroke spanning 46 to 50.
                float borderOffset = ((float)outputSize / 2) - ((float)borderWidth / 2);
                canvas.DrawCircle(outputSize / 2, outputSize / 2, borderOffset, borderPaint);
            }

            // Recycles only when the intermediate is a different object from the caller's input,
            // so the caller's bitmap is never recycled here.
            if (bm != source)
                bm.Recycle();

            return output;
        }

        /// <summary>
        /// Landscape input is scaled to desiredHeight and trimmed on the sides. Square or portrait
        /// input is scaled to desiredWidth and trimmed top and bottom. 800x400 to 200x200 gives
        /// scale 0.5 and x = (800 - 400) / 2 = 200, so 400x400 is kept and drawn at 200x200. A zero
        /// size or null bitmap returns the input untouched. Otherwise the input is recycled, unless it
        /// is the bitmap handed back, so callers must not use it afterwards.
        /// </summary>
        public static Bitmap CropToAspectRatio(Bitmap bm, float desiredWidth, float desiredHeight)
        {
            if (desiredHeight == 0 || desiredWidth == 0 || bm == null)
            {
                return bm;
            }
            var matrix = new Matrix();
            int x, y;
            float scaleFactor;

            if ((float)bm.Width / bm.Height > 1)
            {
                scaleFactor = desiredHeight / bm.Height;
                x = (int)Math.Max(0, (bm.Width - (desiredWidth / scaleFactor)) / 2);
                y = 0;
            }
            else
            {
                scaleFactor = desiredWidth / bm.Width;
                x = 0;
                y = (int)Math.Max(0, (bm.Height - (desiredHeight / scaleFactor)) / 2);
            }
            matrix.PostScale(scaleFactor, scaleFactor);
            // Trimming x or y from both edges keeps the centred region, and the matrix scales that
            // region during the same copy.
            var croppedBitmap = Bitmap.CreateBitmap(bm, x, y, bm.Width - 2 * x, bm.Height - 2 * y, matrix, false);
            if (croppedBitmap != bm)
            {
                bm.Recycle();
                bm.Dispose();
            }
            return croppedBitmap;
        }

        /// <summary>
        /// Alias for CropBitmapToCircle that uses the diameter as the output size.
        /// </summary>
        public static Bitmap GetCircularProfileBitmap(Bitmap bitmap, int diameter, float borderWidth = 0)
        {
            return CropBitmapToCircle(bitmap, diameter, borderWidth);
        }

        public static Bitmap GetBitmapFromResource(int id)
        {
            return BitmapFactory.DecodeResource (Application.Context.Resources, id);
        }

        /// <summary>
        /// Starts at full scale with fresh options.
        /// </summary>
        public static Bitmap DecodeResourceCarefully (Resources res, int id, string logTag)
        {
            var options = new BitmapFactory.Options();
            options.InSampleSize = 1;
            return DecodeResourceCarefully (res, id, options, logTag);
        }
            
        /// <summary>
        /// From a start of 1, attempts run at sample sizes 1, 2, 4, 8, 16, 32 and 64. After a
        /// failure at 64 the size becomes 128, the loop stops and null is returned. The options
        /// object is changed in place, so the caller sees the last sample size tried. Only
        /// OutOfMemoryError is caught.
        /// </summary>
        public static Bitmap DecodeResourceCarefully (Resources res, int id, BitmapFactory.Options opts, string logTag)
        {
            Bitmap bitmap = null;
            bool shouldRetry = false;
            do {
                try {
                    shouldRetry = false;
                    bitmap = BitmapFactory.DecodeResource (res, id, opts);
                } catch (Java.Lang.OutOfMemoryError e) {
                    Logger.L (logTag, e.Message);
                    Logger.L (logTag, string.Format ("Failed to load background at 1/{0} scale, performing garbage collection.", opts.InSampleSize));
                    opts.InSampleSize *= 2;
                    shouldRetry = opts.InSampleSize <= 64;
                    GC.Collect ();
                }
            } while (shouldRetry);
            return bitmap;
        }

        /// <summary>
        /// Always starts at InSampleSize 1, whatever the options held. A retry has to re-read the
        /// same bytes, so it only happens on a seekable stream, rewound to the position recorded
        /// before the first attempt. A non-seekable stream gets one attempt.
        /// </summary>
        public static Bitmap DecodeStreamCarefully(System.IO.Stream stream, Rect rect, BitmapFactory.Options options, string logTag)
        {
            Bitmap bitmap = null;
            options.InSampleSize = 1;
            long start = stream.CanSeek ? stream.Position : 0;
            bool shouldRetry = false;
            do
            {
                try
                {
                    shouldRetry = false;
                    bitmap = BitmapFactory.DecodeStream(stream, rect, options);
                }
                catch (Java.Lang.OutOfMemoryError e)
                {
                    Logger.L(logTag, e.Message);
                    Logger.L(logTag, string.Format("Failed to load background at 1/{0} scale, performing garbage collection.", options.InSampleSize));
                    options.InSampleSize *= 2;
                    shouldRetry = options.InSampleSize <= 64 && stream.CanSeek;
                    if (shouldRetry)
                        stream.Position = start;
                    GC.Collect();
                }
            } while (shouldRetry);
            return bitmap;
        }

        /// <summary>
        /// Fresh options at full scale; the overload below returns null for a null or empty array
        /// before any decode.
        /// </summary>
        public static Bitmap DecodeByteArrayCarefully (byte[] data, int offset, int length, string logTag)
        {
            var options = new BitmapFactory.Options ();
            options.InSampleSize = 1;
            return DecodeByteArrayCarefully (data, offset, length, options, logTag);
        }

        public static Bitmap DecodeByteArrayCarefully (byte[] data, int offset, int length, BitmapFactory.Options opts, string logTag)
        {
            if (data == null || data.Length == 0)
            {
                return null;
            }
            Bitmap bitmap = null;
            bool shouldRetry = false;
            do {
                try {
                    shouldRetry = false;
                    bitmap = BitmapFactory.DecodeByteArray (data, offset, length, opts);
                } catch (Java.Lang.OutOfMemoryError e) {
                    Logger.L (logTag, e.Message);
                    Logger.L (logTag, string.Format ("Failed to load background at 1/{0} scale, performing garbage collection.", opts.InSampleSize));
                    opts.InSampleSize *= 2;
                    shouldRetry = opts.InSampleSize <= 64;
                    GC.Collect ();
                }
            } while (shouldRetry);
            return bitmap;
        }

        /// <summary>
        /// Same retry scheme as the synchronous byte-array decoder, but each attempt awaits
        /// DecodeByteArrayAsync. This path has no null or empty check on the data.
        /// </summary>
        public async static Task<Bitmap> DecodeByteArrayAsyncCarefully (byte[] data, int offset, int length, string logTag)
        {
            var options = new BitmapFactory.Options ();
            options.InSampleSize = 1;
            return await DecodeByteArrayAsyncCarefully (data, offset, length, options, logTag);
        }
            
        public async static Task<Bitmap> DecodeByteArrayAsyncCarefully (byte[] data, int offset, int length, BitmapFactory.Options opts, string logTag)
        {

            Bitmap bitmap = null;
            bool shouldRetry = false;
            do {
                try {
                    shouldRetry = false;
                    bitmap = await BitmapFactory.DecodeByteArrayAsync (data, offset, length, opts);
                } catch (Java.Lang.OutOfMemoryError e) {
                    Logger.L (logTag, e.Message);
                    Logger.L (logTag, string.Format ("Failed to load background at 1/{0} scale, performing garbage collection.", opts.InSampleSize));
                    opts.InSampleSize *= 2;
                    shouldRetry = opts.InSampleSize <= 64;
                    GC.Collect ();
                }
            } while (shouldRetry);
            return bitmap;
        }

        public static Bitmap DecodeFileCarefully (string path, string logTag)
        {
            var options = new BitmapFactory.Options ();
            options.InSampleSize = 1;
            return DecodeFileCarefully (path, options, logTag);
        }

        /// <summary>
        /// A missing file is logged and ends the loop without a retry, returning null; only
        /// OutOfMemoryError leads to a retry.
        /// </summary>
        public static Bitmap DecodeFileCarefully (string path, BitmapFactory.Options opts, string logTag)
        {
            Bitmap bitmap = null;
            bool shouldRetry = false;
            do {
                try {
                    shouldRetry = false;
                    bitmap = BitmapFactory.DecodeFile (path, opts);
                }
                catch (Java.IO.FileNotFoundException e)
                {
                    Logger.L(e.Message, "DecodeFileCarefully");
                }
                catch (Java.Lang.OutOfMemoryError e) {
                    Logger.L (logTag, e.Message);
                    Logger.L (logTag, string.Format ("Failed to load background at 1/{0} scale, performing garbage collection.", opts.InSampleSize));
                    opts.InSampleSize *= 2;
                    shouldRetry = opts.InSampleSize <= 64;
                    GC.Collect ();
                }
            } while (shouldRetry);
            return bitmap;
        }

        public static Bitmap BitmapFromAssetsCarefully (string assetPath, Context context, string logTag)
        {
            var options = new BitmapFactory.Options ();
            options.InSampleSize = 1;
            return BitmapFromAssetsCarefully (assetPath, context, options, logTag);
        }

        /// <summary>
        /// The asset is reopened on every attempt, so each retry reads from the beginning. IO and
        /// missing-file errors stop the loop and return null.
        /// </summary>
        public static Bitmap BitmapFromAssetsCarefully (string assetPath, Context context, BitmapFactory.Options opts, string logTag)
        {
            AssetManager assetManager = context.Assets;
            Bitmap bitmap = null;
            bool shouldRetry = false;
            do {
                try {
                    shouldRetry = false;
                    bitmap = BitmapFactory.DecodeStream (assetManager.Open (assetPath), null, opts);
                } catch (IOException e) {
                    Logger.L (e.Message, "BitmapFromAssetsCarefully");
                } catch (Java.IO.FileNotFoundException e) {
                    Logger.L (e.Message, "BitmapFromAssetsCarefully");
                } 
                catch (Java.Lang.OutOfMemoryError e) {
                    Logger.L (logTag, e.Message);
                    Logger.L (logTag, string.Format ("Failed to load background at 1/{0} scale, performing garbage collection.", opts.InSampleSize));
                    opts.InSampleSize *= 2;
                    shouldRetry = opts.InSampleSize <= 64;
                    GC.Collect ();
                }
            } while (shouldRetry);
            return bitmap;
        }
    }
}
