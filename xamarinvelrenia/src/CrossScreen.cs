/*
 * A base fragment that maps the Android fragment lifecycle onto OnLoad, OnAppear and OnDisappear
 * hooks for subclasses. It also adds UI helpers: a progress overlay, alert dialogs, toasts and
 * image loading. The overlay and its text views live in static fields, so all screens share one
 * overlay. That overlay is built once, with the Activity of the first screen that shows it.
 * ShowProgress moves the overlay onto the current screen's root view, and the HideProgress
 * overloads take it off. Helpers that need an Activity do nothing, or return an empty image, while
 * the fragment is detached.
 */
using System;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Support.V4.App;
namespace xamarinvelrenia
{
	public class CrossScreen : Android.Support.V4.App.Fragment , ICrossScreen
	{
		/// <summary>
		/// Shared by every CrossScreen. It is created lazily in ShowProgress and never reset to
		/// null.
		/// </summary>
		private static Android.Widget.RelativeLayout mProgressLayout;
		private static Android.Widget.TextView mProgressTitle;
		private static Android.Widget.TextView mProgressMessage;
		/// <summary>
		/// Set by each ShowProgress call. When it is false, tapping the overlay leaves it in place.
		/// </summary>
		private static bool mCanDismissProgress = false;

		/// <summary>
		/// Occurs before the first OnAppear. This event occurs while the window frame is off screen. Use this event to set up data sources and any controllers. Expensive initialization should be done off the main thread (Task.Factory.StartNew(), for example)
		/// </summary>
		protected virtual void OnLoad()
		{
			
		}

		/// <summary>
		/// Occurs when the view controller is displayed on screen.
		/// </summary>
		/// <param name="animated">If set to <c>true</c> animated.</param>
		protected virtual void OnAppear(bool animated)
		{
			
		}

		/// <summary>
		/// Occurs when the view controller is transitioning off screen. Use this to save application and user state.
		/// </summary>
		/// <param name="animated">If set to <c>true</c> animated.</param>
		protected virtual void OnDisappear(bool animated)
		{
			
		}

		/// <summary>
		/// SetupView runs before OnLoad, so a subclass's OnLoad can use views prepared in
		/// SetupView.
		/// </summary>
		public override void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);
			SetupView(view, savedInstanceState);

			this.OnLoad();
		}
		public override void OnResume()
		{
			base.OnResume();

			// OnAppear and OnDisappear always receive false here.
			OnAppear(false);
		}
		public override void OnPause()
		{
			base.OnPause();
			OnDisappear(false);

		}

		protected virtual void SetupView(Android.Views.View view, Bundle savedInstanceState)
		{ 
		}

		public void ShowProgress(string title = null, string message = null, bool canDismiss = false)
		{
			// Removes the overlay from this screen first. If the root view is not a ViewGroup,
			// nothing is shown.
			this.HideProgress();

			var viewGroup = View as ViewGroup;
			if (viewGroup != null)
			{
				if (mProgressLayout == null)
				{
					mProgressLayout = new Android.Widget.RelativeLayout(Activity);
					mProgressLayout.SetBackgroundColor(Android.Graphics.Color.ParseColor("#60000000"));
					mProgressLayout.Click += HideProgress;

					var innerLayout = new Android.Widget.LinearLayout(Activity);
					innerLayout.Orientation = Android.Widget.Orientation.Vertical;
					innerLayout.SetGravity(GravityFlags.Center);
					// The inner layout is added before its LayoutParameters are read. AddView
					// gives it default RelativeLayout params, and the cast below relies on them to
					// add the centering rule.
					mProgressLayout.AddView(innerLayout);

					var layoutParams = innerLayout.LayoutParameters as Android.Widget.RelativeLayout.LayoutParams;
					layoutParams.AddRule(Android.Widget.LayoutRules.CenterInParent);
					innerLayout.LayoutParameters = layoutParams;

					var progressBar = new Android.Widget.ProgressBar(Activity);
					progressBar.Indeterminate = true;
					innerLayout.AddView(progressBar);

					mProgressTitle = new Android.Widget.TextView(Activity);
					mProgressTitle.Gravity = GravityFlags.Center;
					mProgressTitle.Typeface = Android.Graphics.Typeface.DefaultBold;
					innerLayout.AddView(mProgressTitle);

					mProgressMessage = new Android.Widget.TextView(Activity);
					mProgressMessage.Gravity = GravityFlags.Center;
					innerLayout.AddView(mProgressMessage);
				}

				mProgressTitle.Text = title;
				mProgressMessage.Text = message;
				mCanDismissProgress = canDismiss;

				// An Android view can have only one parent. The shared overlay may still sit in
				// another screen's view, so it is detached before AddView.
				if (mProgressLayout.Parent != null)
				{
					(mProgressLayout.Parent as ViewGroup).RemoveView(mProgressLayout);
				}

				viewGroup.AddView(mProgressLayout);
				mProgressLayout.BringToFront();
			}
		}
		/// <summary>
		/// The overlay's click handler. It removes the overlay only when the last ShowProgress call
		/// allowed dismissal.
		/// </summary>
		public void HideProgress(object sender, System.EventArgs e)
		{
			if (mCanDismissProgress && mProgressLayout.Parent != null)
			{
				(mProgressLayout.Parent as ViewGroup).RemoveView(mProgressLayout);
			}
		}
		/// <summary>
		/// Removes the overlay from this screen's root view whatever mCanDismissProgress says.
		/// </summary>
		public void HideProgress()
		{
			var viewGroup = View as ViewGroup;
			if (viewGroup != null && mProgressLayout != null)
			{
				viewGroup.RemoveView(mProgressLayout);
			}
		}
		/// <summary>
		/// While detached, the action is dropped rather than queued. ShowMessage inherits this
		/// behavior.
		/// </summary>
		public void RunOnMainThread(Action action)
		{
			if (Activity != null)
			{
				this.Activity.RunOnUiThread(action);
			}
		}
		public void ShowDialog(string title, string message, string[] buttons, object callback)
		{
			if (Activity == null)
			{
				return;
			}
			var alert = new Android.App.AlertDialog.Builder(Activity);
			if (!String.IsNullOrEmpty(title))
			{
				alert.SetTitle(title);
			}
			if (!String.IsNullOrEmpty(message))
			{
				alert.SetMessage(message);
			}

			// Only a callback that implements IDialogInterfaceOnClickListener is used. Any other
			// callback leaves the buttons without a listener.
			Android.Content.IDialogInterfaceOnClickListener callbackListener = null;
			if (callback is Android.Content.IDialogInterfaceOnClickListener)
			{
				callbackListener = callback as Android.Content.IDialogInterfaceOnClickListener;
			}

			// With no buttons there is a neutral OK, and one button becomes neutral. Two become
			// positive and negative, and three or more become positive, negative and neutral, with
			// entries past the third ignored. All buttons share one listener, which tells them
			// apart by its which argument.
			switch (buttons == null ? 0 : buttons.Length)
			{
				case 0:
					alert.SetNeutralButton("OK", callbackListener);
					break;
				case 1:
					alert.SetNeutralButton(buttons[0], callbackListener);
					break;
				case 2:
					alert.SetPositiveButton(buttons[0], callbackListener);
					alert.SetNegativeButton(buttons[1], callbackListener);
					break;
				default:
					alert.SetPositiveButton(buttons[0], callbackListener);
					alert.SetNegativeButton(buttons[1], callbackListener);
					alert.SetNeutralButton(buttons[2], callbackListener);
					break;
			}
			if (Activity != null && !Activity.IsFinishing)
			{
				alert.Create().Show();
			}
		}
		/// <summary>
		/// A Context-based variant that needs no fragment. Unlike the instance method, it sets
		/// cancelability and does not check whether the Activity is finishing.
		/// </summary>
		public static void ShowDialog(Android.Content.Context context, string title, string message, string[] buttons, object callback, bool isCancelable = true)
		{
			var alert = new Android.App.AlertDialog.Builder(context);
			if (!String.IsNullOrEmpty(title))
			{
				alert.SetTitle(title);
			}
			if (!String.IsNullOrEmpty(message))
			{
				alert.SetMessage(message);
			}
			alert.SetCancelable(isCancelable);

			Android.Content.IDialogInterfaceOnClickListener callbackListener = null;
			if (callback is Android.Content.IDialogInterfaceOnClickListener)
			{
				callbackListener = callback as Android.Content.IDialogInterfaceOnClickListener;
			}

			switch (buttons == null ? 0 : buttons.Length)
			{
				case 0:
					alert.SetNeutralButton("OK", callbackListener);
					break;
				case 1:
					alert.SetNeutralButton(buttons[0], callbackListener);
					break;
				case 2:
					alert.SetPositiveButton(buttons[0], callbackListener);
					alert.SetNegativeButton(buttons[1], callbackListener);
					break;
				default:
					alert.SetPositiveButton(buttons[0], callbackListener);
					alert.SetNegativeButton(buttons[1], callbackListener);
					alert.SetNeutralButton(buttons[2], callbackListener);
					break;
			}

			alert.Create().Show();
		}

		public void ShowMessage(String message)
		{
			RunOnMainThread(() =>
				{
					Android.Widget.Toast.MakeText(Activity, message, Android.Widget.ToastLength.Short).Show();
				});
		}

		protected CrossImage ImageFromFile(string path)
		{
			return this.ImageFromFile(path, 1f);
		}
		protected CrossImage ImageFromFile(string path, float scale)
		{
			// Returns an empty CrossImage while detached, because Resources and PackageName need
			// an attached Activity.
			if (Activity == null || this.IsDetached)
			{
				return new CrossImage();
			}

			CrossImage compatImage = new CrossImage(path, this.Resources, Activity.PackageName);
			// Scales each side and rounds it. For example, a 100x40 image at scale 1.5 becomes
			// 150x60, with filtering.
			if (scale != 1f)
			{
				compatImage.Image = Android.Graphics.Bitmap.CreateScaledBitmap(compatImage.Image, (int)Math.Round((double)(compatImage.Image.Width * scale)), (int)Math.Round((double)(compatImage.Image.Height * scale)), true);
			}

			return compatImage;
		}

	}
}
