using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using Android.Views;

namespace DrateNex
{
	/// <summary>
	/// Ifit circle profile image view.
	/// </summary>
	public class IfitCircleProfileImageView : RelativeLayout
	{
		/// <summary>
		/// The profile image that displays the image, possibly from a url.
		/// </summary>
		protected ImageView ProfileImage;

		/// <summary>
		/// The background image, set via border colour.
		/// </summary>
		protected ImageView BackgroundImage;

		/// <summary>
		/// The image cache.
		/// </summary>
		protected ImageCache ImageCache;

		/// <summary>
		/// The bitmap task - just used for web service downloads.
		/// </summary>
		protected BitmapDownloaderTask BitmapTask;

		/// <summary>
		/// Initializes a new instance of the <see cref="IfitCircleProfileImageView"/> class.
		/// </summary>
		/// <param name="context">Context.</param>
		public IfitCircleProfileImageView(Context context) : base(context)
		{
			// The code-only constructor reads no attributes, so there is no padding, tint or image
			// beyond the inflated layout.
			Init(context);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="IfitCircleProfileImageView"/> class.
		/// </summary>
		public IfitCircleProfileImageView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Init(context, attrs);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="IfitCircleProfileImageView"/> class.
		/// </summary>
		public IfitCircleProfileImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Init(context, attrs);
		}

		/// <summary>
		/// Init the specified context.
		/// </summary>
		/// <param name="context">Context.</param>
		private void Init(Context context)
		{
			// The inflated layout must contain both ids, otherwise the fields stay null and later
			// calls throw.
			Inflate(context, Resource.Layout.ifit_circle_profile, this);
			ProfileImage = FindViewById<ImageView>(Resource.Id.profile_circle_image);
			BackgroundImage = FindViewById<ImageView>(Resource.Id.profile_background_image);
		}

		/// <summary>
		/// Init the specified context and attributes.
		/// </summary>
		/// <param name="context">Context.</param>
		/// <param name="attrs">Attrs.</param>
		private void Init(Context context, IAttributeSet attrs)
		{
			Init(context);
			var style = context.ObtainStyledAttributes(attrs, Resource.Styleable.IfitCircleProfileImageView);
			// The border width becomes padding on the inner image, so the tinted background shows
			// around it as a ring. The default 0 means no ring.
			var padding = style.GetDimensionPixelSize(Resource.Styleable.IfitCircleProfileImageView_profileImageBorderWidth, 0);
			ProfileImage.SetPadding(padding, padding, padding, padding);

			// A border colour that is not set defaults to white.
			var borderColor = style.GetColor(Resource.Styleable.IfitCircleProfileImageView_borderColor, (int)Color.White);
			SetBorderColor(borderColor);

			var profileSrc = style.GetResourceId(Resource.Styleable.IfitCircleProfileImageView_profileSrc, 0);
			// A resource id of 0 means no profileSrc was given.
			if (profileSrc != 0)
			{
				SetProfileImageResource(profileSrc);
			}

			// Returns the TypedArray after all attributes are read. The values used above are
			// already copied out.
			style.Recycle();
		}

		/// <summary>
		/// Sets the image cache.
		/// </summary>
		/// <param name="cache">Cache.</param>
		public void SetImageCache(ImageCache cache)
		{
			ImageCache = cache;
		}

		/// <summary>
		/// Sets the profile image bitmap.
		/// </summary>
		/// <param name="bitmap">Bitmap.</param>
		public void SetProfileImageBitmap(Bitmap bitmap)
		{
			ProfileImage.SetImageBitmap(bitmap);
		}

		/// <summary>
		/// Sets the profile image resourceId.
		/// </summary>
		/// <param name="res">Resource identifier value</param>
		public void SetProfileImageRes(int res)
		{
			ProfileImage.SetImageResource(res);
		}

		/// <summary>
		/// Sets the profile image resource.
		/// </summary>
		/// <param name="resId">Res identifier.</param>
		public void SetProfileImageResource(int resId) {
			
			ProfileImage.SetImageResource(resId);
		}
		
		/// <summary>
		/// Sets the profile image at url.
		/// </summary>
		/// <param name="url">URL.</param>
		public void SetProfileImageAtUrl(string url)
		{
			// A null or empty url leaves the current image unchanged.
			if (string.IsNullOrEmpty(url))
			{
				return;
			}

			// With a cache, hits come from memory and downloads are added to it. Without one,
			// every call downloads again.
			if (ImageCache != null)
			{
				GetImageFromCache(url);
			}
			else
			{
				GetImageFromUrl(url);
			}
		}

		/// <summary>
		/// Gets the image from cache.
		/// </summary>
		/// <param name="url">URL.</param>
		private void GetImageFromCache(string url)
		{
			// The cache key is the url string itself.
			if (ImageCache.ContainsBitmapForKey(url))
			{
				ProfileImage.SetImageBitmap(ImageCache.GetBitmapFromMemCache(url));
			}
			else
			{
				// A failed download keeps the previous image and adds nothing to the cache.
				DownloadImage(url, wrapper => {
					if(wrapper == null || wrapper.Bitmap == null)
					{
						return;
					}
					
					ImageCache.AddBitmapToMemoryCache(url, wrapper.Bitmap);
					ProfileImage.SetImageBitmap(wrapper.Bitmap);
				});
			}
		}

		/// <summary>
		/// Gets the image from URL.
		/// </summary>
		/// <param name="url">URL.</param>
		private void GetImageFromUrl(string url)
		{
			DownloadImage(url, wrapper => {
				if(wrapper == null || wrapper.Bitmap == null)
				{
					return;
				}
				
				ProfileImage.SetImageBitmap(wrapper.Bitmap);
			});
		}

		/// <summary>
		/// Downloads the image.
		/// </summary>
		/// <param name="url">URL.</param>
		/// <param name="callback">Callback.</param>
		private void DownloadImage(string url, System.Action<IfitBitmapWrapper> callback)
		{
			// A new request cancels this view's earlier task, with interruption allowed. Only one
			// task is kept per view.
			if (BitmapTask != null)
			{
				BitmapTask.Cancel(true);
			}
			
			BitmapTask = new BitmapDownloaderTask(callback, url);
			BitmapTask.Execute();
		}

		/// <summary>
		/// Sets the color of the border.
		/// </summary>
		/// <param name="color">Color.</param>
		public void SetBorderColor(int color)
		{
			// The int is read as an ARGB colour. Both overloads tint BackgroundImage, which forms
			// the ring.
			BackgroundImage.SetColorFilter(new Color(color));
		}

		/// <summary>
		/// Sets the color of the border.
		/// </summary>
		/// <param name="color">Color.</param>
		public void SetBorderColor(Color color)
		{
			BackgroundImage.SetColorFilter(color);
		}
	}
}
