/*
 * A layout showing a workout's title, description, start speed, time, distance and calories, in a
 * light or dark theme, with a start button. Initialize inflates the layout, finds every child
 * view, then creates a WorkoutDetailsInfoHelper that writes values into the public text-view
 * properties. SetWorkoutModel hands the model to the helper and applies the theme chosen by
 * ThemeIsLight, so that flag must be set beforehand. A start click first passes the optional
 * static PreWorkoutCheck. On a module machine it then queues the event, or finishes the activity;
 * otherwise it starts the workout locally.
 */
namespace DrateNex
{
	using Android.Content;
	using Android.Graphics;
	using Android.OS;
	using Android.Support.V4.App;
	using Android.Util;
	using Android.Views;
	using Android.Widget;

	using Newtonsoft.Json;

	using SocialAuth;

	using System;

	using Xamarin;
  
	using xamarinvelrenia;

	using Environment = Android.OS.Environment;

	public class WorkoutDetailsInfoView : LinearLayout
	{
		// Image Views
		private StatImageView _timeImg;
		private StatImageView _calorieImg;
		private StatImageView _distanceImg;
		private StatImageView _speedImg;

		// Other Views
		private LinearLayout _itemsView;
		private RelativeLayout _fixedSpeedContainer;
		private View _seperator3;
		private View _seperator4;
		private View _seperator5;
		private View _seperator6;
		private View _seperator7;

		private WorkoutDetailsInfoHelper _helper;

		// Settable text views
		public IfitTextView Title { get; set; }
		public IfitTextView Description { get; set; }
		public IfitTextView FixedSpeedValue { get; set; }
		public IfitTextView FixedSpeedText { get; set; }
		public IfitTextView TimeValue { get; set; }
		public IfitTextView TimeText { get; set; }
		public IfitTextView DistanceValue { get; set; }
		public IfitTextView DistanceText { get; set; }
		public IfitTextView CaloriesValue { get; set; }
		public IfitTextView CaloriesText { get; set; }
		public IfitTextView _startButton;
		public WorkoutModel Workout
		{
			get
			{
				return _helper.Workout;
			}
		}
		/// <summary>
		/// Sent with the account access token to queue this event when connected to a module
		/// machine.
		/// </summary>
		public string EventId { get; set; }
		/// <summary>
		/// When set, StartWorkout invokes only this and skips the finish-and-launch path.
		/// </summary>
		public Action OnWorkoutStartCB { get; set; }
		public bool IsConnectedToModuleMachine { get; set; }
		/// <summary>
		/// Set by the first start click on a module machine. Afterwards a click finishes the
		/// activity, and SetOnClickListeners relabels the button and hides the dialog.
		/// </summary>
		private bool _workoutFinished;

		/// <summary>
		/// Returning false cancels the start click. It receives the hosting activity's fragment
		/// manager, so Context must be an Activity whenever this is set.
		/// </summary>
		public static Func<Android.App.FragmentManager, WorkoutDetailsInfoView, bool> PreWorkoutCheck { get; set; }

		private Android.App.ProgressDialog _dialog;

		public bool ThemeIsLight
		{
			get
			{
				return _themeIsLight;
			}

			set
			{
				_themeIsLight = value;
			}
		}

		private bool _themeIsLight = true;

		public WorkoutDetailsInfoView(Context context) : base(context)
		{
			Initialize();
		}

		public WorkoutDetailsInfoView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public WorkoutDetailsInfoView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize();
		}

		private void Initialize()
		{
			LayoutInflater.From(Context).Inflate(Resource.Layout.view_workout_details_info, this, true);

			_timeImg = FindViewById<StatImageView>(Resource.Id.time_image_view);
			_distanceImg = FindViewById<StatImageView>(Resource.Id.distance_image_view);
			_calorieImg = FindViewById<StatImageView>(Resource.Id.calories_image_view);
			_speedImg = FindViewById<StatImageView>(Resource.Id.fixed_speed_image_view);

			_itemsView = FindViewById<LinearLayout>(Resource.Id.views_layout);

			_fixedSpeedContainer = FindViewById<RelativeLayout>(Resource.Id.fixed_speed_container);

			_seperator3 = FindViewById(Resource.Id.separator_3);
			_seperator4 = FindViewById(Resource.Id.separator_4);
			_seperator5 = FindViewById(Resource.Id.separator_5);
			_seperator6 = FindViewById(Resource.Id.separator_6);
			_seperator7 = FindViewById(Resource.Id.separator_7);

			Title = FindViewById<IfitTextView>(Resource.Id.title);
			Description = FindViewById<IfitTextView>(Resource.Id.description);
			FixedSpeedValue = FindViewById<IfitTextView>(Resource.Id.fixed_speed_value);
			FixedSpeedText = FindViewById<IfitTextView>(Resource.Id.fixed_speed_text);
			TimeValue = FindViewById<IfitTextView>(Resource.Id.time_value);
			TimeText = FindViewById<IfitTextView>(Resource.Id.time_text);
			DistanceValue = FindViewById<IfitTextView>(Resource.Id.distance_value);
			DistanceText = FindViewById<IfitTextView>(Resource.Id.distance_text);
			CaloriesValue = FindViewById<IfitTextView>(Resource.Id.calories_value);
			CaloriesText = FindViewById<IfitTextView>(Resource.Id.calories_text);

			_startButton = FindViewById<IfitTextView>(Resource.Id.start_workout_button);

			// Created after all lookups, since the helper writes into the text-view properties
			// found above.
			_helper = new WorkoutDetailsInfoHelper(this);
		}

		public void SetOnClickListeners()
		{
			// Each call adds another handler, so it must be balanced by ClearOnClickListeners, or
			// one click would start the workout several times.
			_startButton.Click += StartClicked;

			// UpdateUnits reads calories from the model, so SetWorkoutModel must have run first.
			_helper.UpdateUnits();

			// _dialog exists here, because the same module-machine click that sets
			// _workoutFinished creates it.
			if (_workoutFinished)
			{
				_startButton.Text = Context.GetString(Resource.String.finished);
				_dialog.Hide();
			}
		}

		public void ClearOnClickListeners()
		{
			_startButton.Click -= StartClicked;
		}

		public void SetWorkoutModel(WorkoutModel workout)
		{
			_helper.SetWorkoutModel(workout);

			UpdateTheme();
		}

		private void StartClicked(object sender, EventArgs e)
		{
			if (PreWorkoutCheck != null && !PreWorkoutCheck((Context as Android.App.Activity).FragmentManager, this))
			{
				return;
			}

			if(IsConnectedToModuleMachine)
			{
				if (_workoutFinished)
				{
					((Android.App.Activity)Context).Finish();
				}
				else
				{
					// Set before the request, so any later click takes the finish branch instead
					// of queueing again.
					_workoutFinished = true;

					_dialog = new Android.App.ProgressDialog(this.Context, Android.App.AlertDialog.ThemeDeviceDefaultLight);
					_dialog.SetTitle(Context.GetString(Resource.String.update_schedule));
					_dialog.SetMessage(Context.GetString(Resource.String.update_schedule_message));
					_dialog.SetCanceledOnTouchOutside(false);
					// The dialog spins without progress and ignores taps outside it, staying up
					// until hidden.
					_dialog.Indeterminate = true;
					_dialog.Show();

					// Once the request completes, whatever its response, an implicit intent with
					// the standalone.MODULEWORKOUT action and the default category starts the
					// activity that handles it.
					new xamarinvelrenia.NewPutEventAtTopOfQueueRequest(IfitAccountManager.AccessToken, EventId).Execute((res) =>
					{
						Android.Content.Intent intent = new Android.Content.Intent("standalone.MODULEWORKOUT");
						intent.AddCategory(Android.Content.Intent.CategoryDefault);
						Context.StartActivity(intent);
					});
				}
			}
			else
			{
				StartWorkout();
			}
		}

		public void OnStartWorkout()
		{
			((Android.App.Activity)Context).Finish();

			_helper.StartWorkout();
		}

		public void StartWorkout()
		{
			// A set callback replaces the default path entirely, leaving the activity open.
			if (OnWorkoutStartCB != null)
			{
				OnWorkoutStartCB.Invoke();
				return;
			}

			OnStartWorkout();
		}

		/// <summary>
		/// Both themes show the fixed-speed block and separator 7. They differ in which of
		/// separators 5 and 6 is visible, the panel background, text colours, icon tint and
		/// separator colour.
		/// </summary>
		private void UpdateTheme()
		{
			if(ThemeIsLight)
			{
				SetThemeLightFixedStartSpeed();
			}
			else
			{
				SetThemeDarkFixedStartSpeed();
			}
		}

		private void SetThemeLightFixedStartSpeed()
		{
			_fixedSpeedContainer.Visibility = ViewStates.Visible;

			_seperator5.Visibility = ViewStates.Visible;
			_seperator6.Visibility = ViewStates.Gone;
			_seperator7.Visibility = ViewStates.Visible;

			// Light theme: title and description stay white, the stat texts use the 4a4a4a-named
			// colour and the icons the 151515-named tint.
			_itemsView.SetBackgroundResource(Resource.Color.dratenex_workout_detail_button_color);

			Title.SetTextColor(Color.White);
			Description.SetTextColor(Color.White);
			var darkColor = Resources.GetColor(Resource.Color.named_4a4a4a);
			FixedSpeedValue.SetTextColor(darkColor);
			FixedSpeedText.SetTextColor(darkColor);
			TimeValue.SetTextColor(darkColor);
			TimeText.SetTextColor(darkColor);
			DistanceValue.SetTextColor(darkColor);
			DistanceText.SetTextColor(darkColor);
			CaloriesValue.SetTextColor(darkColor);
			CaloriesText.SetTextColor(darkColor);

			_timeImg.SetImageAndTint(Resource.Drawable.ic_time, Resources.GetColor(Resource.Color.named_151515));
			_distanceImg.SetImageAndTint(Resource.Drawable.ic_distance, Resources.GetColor(Resource.Color.named_151515));
			_calorieImg.SetImageAndTint(Resource.Drawable.ic_calories, Resources.GetColor(Resource.Color.named_151515));
			_speedImg.SetImageAndTint(Resource.Drawable.ic_speed, Resources.GetColor(Resource.Color.named_151515));

			// All five separators get the same colour, including separator 6, which is hidden
			// here.
			_seperator3.SetBackgroundResource(Resource.Color.dratenex_workout_detail_separator_color);
			_seperator4.SetBackgroundResource(Resource.Color.dratenex_workout_detail_separator_color);
			_seperator5.SetBackgroundResource(Resource.Color.dratenex_workout_detail_separator_color);
			_seperator6.SetBackgroundResource(Resource.Color.dratenex_workout_detail_separator_color);
			_seperator7.SetBackgroundResource(Resource.Color.dratenex_workout_detail_separator_color);
		}

		private void SetThemeDarkFixedStartSpeed()
		{
			_fixedSpeedContainer.Visibility = ViewStates.Visible;

			_seperator5.Visibility = ViewStates.Gone;
			_seperator6.Visibility = ViewStates.Visible;
			_seperator7.Visibility = ViewStates.Visible;

			// Dark theme: the panel uses the top-grey background, and every text and icon is
			// white.
			_itemsView.SetBackgroundResource(Resource.Color.dratenex_workout_detail_top_grey);

			Title.SetTextColor(Color.White);
			Description.SetTextColor(Color.White);
			FixedSpeedValue.SetTextColor(Color.White);
			FixedSpeedText.SetTextColor(Color.White);
			TimeValue.SetTextColor(Color.White);
			TimeText.SetTextColor(Color.White);
			DistanceValue.SetTextColor(Color.White);
			DistanceText.SetTextColor(Color.White);
			CaloriesValue.SetTextColor(Color.White);
			CaloriesText.SetTextColor(Color.White);

			_timeImg.SetImageAndTint(Resource.Drawable.ic_time, Color.White);
			_distanceImg.SetImageAndTint(Resource.Drawable.ic_distance, Color.White);
			_calorieImg.SetImageAndTint(Resource.Drawable.ic_calories, Color.White);
			_speedImg.SetImageAndTint(Resource.Drawable.ic_speed, Color.White);

			// Separators use greyscale_0 in this theme, including the hidden separator 5.
			_seperator3.SetBackgroundResource(Resource.Color.greyscale_0);
			_seperator4.SetBackgroundResource(Resource.Color.greyscale_0);
			_seperator5.SetBackgroundResource(Resource.Color.greyscale_0);
			_seperator6.SetBackgroundResource(Resource.Color.greyscale_0);
			_seperator7.SetBackgroundResource(Resource.Color.greyscale_0);
		}
	}
}
