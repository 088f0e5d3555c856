/*
 * Lets the user name and save a recorded map workout that arrives as the "model" argument. The
 * user picks run or cycle and edits the title and description. On save, the model's LngLats become
 * a LineString path that is sent with NewAddWorkoutRequest.AddWorkout. A successful response opens
 * WorkoutDetailsMapActivity and finishes the host activity; a failed one shows a network error
 * toast. _didSave is shared by the save handler, the response callback and OnDismiss, so the
 * cancel callback fires on cancel, on dismissal or on failure, but not after a successful save.
 */
using System;
using System.Collections.Generic;
using Equipment;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Lang;
using DrateNex;
using xamarinvelrenia;
using View = Android.Views.View;
using Fragment = Android.Support.V4.App.Fragment;

namespace Standalone
{
	public class MapWorkoutDialog : DialogFragment, View.IOnClickListener
	{
		private EditText _mapWorkoutTitle;
		private EditText _descriptionText;
		private Button _cancelButton;
		private Button _saveButton;
		private IfitRadioButton _runBtn;
		private IfitRadioButton _bikeBtn;
		private WorkoutModel _mapModel;
		private Action _onCancelOrDismiss;
		private bool _didSave;
		private Activity _activity;

		public Action OnCancelOrDismiss {
			set { _onCancelOrDismiss = value; }
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// The argument bundle needs the WorkoutModel class loader to unpack the parcelable.
			Arguments.SetClassLoader(Class.FromType(typeof(WorkoutModel)).ClassLoader);
			_mapModel = (WorkoutModel)Arguments.GetParcelable("model");
			// Type starts as run, so saving without touching the radio buttons sends a run.
			_mapModel.Type = "run";
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.MapWorkoutDialog, container, false);
			Dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
			return view;
		}
		
		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			_runBtn = view.FindViewById<IfitRadioButton>(Resource.Id.run_radio_btn);
			_bikeBtn = view.FindViewById<IfitRadioButton>(Resource.Id.cycle_radio_btn);
			_mapWorkoutTitle = view.FindViewById<EditText>(Resource.Id.map_workout_title);
			_mapWorkoutTitle.Text = _mapModel.Title;
			// Places the cursor after the existing title text.
			_mapWorkoutTitle.SetSelection(_mapModel.Title.Length);
			_descriptionText = view.FindViewById<EditText>(Resource.Id.map_workout_description);
			_cancelButton = view.FindViewById<Button>(Resource.Id.map_workout_cancel);
			_saveButton = view.FindViewById<Button>(Resource.Id.map_workout_save);
		}

		public override void OnResume()
		{
			base.OnResume();
			// Listeners are attached only while the fragment is resumed, and OnPause clears them.
			_runBtn.SetOnClickListener(this);
			_bikeBtn.SetOnClickListener(this);
			_cancelButton.SetOnClickListener(this);
			_saveButton.SetOnClickListener(this);
		}

		public override void OnPause()
		{
			base.OnPause();
			_runBtn.SetOnClickListener(null);
			_bikeBtn.SetOnClickListener(null);
			_cancelButton.SetOnClickListener(null);
			_saveButton.SetOnClickListener(null);
		}

		public void OnClick(View view)
		{
			switch (view.Id)
			{
				case Resource.Id.run_radio_btn:
					_mapModel.Type = "run";
					break;
				case Resource.Id.cycle_radio_btn:
					_mapModel.Type = "cycle";
					break;
				case Resource.Id.map_workout_cancel:
					CancelButtonPressed();
					break;
				case Resource.Id.map_workout_save:
					LoginButtonPressed();
					break;
			}
		}

		private void HideSoftKeyboard()
		{
			var mgr = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
			mgr.HideSoftInputFromWindow(this._mapWorkoutTitle.WindowToken, 0);
			mgr.HideSoftInputFromWindow(this._descriptionText.WindowToken, 0);
		}

		private void CancelButtonPressed()
		{
			HideSoftKeyboard();
			Dismiss();
		}

		/// <summary>
		/// Sets _didSave only after validation, so an empty title returns without saving and a
		/// later cancel still reaches the cancel callback through OnDismiss.
		/// </summary>
		private void LoginButtonPressed()
		{
			if (string.IsNullOrEmpty(_mapWorkoutTitle.Text)) return;
			_didSave = true;
			_mapModel.Title = _mapWorkoutTitle.Text;
			_mapModel.Description = _descriptionText.Text;

			var geo = new NewAddWorkoutRequest.Geo();
			geo.path = new NewAddWorkoutRequest.Geo.Path();
			geo.path.type = "LineString";
			geo.path.coordinates = new List<List<double>>();
			// Each coordinate takes the first two values of a LngLats entry in their stored order;
			// an empty list gives a path with no points.
			foreach (var data in _mapModel.LngLats)
			{
				var coordinate = new List<double> {data[0], data[1]};
				geo.path.coordinates.Add(coordinate);
			}
			HideSoftKeyboard();
			// Dismissing before the request, with _didSave already true, keeps OnDismiss from
			// calling the cancel callback.
			Dismiss();

			// With no workout values, null is sent in place of a control list.
			var controls =
				_mapModel.WorkoutValues == null
					? null
					: _mapModel.WorkoutValues.ConvertAll(x => (NewWorkoutsResponse.Control) x);
			NewAddWorkoutRequest.AddWorkout(
				IfitAccountManager.AccessToken,
				_mapModel.Type,
				_mapModel.Title,
				_mapModel.Description,
				_mapModel.TargetType,
				_mapModel.TargetValue.ToString(),
				controls,
				geo,
				response => {
					// Handle failure
					if(response == null)
					{
						// Resetting _didSave and calling the callback directly stands in for the
						// cancel that OnDismiss skipped. The toast is posted to the UI thread
						// because the response may arrive on another thread.
						_didSave = false;
						_activity.RunOnUiThread(delegate {
							Toast.MakeText(_activity, _activity.Resources.GetString(Resource.String.general_network_connection_error), ToastLength.Short).Show();
						});
						_onCancelOrDismiss.Invoke();
						return;
					}	
					FinishSession(new WorkoutModel(response));
				});
		}

		public void FinishSession(WorkoutModel model)
		{
			// Uses _activity from OnAttach rather than Activity, because the dialog was dismissed
			// before the response arrived. Any exception while starting the activity or finishing
			// the host is swallowed.
			var bundle = new Bundle();
			bundle.PutParcelable("model_key", model);
			bundle.PutBoolean("is_module_machine_key", false);
			var intent = new Intent(_activity, typeof(WorkoutDetailsMapActivity));
			intent.PutExtras(bundle);
			try
			{
				_activity.StartActivity(intent);
				_activity.Finish();
			}
			catch
			{
				return;
			}
		}

		public override void OnAttach(Activity activity)
		{
			base.OnAttach(activity);
			// Keeps the activity for response callbacks that run after the dialog has been
			// dismissed.
			_activity = activity;
		}

		public override void OnDismiss(IDialogInterface dialog)
		{
			base.OnDismiss(dialog);
			// Runs for a cancel, and for any dismissal that happens before a save has been
			// accepted.
			if (_onCancelOrDismiss != null && !_didSave) {
				_onCancelOrDismiss.Invoke();
			}
		}
	}
}
