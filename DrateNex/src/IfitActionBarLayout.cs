/*
 * Builds a white action bar from the action_bar layout that shows either the signed-in user's name
 * and round thumbnail or the sign-up and sign-in buttons, depending on
 * IfitAccountManager.IsAuthenticated. The user image goes through a disk cache: SetupUserImage
 * first shows the default icon, then any image already saved under PATH_TO_USER_IMAGE, then starts
 * a BitmapDownloaderTask whose result SaveUserBitmap writes to that directory and displays. Every
 * image change passes through SetUserImage, which posts to the UI thread, so the view's Context
 * has to be an Activity.
 */
using System;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Views;
using Environment = Android.OS.Environment;

namespace DrateNex
{
	public class IfitActionBarLayout : RelativeLayout
	{
		/// <summary>
		/// Directory for the saved user image; SaveUserBitmap deletes the files already there
		/// before writing, so one image named after the last URL segment is kept.
		/// </summary>
		static String PATH_TO_USER_IMAGE = Environment.ExternalStorageDirectory + Java.IO.File.Separator + "ifit" + Java.IO.File.Separator + "users";

		RelativeLayout _actionBarUserLayout;
		LinearLayout _actionBarSignUpInLayout;
		ImageView _actionBarUserThumbnail;
		IfitTextView _actionBarUsernameTextView;
		IfitTextView _actionBarSignUpButton;
		IfitTextView _actionBarSignInButton;
		Button _actionBarUserButton;

		public IfitActionBarLayout(Context context) : base(context)
		{
			Init(context);
		}

		public IfitActionBarLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Init(context);
		}
		
		void Init(Context context)
		{
			Background = new ColorDrawable (Color.White);
			// Inflating with attachToRoot true makes the bar's children descendants of this view,
			// which is what lets the FindViewById calls below find them.
			LayoutInflater.From (context).Inflate (Resource.Layout.action_bar, this, true);
			_actionBarUserLayout = FindViewById<RelativeLayout> (Resource.Id.action_bar_user_layout);
			_actionBarSignUpInLayout = FindViewById<LinearLayout> (Resource.Id.action_bar_sign_up_and_in_layout);
			_actionBarUserThumbnail = FindViewById<ImageView> (Resource.Id.action_bar_user_image_view);
			_actionBarUsernameTextView = FindViewById<IfitTextView> (Resource.Id.action_bar_username_text_view);
			_actionBarSignUpButton = FindViewById<IfitTextView> (Resource.Id.action_bar_sign_up_button);
			_actionBarSignInButton = FindViewById<IfitTextView> (Resource.Id.action_bar_sign_in_button);
			_actionBarUserButton = FindViewById<Button> (Resource.Id.action_bar_user_button);
		}

		/// <summary>
		/// The same listener receives clicks from all three buttons, so it can only tell them apart
		/// by the clicked view.
		/// </summary>
		public void SetActionBarListeners(IOnClickListener listener)
		{
			_actionBarSignInButton.SetOnClickListener (listener);
			_actionBarSignUpButton.SetOnClickListener (listener);
			_actionBarUserButton.SetOnClickListener (listener);
		}

		public void SetActionBarLeftItemsVisibility()
		{
			// Exactly one of the two left-hand layouts is visible at a time; Gone rather than
			// Invisible also frees the hidden layout's space.
			if (IfitAccountManager.IsAuthenticated ()) 
			{
				_actionBarUserLayout.Visibility = ViewStates.Visible;
				_actionBarSignUpInLayout.Visibility = ViewStates.Gone;
			} 
			else 
			{
				_actionBarUserLayout.Visibility = ViewStates.Gone;
				_actionBarSignUpInLayout.Visibility = ViewStates.Visible;
			}
		}

		public void SetupSignInUpButtons()
		{
			_actionBarSignUpButton.Text = Context.Resources.GetString (Resource.String.sign_up);
			_actionBarSignInButton.Text = Context.Resources.GetString (Resource.String.sign_in);
		}

		public void SetupActionBarUserViews()
		{
			if (IfitAccountManager.IsAuthenticated()) 
			{
				SetupUserImage (IfitAccountManager.ImageUrl);
				_actionBarUsernameTextView.Text = IfitAccountManager.UserName;
			} 
			else 
			{
				SetupUserImage (string.Empty);
				_actionBarUsernameTextView.Text = string.Empty;
			}
		}

		public void SetupUserImage(string url)
		{
			// Resets to the default icon first, so a rejected URL leaves the default icon rather
			// than a previous user's image.
			SetUserImage(null);
			
			if (!IsUrlFullyQualified (url)) 
			{
				return;
			}

			// Shows the first file already on disk while the download runs, so a cached picture
			// appears at once.
			SetBitmapIfExists ();
			
			// On a null wrapper or bitmap the callback falls back to the default icon; otherwise
			// SaveUserBitmap stores the bitmap under the wrapper's Name and shows it.
			var imageTask = new BitmapDownloaderTask(wrapper => {
				if (wrapper == null || wrapper.Bitmap == null) 
				{
					SetUserImage(null);
					return;
				}
			
				SaveUserBitmap(wrapper.Bitmap, wrapper.Name);
			}, 
			url);

			imageTask.Execute ();
		}

		/*Below is nasty code, but is self contained within this file. The main idea is to load the image from disk is possible */
		void SetBitmapIfExists()
		{
			var imagesDir = new Java.IO.File(PATH_TO_USER_IMAGE);
			
			/*no images have been saved*/
			if (!imagesDir.Exists ()) 
			{
				SetUserImage(null);
				return;
			}
			
			var files = imagesDir.ListFiles ();
			
			/*no images have been saved*/
			if (files == null || files.Length == 0) 
			{
				SetUserImage(null);
				return;
			}
			
			/*better not keep it as a singleton - bitmaps could be out of memory*/
			var firstBitmap = BitmapFactory.DecodeFile(files[0].AbsolutePath);
			SetUserImage (firstBitmap);
		}

		void SaveUserBitmap(Bitmap bitmap, string name)
		{
			if (bitmap == null) 
			{
				return;
			}
			
			// Keeps only the segment after the last slash, e.g. "a/b/photo.png" becomes
			// "photo.png", which becomes the file name on disk.
			name = GetImageNameFromUrl (name);
			
			/*before persisting the new user image, let's set the current bitmap if does not already exist*/
			Java.IO.File imagesDir = new Java.IO.File(PATH_TO_USER_IMAGE);
			
			/*attempt to create directory*/
			if (!imagesDir.Exists () && !imagesDir.Mkdirs ()) 
			{
				// If the directory cannot be created, the bitmap is still shown, just not
				// persisted.
				SetUserImage (bitmap);
				return;
			}
			
			// If the first stored file's name is contained in the new name, e.g. stored
			// "photo.png" and new "photo.png", the image is only displayed; otherwise every stored
			// file is deleted so the directory keeps one image.
			Java.IO.File[] files = imagesDir.ListFiles ();
			
			/*image exists - no need to save, but set it on the action bar*/
			if (files != null && files.Length != 0 && name.Contains (files [0].Name))
			{
				SetUserImage (bitmap);
				return;
			}
			
			/*otherwise, remove all existing files*/
			if (files != null) 
			{
				foreach (Java.IO.File file in files)
					file.Delete ();
			}
			
			var image = new Java.IO.File(PATH_TO_USER_IMAGE, name);
			try 
			{
				// A failure here is only logged; the write below still tries to open the file.
				image.CreateNewFile ();
			} 
			catch (Java.IO.IOException e) 
			{
				e.PrintStackTrace ();
			}
			
			/*convert the image to a byte array, and zap it into a file*/
			var bos = new MemoryStream();
			// PNG is lossless, so Compress ignores the quality argument 0.
			bitmap.Compress(Bitmap.CompressFormat.Png, 0, bos);
			// Rewinds after Compress; without it StreamToByteArray would start at the end and
			// return an empty array.
			bos.Position = 0;
			var bitmapData = StreamToByteArray(bos);
			
			Java.IO.FileOutputStream fileOutputStream = null;
			
			try 
			{
				fileOutputStream = new Java.IO.FileOutputStream(image);
				fileOutputStream.Write(bitmapData);
			} 
			catch (Exception e) 
			{
				Console.WriteLine(e.StackTrace);
			} 
			finally 
			{
				if (fileOutputStream != null) 
				{
					try 
					{
						fileOutputStream.Close();
					} 
					catch (Exception e) 
					{
						Console.WriteLine(e.StackTrace);
					}
				}
			}
			
			SetUserImage (bitmap);
		}

		/// <summary>
		/// Copies from the stream's current position in 16384-byte chunks until Read returns 0,
		/// e.g. 40000 bytes take reads of 16384, 16384 and 7232.
		/// </summary>
		static byte[] StreamToByteArray(Stream input)
		{
			byte[] buffer = new byte[16384];

			using (MemoryStream ms = new MemoryStream())
			{
				int read;
				while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
				{
					ms.Write(buffer, 0, read);
				}
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Deletes the saved image files but leaves the directory; a missing directory makes
		/// ListFiles return null, so the loop is skipped.
		/// </summary>
		public void ClearUserImage()
		{
			var imagesDir = new Java.IO.File(PATH_TO_USER_IMAGE);
			var files = imagesDir.ListFiles ();
			if (files != null && files.Length != 0) 
			{
				foreach (var file in files) 
				{
					file.Delete ();
				}
			}
		}

		/// <summary>
		/// RunOnUiThread lets the download callback call this from any thread; the cast requires
		/// the view's Context to be an Activity.
		/// </summary>
		public void SetUserImage(Bitmap bitmap)
		{
			((Android.App.Activity)Context).RunOnUiThread (() => {
				if(bitmap == null) 
				{
					/*ensure that the circular background is not created (UX-277)*/
					_actionBarUserThumbnail.SetBackgroundResource(Resource.Drawable.user_icon_default_background);
					// Only the exact string "male" picks the male icon; any other value, including
					// null, gives the female icon.
					_actionBarUserThumbnail.SetImageResource ("male".Equals(IfitAccountManager.Gender) ? Resource.Drawable.ic_male : Resource.Drawable.ic_female);
				}
				else 
				{
					/*remove the circular background image (UX-277)*/
					_actionBarUserThumbnail.SetBackgroundResource(0);
					// The circle's diameter comes from the action_bar_thumbnail_diameter
					// dimension, truncated from float pixels to int.
					_actionBarUserThumbnail.SetImageBitmap (ImageHelper.CropBitmapToCircle(bitmap, (int)(Resources.GetDimension (Resource.Dimension.action_bar_thumbnail_diameter))));
				}
			});
		}

		static string GetImageNameFromUrl(string url)
		{
			var components = url.Split('/');
			
			if (components == null || components.Length == 0)
				return "";
			return components [components.Length - 1];
		}

		static bool IsUrlFullyQualified(string url)
		{
			// Only checks that "http" appears somewhere in the string, so "https" URLs pass and a
			// bare file name such as "photo.png" does not.
			return !string.IsNullOrEmpty(url) && url.Contains("http");
		}
	}
}
