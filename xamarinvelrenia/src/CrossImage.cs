/*
 * Owns an Android Bitmap and releases it through Dispose. The bitmap is decoded from a drawable
 * resource name, a resource id or a file path, or taken from an existing bitmap. Decoding goes
 * through ImageHelper with this class's log tag. The static helpers compute a sample size, decode
 * a down-sampled resource and resolve a drawable name to its resource id.
 */
using System;
using Android.Graphics;
using Android.Content.Res;
using Android.Graphics.Drawables;


namespace xamarinvelrenia
{
	public class CrossImage:ICrossImage, IDisposable
	{		
		public Bitmap Image { get; set; }
		private bool disposed;
		private const string logTag = "CrossImage";

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// The disposed flag makes repeat calls do nothing. The Bitmap is released only on the
			// explicit Dispose path, not from a finalizer.
			if (disposed) 
				return;

			if (disposing && this.Image != null)
				this.Image.Dispose();

			disposed = true;
		}

		public CrossImage (String path, Resources res, string package)
		{
			var isAbsolutePath = path.Contains ("/");
			// InScaled false keeps the decoded bitmap at its stored pixel size instead of scaling
			// it to the screen density.
			var options = new BitmapFactory.Options {
				InScaled = false
			};

			if (!isAbsolutePath) {
				var imageId = CrossImage.DrawableIdFromName (path, res, package);
				Image = ImageHelper.DecodeResourceCarefully (res, imageId, options, logTag);
			} else {
				Image = ImageHelper.DecodeFileCarefully (path, options, logTag);
			}
		}

		public CrossImage (String fileName)
		{
			var options = new BitmapFactory.Options {
				InScaled = false

			};
			Image = ImageHelper.DecodeFileCarefully (fileName, options, logTag);
		}

		public CrossImage (int resId, Resources res)
		{			
			Image = ImageHelper.DecodeResourceCarefully (res, resId, logTag);
		}

		public CrossImage (Bitmap bitmap)
		{			
			this.Image = bitmap;			
		}

		public CrossImage ()
		{
			Image = null;
		}

		public static int CalculateInSampleSize (BitmapFactory.Options options, int reqWidth, int reqHeight)
		{ 
			// Raw height and width of image
			float height = options.OutHeight;
			float width = options.OutWidth;
			double inSampleSize = 1D;

			// The result stays 1 when the image fits both limits. Otherwise one dimension is
			// divided by its limit and truncated: 400×200 against 100×100 gives 200/100 = 2.
			if (height > reqHeight || width > reqWidth) {
				inSampleSize = width > height
					? height / reqHeight
					: width / reqWidth;
			}

			return (int)inSampleSize;
		}

		public static Bitmap DecodeSampledBitmapFromResource (Resources res, int resId, int reqWidth, int reqHeight)
		{
			// First decode with inJustDecodeBounds=true to check dimensions
			var options = new BitmapFactory.Options {
				InJustDecodeBounds = true
			};

		
			// With InJustDecodeBounds set, this pass only fills OutWidth and OutHeight in options,
			// and the using block disposes whatever the call returns.
			using (ImageHelper.DecodeResourceCarefully(res, resId, options, logTag)) {
		    }

			// Calculate inSampleSize
			options.InSampleSize = CrossImage.CalculateInSampleSize (options, reqWidth, reqHeight);
			// Decode bitmap with inSampleSize set
			options.InJustDecodeBounds = false;
			return ImageHelper.DecodeResourceCarefully (res, resId, options, logTag);
		}

		public static int DrawableIdFromName (string path, Resources res, string packageName)
		{
			return res.GetIdentifier (path.Replace (".png", "").Replace (".jpg", "").Replace ("@2x", "") , "drawable", packageName);
		}	

		public static implicit operator BitmapDrawable (CrossImage bitmap)
		{
			// Each conversion builds a new BitmapDrawable that shares the same Bitmap.
			return new BitmapDrawable (bitmap.Image);
		}

		public static implicit operator CrossImage (BitmapDrawable bitmap)
		{
			return new CrossImage (bitmap.Bitmap);
		}

		public float GetWidth ()
		{
			// Throws when Image is null, as it is after the parameterless constructor.
			return this.Image.Width;
		}

		public float GetHeight ()
		{
			return this.Image.Height;
		}

		public float GetImageWidth ()
		{
			return this.Image.Width;
		}

		public float GetImageHeight ()
		{
			return Image.Height;
		}
	}
}
