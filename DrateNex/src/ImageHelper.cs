/*
 * Builds map-marker and avatar bitmaps and downloads remote images. A marker is a coloured pin
 * over a grey shadow pin, merged by the composite helpers, with a user or default avatar laid on
 * top. Intermediate bitmaps are recycled once they have been merged. Downloads follow redirects
 * and give null when the request fails.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Net.Http;
using Org.Apache.Http;
using Org.Apache.Http.Client.Methods;

namespace DrateNex
{
	public static class ImageHelper
	{

		public static Bitmap CropBitmapToCircle(Bitmap bm) {
			if(bm == null || bm.Width == 0 || bm.Height == 0){
				return bm;
			}
			// A null or empty bitmap is returned unchanged. Otherwise the shorter side sets the
			// output size, so 300x200 gives a 200 px circle.
			return CropBitmapToCircle(bm, bm.Width < bm.Height ? bm.Width : bm.Height);
		}

		public static Bitmap CropBitmapToCircle(Bitmap bm, int outputSize) {

			float borderWidth = 0;

			/* Crop the center of the Bitmap into a square */
			if (bm == null) {
				return null;
			}
			Bitmap source = bm;
			// Centre crop: for 300x200 the x offset is 150 - 100 = 50, giving the middle 200x200
			// square. Portrait images are cropped on y in the same way.
			if (bm.Width >= bm.Height) {
				bm = Bitmap.CreateBitmap(bm, bm.Width/2 - bm.Height/2, 0, bm.Height, bm.Height);
			} else {
				bm = Bitmap.CreateBitmap(bm, 0, bm.Height/2 - bm.Width/2, bm.Width, bm.Width);
			}

			// A size of zero or less returns null once the crop is done.
			if (outputSize > 0) {
				/* Resize */
				bm = Bitmap.CreateScaledBitmap(bm, outputSize, outputSize, false);
			} else {
				return null;
			}

			Bitmap output = Bitmap.CreateBitmap(outputSize, outputSize, Bitmap.Config.Argb8888);
		
			Canvas canvas = new Canvas(output);
			Paint paint = new Paint();
			Rect rect = new Rect(0, 0, bm.Width, bm.Height);
		
			paint.AntiAlias = true;
			paint.Color = Color.Gray;
			// The grey circle serves only as a mask. With SrcIn, the bitmap drawn next keeps its
			// pixels only where the circle was painted, so the corners stay transparent.
			canvas.DrawCircle(outputSize / 2, outputSize / 2, outputSize / 2, paint);

			paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
			canvas.DrawBitmap(bm, rect, rect, paint);
		
			if (borderWidth > 0) {
				Paint borderPaint = new Paint(PaintFlags.AntiAlias);
				borderPaint.SetStyle(Paint.Style.Stroke);
				borderPaint.StrokeWidth = borderWidth;
				borderPaint.Color = Color.Transparent;

				float r = outputSize / 2f - borderWidth / 2f;
				canvas.DrawCircle(outputSize / 2, outputSize / 2, r, borderPaint);
			}
			// Recycles the intermediate scaled bitmap, unless no crop or scale was needed and it is
			// still the caller's own bitmap.
			if (bm != source)
				bm.Recycle();
			return output;
		}

		public static Bitmap CreateMarkerBitmap(int outputSizePx, int color) {

			// The pin's point adds 20.7% of the size below the circle, so size 100 gives a 100x120
			// bitmap after the int cast.
			float heightOf12Oclock = outputSizePx * 0.207f;

			Bitmap output = Bitmap.CreateBitmap(outputSizePx, outputSizePx + (int) heightOf12Oclock, Bitmap.Config.Argb8888);
			Canvas canvas = new Canvas(output);
			Paint paint = new Paint();
			paint.Color = new Color(color);
			paint.AntiAlias = true;
			RectF rect = new RectF(0, 0, outputSizePx, outputSizePx);
			Path arcOfMarker = new Path();

			arcOfMarker.MoveTo(0, outputSizePx/2);
			// Angles run clockwise from 3 o'clock, so the arc sweeps from the lower right over the
			// top to the lower left. The line to the bottom centre and Close then form the point.
			arcOfMarker.AddArc(rect, 45, -270);
			arcOfMarker.LineTo(outputSizePx/2, outputSizePx + (int)heightOf12Oclock);
			arcOfMarker.Close();

			canvas.DrawPath(arcOfMarker, paint);
	
			return output;
		}

		public static Bitmap CreateCompositeBitmapMoveBottom(Bitmap top, Bitmap bottom, int xOffset, int yOffset) {
			// Both canvas dimensions grow by yOffset. The bottom bitmap is drawn shifted by the
			// offsets before the top one, which therefore paints over it.
			Bitmap output = Bitmap.CreateBitmap(bottom.Width + yOffset, bottom.Height + yOffset, Bitmap.Config.Argb8888);
			Canvas canvas = new Canvas(output);
			Paint paint = new Paint();
			paint.AntiAlias = true;
			canvas.DrawBitmap(bottom, xOffset, yOffset, paint);
			canvas.DrawBitmap(top, 0, 0, paint);
			return output;
		}

		public static Bitmap CreateCompositeBitmapMoveTop(Bitmap top, Bitmap bottom, int xOffset, int yOffset) {
			Bitmap output = Bitmap.CreateBitmap(bottom.Width + yOffset, bottom.Height + yOffset, Bitmap.Config.Argb8888);
			Canvas canvas = new Canvas(output);
			Paint paint = new Paint();
			paint.AntiAlias = true;
			canvas.DrawBitmap(bottom, 0, 0, paint);
			canvas.DrawBitmap(top, xOffset, yOffset, paint);
			return output;
		}

		public static Bitmap CreateDefaultImageBitmap(Context context, int outputSizePx, int paddingPx, bool isMale) {
			Bitmap output = Bitmap.CreateBitmap(outputSizePx, outputSizePx, Bitmap.Config.Argb8888);
			Canvas canvas = new Canvas(output);
			Paint paint = new Paint();
			RectF rect = new RectF(0, 0, outputSizePx, outputSizePx);

			paint.AntiAlias = true;
			paint.Color = Color.White;
			canvas.DrawCircle(outputSizePx / 2, outputSizePx / 2, (outputSizePx / 2) - paddingPx, paint);

			BitmapFactory.Options opts = new BitmapFactory.Options();
			// The first decode reads only the drawable's dimensions, which gives its aspect ratio
			// without allocating pixels.
			opts.InJustDecodeBounds = true;

			BitmapFactory.DecodeResource(context.Resources, isMale ? Resource.Drawable.ic_male : Resource.Drawable.ic_female, opts);

			float imageRatio = (float) opts.OutWidth/opts.OutHeight;

			Bitmap imageBitmap = BitmapFactory.DecodeResource(context.Resources, isMale ? Resource.Drawable.ic_male : Resource.Drawable.ic_female);
			// The icon is scaled to 70% of the output height, with its width set by the ratio, and
			// then centred. Size 100 with a 50x100 icon gives 35x70, drawn at (33, 15).
			imageBitmap = Bitmap.CreateScaledBitmap(imageBitmap, (int) (outputSizePx * 0.7f * imageRatio), (int) (outputSizePx * 0.7f), false);
			canvas.DrawBitmap(imageBitmap, outputSizePx / 2 - imageBitmap.Width / 2, outputSizePx / 2 - imageBitmap.Height / 2, paint);
			imageBitmap.Recycle();

			return output;
		}

		public static Bitmap CreateCompleteUserMarker(Context context, Bitmap userBitmap, int userImageOffset, bool isCurrentUser) {

			// The dimension's pixel value is divided by the display density, and that dp value is
			// used as the pixel size.
			int outputSizePx = (int) (context.Resources.GetDimension(Resource.Dimension.default_user_marker_size) / context.Resources.DisplayMetrics.Density);
			if (isCurrentUser) {
				outputSizePx = (int) (context.Resources.GetDimension(Resource.Dimension.current_user_marker_size) / context.Resources.DisplayMetrics.Density);
			}
			Bitmap markerBitmap = CreateMarkerBitmap(outputSizePx, context.Resources.GetColor(Resource.Color.competitions_marker_primary));
			Bitmap shadowMarkerBitmap = CreateMarkerBitmap(outputSizePx, Color.Argb(100, 150, 150, 150));
			Bitmap baseMarker = CreateCompositeBitmapMoveBottom(markerBitmap, shadowMarkerBitmap, 0, 8);
			markerBitmap.Recycle();
			shadowMarkerBitmap.Recycle();
			Bitmap completedMarker = CreateCompositeBitmapMoveTop(userBitmap, baseMarker, userImageOffset, userImageOffset);
			// The caller's user bitmap is recycled here and must not be used after this call.
			userBitmap.Recycle();

			return completedMarker;
		}

		public static Bitmap GetDefaultMarker(Context context, bool gender, bool isCurrentUser) {
			
			int outputSizePx = (int)(context.Resources.GetDimension(Resource.Dimension.default_user_marker_size) / context.Resources.DisplayMetrics.Density);
			if (isCurrentUser) {
				outputSizePx = (int)(context.Resources.GetDimension(Resource.Dimension.current_user_marker_size) / context.Resources.DisplayMetrics.Density);
			}

			Bitmap markerBitmap = CreateMarkerBitmap(outputSizePx, context.Resources.GetColor(Resource.Color.competitions_marker_primary));
			Bitmap shadowMarkerBitmap = CreateMarkerBitmap(outputSizePx, Color.Argb(100, 150, 150, 150));
			Bitmap baseMarker = CreateCompositeBitmapMoveBottom(markerBitmap, shadowMarkerBitmap, 0, 8);
			markerBitmap.Recycle();
			shadowMarkerBitmap.Recycle();
			// true selects the male icon. It sits in a white circle inset by 5 px and is drawn at
			// the top-left over the base marker.
			Bitmap userImage = CreateDefaultImageBitmap(context, outputSizePx, 5, gender);
			Bitmap completedMarker = CreateCompositeBitmapMoveBottom(userImage, baseMarker, 0, 0);
			userImage.Recycle();

			return completedMarker;
		}
		public static bool IsValidImageUri(string imageUri) {
			// Any string containing "http" anywhere passes; null and empty strings fail.
			if (imageUri == null || imageUri.Length == 0 || !imageUri.Contains("http")) { //filter out default/no image uris
				return false;
			}

			return true;
		}

		public static IfitBitmapWrapper DownloadBitmap(string url) {
			return DownloadBitmap(url, new HashSet<string>());
		}

		private static IfitBitmapWrapper DownloadBitmap(string url, HashSet<string> visitedUrls) {
			// Add returns false for a URL already tried in this chain, which ends redirect loops
			// with null.
			if (!visitedUrls.Add(url)) {
				return null;
			}
			AndroidHttpClient httpClient = AndroidHttpClient.NewInstance("Android");
			HttpGet request = new HttpGet(url);

			try {
				var response = httpClient.Execute(request);
				// Any status other than 200 is treated as a redirect when Location headers exist;
				// without them the result is null.
				if (response.StatusLine.StatusCode != 200) {
					var headers = response.GetHeaders("Location");
					if (headers == null || headers.Length == 0) {
						return null;
					}
					var numHeaders = headers.Length;
					var redirectUrl = headers[numHeaders - 1].Value;
					// Follows the last Location header recursively, stopping when a URL repeats.
					return DownloadBitmap(redirectUrl, visitedUrls);
				}
				var entity = response.Entity;
				if (entity != null) {
					System.IO.Stream inputStream = null;
					try {
						inputStream = entity.Content;
						// The name is the URL that finally answered, not necessarily the one
						// requested. The bitmap is null when the body does not decode.
						return IfitBitmapWrapper.NewInstance(BitmapFactory.DecodeStream(inputStream), url);
					} finally {
						if (inputStream != null) {
							inputStream.Close();
						}
						entity.ConsumeContent();
					}
				}
			} catch (System.Exception) {
				// Any exception aborts the request and returns null. The client is closed on every
				// path.
				request.Abort();
			} finally {
				httpClient.Close();
			}

			return null;
		} 
	  
	}
}
