/*
 * Wraps an Android ImageView and keeps the CrossImage it shows. Setting Image also pushes the
 * bitmap into the view. The size and center helpers measure that CrossImage's bitmap, not the
 * view's laid-out size, so an image must be set before they are used. RunOnUiThread posts work to
 * the main looper of the view's context.
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Widget;
using Android.Views;
using System.Drawing;
using Android.Content.Res;
using Android.OS;

namespace xamarinvelrenia
{
	public class CrossImageView : ICrossView, ICrossImageView
	{		
		CrossImage _image;

		public void RunOnUiThread (Action uiCode)
		{
			var handler = new Handler (this.ImageView.Context.MainLooper);
			// Post queues the action and returns at once, so the action runs later on the main
			// thread, not before this method returns.
			handler.Post (uiCode);
		}

		public CrossImage Image {
			get {
				return this._image;
			}
			set {
				this._image = value;
				// The cast builds a new BitmapDrawable around the same Bitmap.
				ImageView.SetImageDrawable ((BitmapDrawable)value);
			}		
		}

		public ImageView ImageView { get; set; }

		public CrossImageView (ImageView imageView)
		{
			ImageView = imageView;
		}			

		public void ImageFromFile (string path)
		{
			this.Image = new CrossImage (path, this.ImageView.Context.Resources, this.ImageView.Context.PackageName);
			this.ImageView.SetImageBitmap (this.Image.Image);
		}

		public float GetCenterX ()
		{
			// With X at 100 and a bitmap 40 pixels wide, the center is 120, and SetCenterX(120)
			// puts X back at 100.
			return ImageView.GetX () + GetWidth () / 2;
		}

		public float GetCenterY ()
		{
			return ImageView.GetY () + GetHeight () / 2;
		}

		private void SetCenterX (float val)
		{
			ImageView.SetX (val - GetWidth () / 2);
		}

		private void SetCenterY (float val)
		{
			ImageView.SetY (val - GetHeight () / 2);
		}

		public float GetWidth ()
		{
			return Image.GetWidth ();
		}

		public float GetHeight ()
		{
			return Image.GetHeight ();
		}

		public void SetFrame (CrossRectF rect)
		{
		}

		public System.Drawing.PointF Center {
			get {
				return new System.Drawing.PointF (GetCenterX (), GetCenterY ());
			}
			set {
				SetCenterX (value.X);
				SetCenterY (value.Y);
			}
		}

		public bool Visibility {
			get {
				return this.ImageView.Visibility == ViewStates.Visible;
			}
			set {
				// false uses Invisible, so the view keeps its place in the layout.
				this.ImageView.Visibility = value ? ViewStates.Visible : ViewStates.Invisible;
			}
		}

		public View GetContainedView (int index = 0)
		{
			// The index is ignored.
			return ImageView;
		}

		public static implicit operator CrossImageView (ImageView imageView)
		{			
			return new CrossImageView (imageView);
		}

		public static implicit operator ImageView (CrossImageView imageView)
		{			
			return imageView.ImageView;
		}
	}			
}
