/*
 * An image view that shows an icon picked by the statType layout attribute, tinted by the
 * android:tint attribute, which defaults to white. Code-created and inflated instances set these
 * at construction. SetImageAndTint lets callers swap the icon and tint later.
 */
namespace DrateNex
{
	using System;
	using Android.Content;
	using Android.Graphics;
	using Android.Util;
	using Android.Views;
	using Android.Widget;

	public class StatImageView : ImageView
	{
		/// <summary>
		/// Built around an existing native handle, this constructor skips Initialize, so no icon or
		/// tint is applied.
		/// </summary>
		public StatImageView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer){}

		public StatImageView(Context context) : base(context)
		{
			Initialize();
		}

		public StatImageView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(attrs);
		}

		public StatImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
			Initialize(attrs);
		}

		private void Initialize()
		{
			Initialize(null);
		}

		private void Initialize(IAttributeSet attrs)
		{
			var styled = Context.ObtainStyledAttributes(attrs, Resource.Styleable.StatImageView);
			StatInfoType type = StatInfoType.From(styled.GetInt(Resource.Styleable.StatImageView_statType, 0));

			Color tint = styled.GetColor(Resource.Styleable.StatImageView_android_tint, (int)Color.White);
			styled.Recycle();

			SetImageAndTint(type.ImageResId, tint);
		}

		public void SetImageAndTint(int imageRes, Color tint)
		{
			SetImageResource(imageRes);

			// Clearing first leaves the new tint as the only colour filter.
			ClearColorFilter();
			SetColorFilter(tint);
		}
	}
}
