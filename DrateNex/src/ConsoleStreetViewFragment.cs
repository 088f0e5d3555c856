/*
 * Shows street-level images along a route, following the workout distance. The route from the
 * arguments is thinned with StreetViewHelper.LimitDataByDistance. The helper is created on the
 * first global layout so it gets the view's real height and width. Distance messages are received
 * only between OnResume and OnPause. Each update goes to the helper, and then a new thread fetches
 * the image for that distance, decodes it and posts it to the view switcher, or shows the
 * no-street-view text when there is none.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using xamarinvelrenia;
using System.Threading;

namespace DrateNex
{
	public class ConsoleStreetViewFragment : Fragment, ViewTreeObserver.IOnGlobalLayoutListener
    {
	    /// <summary>
	    /// The same key string ConsoleMapFragment uses for the route.
	    /// </summary>
	    const string ExtraUndrawnPolyline = "ConsoleMapFragment:ExtraUndrawnPolyline";

	    const string ExtraWorkoutId = "ConsoleMapFragment:ExtraWorkoutId";

		List<IfitLatLng> _limitedLatLngs;

	    TextView _noStreetViewText;

	    MyViewSwitcher _viewSwitcher;

		// StreetViewHelper functionality
		StreetViewHelper _helper;
	    /// <summary>
	    /// The last tuple shown, compared by reference so the same tuple object is not decoded
	    /// twice.
	    /// </summary>
	    Tuple<double, byte[]> _lastImage;


		public static ConsoleStreetViewFragment NewInstance(List<ParcelableLatLng> route, string workoutId)
		{
			if (route == null || route.Count == 0)
			{
				throw new Java.Lang.IllegalArgumentException("You must provide a route with points for the ConsoleMapFragment!!");
			}

			var args = new Bundle ();

			args.PutParcelable(ExtraUndrawnPolyline, new UndrawnPolyline(route));
			args.PutString (ExtraWorkoutId, workoutId);


			var fragment = new ConsoleStreetViewFragment() {Arguments = args};

			return fragment;
		}



	    public override void OnCreate(Bundle savedInstanceState)
	    {
	        base.OnCreate(savedInstanceState);

	        if (Arguments.ContainsKey(ExtraUndrawnPolyline))
	        {
	            var route = ((UndrawnPolyline) Arguments.GetParcelable(ExtraUndrawnPolyline)).GetIfitLatLngPoints();
	            _limitedLatLngs = StreetViewHelper.LimitDataByDistance(route, 10);
	        }

	        if (Arguments.ContainsKey(ExtraWorkoutId))
	        {
	            var workoutId = Arguments.GetString(ExtraWorkoutId);
	        }
	    }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
		    return inflater.Inflate(Resource.Layout.console_streetview_layout, container, false);
		}


		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			view.ViewTreeObserver.AddOnGlobalLayoutListener(this);

		    _noStreetViewText = view.FindViewById<TextView>(Resource.Id.no_streetView_text);
		    _viewSwitcher = view.FindViewById<MyViewSwitcher>(Resource.Id.myViewSwitcher);
            // Moves the switcher to the top of its parent's drawing order.
            _viewSwitcher.BringToFront();
		}

		public override void OnResume()
		{
			base.OnResume();
			MessageManager.AddListener(this, OnDistanceUpdate, "distance");
		}

		public override void OnPause()
		{
			// Removed in OnPause, so no distance updates arrive while the fragment is paused.
			MessageManager.RemoveListener(this, "distance");
			base.OnPause();
		}

		public override void OnDestroy()
		{
			base.OnDestroy();

			// _helper stays null if no layout pass ever happened.
			if (_helper != null)
			{
				_helper.Dispose();
			}
		}

		/////////////////////////////
		// ViewTreeObserver.OnGlobalLayoutListener
		/////////////////////////////
		public void OnGlobalLayout()
		{
			// Removed first because global layout fires on every layout pass, and the helper must
			// be created only once.
			View.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
			_helper = new StreetViewHelper(View.Height, View.Width, _limitedLatLngs);
			_helper.Start(-1);
		}

		/////////////////////////////
		// MessageManager Event Handlers
		/////////////////////////////
		public void OnDistanceUpdate(object obj)
		{
			var e = (ConsoleValueManager.DistanceValueUpdateEvent)obj;

            if (_helper != null)
            {
                _helper.OnDistanceUpdate(e.Distance);
            }

		    new Thread(() =>
		    {
				// _helper may still be null if a distance message arrives before the first layout.
				if (_helper == null)
					return;

                // The image lookup and bitmap decode run on this worker thread, not the UI thread.
                var newTuple = _helper.GetImageForDistance(e.Distance);

				if (newTuple == null)
				{
                    // Activity is null once the fragment is detached, and then the UI update is
                    // dropped.
                    Activity?.RunOnUiThread(() =>
                                           {
                                               _noStreetViewText.Visibility = ViewStates.Visible;
                                               _viewSwitcher.Visibility = ViewStates.Gone;
                                           });
					return;
				}


                if (_lastImage == newTuple)
                    return;

                _lastImage = newTuple;
                var opts = new BitmapFactory.Options();
                opts.InPreferredConfig = Bitmap.Config.Argb8888;

                Bitmap image = BitmapFactory.DecodeByteArray(newTuple.Item2, 0, newTuple.Item2.Length);

                // Bytes that cannot be decoded leave the current image in place.
                if(image != null)
			    {
					Activity?.RunOnUiThread(() => {
						_noStreetViewText.Visibility = ViewStates.Gone;
						_viewSwitcher.Visibility = ViewStates.Visible;
						_viewSwitcher.SetBitmap(image);
					});
				}

            }).Start();
         }

	}
}
