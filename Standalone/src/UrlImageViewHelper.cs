using System;
using System.Threading;
using Android.App;
using Android.Graphics.Drawables;
using Android.Widget;
using DrateNex;

namespace Standalone
{
	/// <summary>
	/// Loads an image from a URL into an image view off the UI thread, then reports the result
	/// (the drawable, or null when it could not be loaded) to the callback on the UI thread.
	/// </summary>
	public static class UrlImageViewHelper
	{
		public static void SetUrlDrawable(this ImageView imageView, string url, IUrlImageViewCallback callback)
		{
			new Thread(() =>
			{
				IfitBitmapWrapper wrapper = null;
				try
				{
					if (ImageHelper.IsValidImageUri(url))
					{
						wrapper = ImageHelper.DownloadBitmap(url);
					}
				}
				catch (Exception)
				{
				}
				var drawable = wrapper?.Bitmap == null ? null : new BitmapDrawable(imageView.Resources, wrapper.Bitmap);
				new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() =>
				{
					if (drawable != null)
					{
						imageView.SetImageDrawable(drawable);
					}
					callback?.OnLoaded(imageView, drawable, url, false);
				});
			}).Start();
		}
	}
}
