/*
 * Decodes bitmaps from a file or a resource at reduced size. A bounds-only decode first reads the
 * source dimensions. CalculateInSampleSize then picks a power-of-two divisor for the target size,
 * and a second decode applies it.
 */
using System.IO;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Android.Content;

namespace DrateNex
{
    public static class ImageUtil
    {
        public static Android.Graphics.Bitmap DecodeBitmapFromFile(Java.IO.File file, ImageView imageView)
        {
            //Decode image size
            BitmapFactory.Options options = new BitmapFactory.Options();
            // With bounds-only decoding no pixels are loaded; only OutWidth and OutHeight are
            // filled for the sampling calculation.
            options.InJustDecodeBounds = true;
            BitmapFactory.DecodeFile(file.AbsolutePath, options);

            //Find the correct scale value. It should be the power of 2.
            options.InSampleSize = CalculateInSampleSize(options, imageView.Width, imageView.Height);

            options.InJustDecodeBounds = false;

            return BitmapFactory.DecodeFile(file.AbsolutePath, options);
        }

        public static int CalculateInSampleSize(BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            int height = options.OutHeight;
            int width = options.OutWidth;

            int inSampleSize = 1;


            if (height > reqHeight || width > reqWidth)
            {

                int halfHeight = height / 2;
                int halfWidth = width / 2;


                // Doubles the divisor while both halved dimensions still exceed the request. For a
                // 1600x2000 source and a 300x400 target the divisor goes 1, 2, 4, then stops
                // because 1000/4 = 250 is not above 400, so the method returns 4.
                while ((halfHeight / inSampleSize) > reqHeight
                    && (halfWidth / inSampleSize) > reqWidth)
                {
                    inSampleSize *= 2;
                }
            }

            return inSampleSize;
        }

        public static Bitmap CreateBitmap(Context context, int width, int height, int resId)
        {
            BitmapFactory.Options options = new BitmapFactory.Options()
            {
                InJustDecodeBounds = true
            };
            // Same two-pass decode as DecodeBitmapFromFile, but from a resource id with an
            // explicit target width and height.
            BitmapFactory.DecodeResource(context.Resources, resId, options);

            options.InSampleSize = ImageUtil.CalculateInSampleSize(options, width, height);
            options.InPreferQualityOverSpeed = false;
            options.OutHeight = height;
            options.OutWidth = width;
            options.InJustDecodeBounds = false;

            return BitmapFactory.DecodeResource(context.Resources, resId, options);
        }
    }
}
