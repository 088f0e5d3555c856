/*
 * Shows a landscape workout console that, for standalone use, adds on-screen sliders for speed or
 * resistance and for incline, and sends slider moves to the connected machine. The sliders are
 * built once machine info arrives. Console value events then move each slider unless the user is
 * dragging it. Listener hookup follows the activity's resume and pause. A Bluetooth disconnect or
 * stop error shows a reconnect overlay and retries on a background thread, and the activity
 * finishes if the retry fails. A separate test activity starts sample workouts from buttons, using
 * JSON samples held in MockData.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Support.V4.App;

using DrateNex;
using Equipment;
using xamarinvelrenia;

namespace Standalone
{
	[Activity( Theme = "@style/DrateNexTheme", LaunchMode = LaunchMode.SingleTask, ScreenOrientation = ScreenOrientation.Landscape )]
	[IntentFilter( new [] { "standalone.WORKOUT"}, Categories = new[]{Android.Content.Intent.CategoryDefault}, DataMimeType="workout/*" )]
	[IntentFilter( new [] { "standalone.CORE_RESULT"}, Categories = new[]{Android.Content.Intent.CategoryDefault} )]
	[IntentFilter( new [] { "standalone.WIFI_RESULT"}, Categories = new[]{Android.Content.Intent.CategoryDefault} )]
	public class StandaloneConsoleActivity : AbsConsoleActivity
	{
		// Right-hand slider controls resistance if the console can set it, otherwise speed. It
		// stays null if the console supports neither.
		private ControlSliderView _leftSlider;
		// Left-hand slider controls incline; it stays null when the console cannot set incline.
		private ControlSliderView _rightSlider;
		// Unit preference seen when the speed slider was last scaled, so SlidersResume can tell
		// that the user switched units while the activity was paused.
		private bool _isMetric;
		// Guards OnMachineInfoReceived so sliders are only added to the layout once per creation.
		private bool _haveSlidersBeenSetup = false;
		// True while the slider listeners are attached. It only changes after _info exists, so a
		// resume before machine info arrives leaves it false and SetupSliders attaches them later.
		private bool _areSliderListenersSetup = false;
		// Reconnect attempts are only started while this is true, between OnResume and OnPause.
		private bool _isActivityShowing = false;
		// Console capabilities from the first machine info; OnDestroy uses it to remove the same
		// message listeners that SetupSliders added.
		private ConsoleInfo _info;

		protected override void OnCreate( Bundle savedInstanceState )
		{
			// Reset before base creation so a recreated activity builds its sliders again for the
			// new layout.
			_haveSlidersBeenSetup = false;
			// Assigned before base.OnCreate runs, so the flag is already set while the base
			// activity creates itself.
			IsStandAlone = true;
			base.OnCreate( savedInstanceState );
			_isMetric = PrefHelper.IsMetric;
		}

		protected override void OnDestroy()
		{
			// Mirrors the branching in SetupSliders: resistance wins over speed, and incline is
			// independent. Only the listeners that were added are removed. Nothing was registered
			// if machine info never arrived.
			if ( _info != null )
			{
				if ( _info.CanSetResistance )
				{
					MessageManager.RemoveListener( this, "resistance" );
				}
				else if ( _info.CanSetKph)
				{
					MessageManager.RemoveListener( this, "speed");
				}

				if(_info.CanSetIncline)
				{
					MessageManager.RemoveListener( this, "incline");
				}
			}

			base.OnDestroy();
		}

		public override void OnMachineInfoReceived( MachineInfo info )
		{
			// The flag is read on the calling thread, but SetupSliders adds views, so the setup
			// itself is posted to the UI thread.
			if ( !_haveSlidersBeenSetup )
			{
				RunOnUiThread( () =>
					{
						SetupSliders( info );
					} );
			}

			base.OnMachineInfoReceived( info );
		}

		protected override void OnResume()
		{
			base.OnResume();

			// Disconnect and ready callbacks are only registered while the activity is in the
			// foreground; OnPause removes the same delegates.
			BleModel.Instance.AddOnDisconnectedListener( OnDisconnected );
			BleModel.Instance.AddOnDeviceReadyToCommunicateCallback( OnReadyToCommunicate );
			_isActivityShowing = true;

			// Before machine info arrives both sliders are null and _info is null. This call then
			// does nothing and leaves the flag false.
			if ( !_areSliderListenersSetup )
			{
				SlidersResume();
			}
		}

		protected override void OnPause()
		{
			base.OnPause();

			BleModel.Instance.RemoveOnDisconnectedListener( OnDisconnected );
			BleModel.Instance.RemoveOnDeviceReadyToCommunicateCallback( OnReadyToCommunicate );
			_isActivityShowing = false;

			if ( _areSliderListenersSetup )
			{
				SlidersPause();
			}
		}

		private void SlidersPause()
		{
			// Null-conditional calls cover a console that lacks one or both sliders.
			_rightSlider?.ClearListeners();
			_leftSlider?.ClearListeners();
			// Without console info the flag is left unchanged, which matches SlidersResume never
			// having set it.
			if ( _info == null )
				return;

			_areSliderListenersSetup = false;
		}

		private void SlidersResume()
		{
			_rightSlider?.SetListeners();
			_leftSlider?.SetListeners();
			if ( _info == null )
				return;

			// Only the speed slider depends on units. For example, if the preference changes from
			// imperial to metric while paused, the maximum is recomputed from the machine's
			// maximum metres per second in the new unit, and the label switches to the kph text.
			if ( _info.CanSetKph && PrefHelper.IsMetric != _isMetric )
			{
				_isMetric = PrefHelper.IsMetric;
				_rightSlider?.SetMaxAndMin( (int)PrefHelper.GetFormattedSpeed( PrefHelper.MachineInfo.MaxMps ), 0 );
				_rightSlider?.SetLabel( string.Format( GetString( Resource.String.SpeedPaceUnit ), GetString( PrefHelper.IsMetric ? Resource.String.Kph : Resource.String.Mph ).ToUpper() ) );
			}

			_areSliderListenersSetup = true;
		}

		private void SetupSliders( MachineInfo info)
		{
			// Stored for OnDestroy and the resume logic; info.ConsoleInfo is assumed non-null
			// here.
			_info = info.ConsoleInfo;

			// A console able to set resistance gets a resistance slider and no speed slider, even
			// if it can also set speed.
			if ( _info.CanSetResistance )
			{
				// Range runs from 1 up to the machine's maximum resistance, truncated to an int.
				_rightSlider = AddSlider( "resistance", GetString( Resource.String.ResistanceValue ), new Tuple<int, int>( 
					(int)PrefHelper.MachineInfo.MaxResistance, 1 ), true );
				MessageManager.AddListener( this, OnResistanceUpdate, "resistance" );
			}
			else if ( _info.CanSetKph )
			{
				// Range runs from 0 up to the machine's maximum speed, converted to the current
				// display unit and truncated. The label is built the same way as in SlidersResume.
				_rightSlider = AddSlider( "speed", string.Format( GetString( Resource.String.SpeedPaceUnit ), GetString( PrefHelper.IsMetric ? Resource.String.Kph : Resource.String.Mph ).ToUpper() ), new Tuple<int, int>(
					(int)PrefHelper.GetFormattedSpeed( info.MaxMps ), 0 ), true );
				MessageManager.AddListener( this, OnSpeedUpdate, "speed");
			}

			if(_info.CanSetIncline)
			{
				// Incline range comes straight from the machine info, truncated to ints, so a
				// negative minimum allows decline.
				_leftSlider = AddSlider( "incline", GetString( Resource.String.InclineValue ), new Tuple<int, int>(
					(int)info.MaxIncline, (int)info.MinIncline ), false );
				MessageManager.AddListener( this, OnInclineUpdate, "incline");
			}

			_haveSlidersBeenSetup = true;

			// Covers the case where OnResume already ran before machine info arrived and left the
			// listeners unattached.
			if ( !_areSliderListenersSetup )
			{
				SlidersResume();
			}

		}

		// Creates a slider, adds it to the master layout centred vertically against the right or
		// left edge, and wires its precision, update callback, label and range. The tuple holds
		// the maximum in Item1 and the minimum in Item2, which is the order SetMaxAndMin takes.
		// The starting value is 0 until the first console event arrives.
		private ControlSliderView AddSlider( string unit, String label, Tuple<int, int> maxMin, bool isRightSlider )
		{
			RelativeLayout root = FindViewById<RelativeLayout>( Resource.Id.master_layout_id );
			RelativeLayout.LayoutParams outerLayoutParams = new RelativeLayout.LayoutParams( Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent );
			outerLayoutParams.AddRule( LayoutRules.CenterVertical );

			ControlSliderView newSlider = new ControlSliderView( this );
			// The inner params copy the vertical centring rule, then add a single edge rule.
			RelativeLayout.LayoutParams layoutParams = new RelativeLayout.LayoutParams( outerLayoutParams );
			if ( isRightSlider )
			{
				layoutParams.AddRule( LayoutRules.AlignParentRight );
			}
			else
			{
				layoutParams.AddRule( LayoutRules.AlignParentLeft );
			}
			root.AddView( newSlider, layoutParams );

			// The same step is used for tapping the box and for dragging.
			newSlider.BoxClickPrecision = GetSliderPrecission( unit );
			newSlider.SliderDraggedPrecision = GetSliderPrecission( unit );
			// For an unknown unit this is null and an error has been logged.
			newSlider.OnValueUpdated = GetCorrectUpdate( unit );
			newSlider.SetLabel( label );
			newSlider.SetMaxAndMin( maxMin.Item1, maxMin.Item2 );
			newSlider.SetControlValue( 0, false );

			return newSlider;
		}

		private float GetSliderPrecission( string unit )
		{
			// Resistance moves in whole steps of 1. Speed, incline and any other unit move in
			// steps of 0.5.
			switch ( unit )
			{
				case "resistance":
                    return 1;
				case "speed":
					return 0.5f;
				case "incline":
					return 0.5f;
				default:
					return 0.5f;
			}
		}

		// Maps a slider unit to the callback that sends its value to the machine through the
		// connection service's current machine. Each callback runs whenever the slider reports a
		// new value.
		private  Action<float> GetCorrectUpdate( String unit )
		{
			switch ( unit )
			{
				case "resistance":
					{
						return ( v ) =>
						{
							AbsConnectionService.Instance.Machine.SetResistance( v );
						};
					}
				case "speed":
					{
						// The slider value is in the display unit, so it is turned into metres per
						// second for the minimum check and into kph for the machine.
						return (v) =>
						{
							var mps = PrefHelper.GetMpsValue( v );
							var speedKph = UnitUtil.EnsureKph(SpeedUnit.MPS, mps);

							// A value below the machine's minimum speed, such as a slider at 0,
							// sends the speed along with a Stopped console state instead of a
							// plain speed change.
							if ( mps < PrefHelper.MachineInfo.MinMps )
							{
								AbsConnectionService.Instance.Machine.SetValues(speedKph, null, null, null, ConsoleState.Stopped);
							}
							else
							{
								AbsConnectionService.Instance.Machine.SetKph(speedKph);
							}
						};
					}
				case "incline":
					{
						return ( v ) => 
						{
							// Incline is sent as a grade value, exactly as the slider reports it.
							AbsConnectionService.Instance.Machine.SetGrade(v);
						};
					}
				default:
					{
						// Returning null leaves the slider with no update callback.
						Logger.L( "Error", "We don't support sliders of type " + unit );
						return null;
					}
			}
		}

		// A stop error while the activity is showing starts the reconnect flow after the log
		// entry.
		protected override void ExitOnErrorCb()
		{
			Logger.L( "Error", "Error Stopping Workout in AbsConsoleActivity.SkipWorkout ----> " + DebugUtil.GetCaller( 5, "->" ) );
			ShowProgressAndAttemptReconnect();
		}

		// Same log entry as ExitOnErrorCb, with no reconnect attempt.
		protected override void LogOnErrorCb()
		{
			Logger.L( "Error", "Error Stopping Workout in AbsConsoleActivity.SkipWorkout ----> " + DebugUtil.GetCaller( 5, "->" ) );
		}

		// Called by MessageManager for "speed" messages. It is only registered when a speed slider
		// was created, so _rightSlider is set here.
		public void OnSpeedUpdate( object obj )
		{
			// Console updates are ignored while the user is dragging, so incoming values do not
			// pull the thumb away from the finger.
			if( _rightSlider.IsSliding )
				return;
			
			// Non-matching message objects are skipped. Dirty events do not move the slider, so
			// only clean speed values are shown.
			var speedValueUpdateEvent = obj as ConsoleValueManager.SpeedValueUpdateEvent;
			if(speedValueUpdateEvent != null)
			{
				if(!speedValueUpdateEvent.IsDirty)
				{
					_rightSlider.SetControlValue((float)(speedValueUpdateEvent.Speed), false );
				}
			}
		}

		public void OnInclineUpdate( object obj )
		{
			// Registered only with the incline slider, so _leftSlider exists when this runs.
			if( _leftSlider.IsSliding )
				return;

			var inclineValueUpdateEvent = obj as ConsoleValueManager.InclineValueUpdateEvent;
			if(inclineValueUpdateEvent != null)
			{
				if(!inclineValueUpdateEvent.IsDirty)
				{
					_leftSlider.SetControlValue((float)inclineValueUpdateEvent.Incline, false );
				}
			}
		}

		public void OnResistanceUpdate( object obj )
		{
			if( _rightSlider.IsSliding )
				return;

			var resistanceValueUpdateEvent = obj as ConsoleValueManager.ResistanceValueUpdateEvent;
			if(resistanceValueUpdateEvent != null)
			{
				if(!resistanceValueUpdateEvent.IsDirty)
				{
					// The resistance slider moves in whole steps, so the value is rounded. .NET
					// rounds halves to even by default: 7.6 gives 8, 6.5 gives 6, and 7.5 gives 8.
					_rightSlider.SetControlValue((int)System.Math.Round(resistanceValueUpdateEvent.Resistance), false );
				}
			}
		}

        // Registered with BleModel in OnResume; it runs the same flow as a stop error.
        public void OnDisconnected()
        {
            ShowProgressAndAttemptReconnect();
        }

        private void ShowProgressAndAttemptReconnect()
        {
            // A visible overlay means a reconnect is already in progress, so a second thread is
            // not started. Nothing happens while the activity is paused.
            if ( _isActivityShowing && _tryingToReconnectLayout.Visibility == ViewStates.Gone )
            {
                RunOnUiThread( () =>
                    {
                        // An open end-workout dialog is closed so it does not sit over the
                        // reconnect overlay.
                        if(_endWorkoutDialog != null && _endWorkoutDialog.IsAdded)
                            _endWorkoutDialog.Dismiss();
                        _tryingToReconnectLayout.Visibility = ViewStates.Visible;
				    } );

                // The connect attempt blocks on .Result, so it runs on its own thread instead of
                // the UI thread.
                new System.Threading.Thread( new System.Threading.ThreadStart( () =>
            	    {
                			// When the attempt succeeds, the overlay stays up until
                			// OnReadyToCommunicate hides it. Failure cleans up the workout and
                			// ends the activity with a toast.
                			if ( !BleModel.TryConnectWithResult().Result )
		                	{
				                WorkoutCleanup();
                                RunOnUiThread( () =>
                                    {
                                        Finish();
					                    Toast.MakeText( this, Resource.String.ConnectionFailureWorkoutEnded, ToastLength.Long ).Show();
                        			} );
				                }
					} ) ).Start();
            }
        }

        // Once the device can communicate, console info is requested. Its arrival is taken as
        // proof that the connection works again, and it hides the reconnect overlay. The hide is
        // posted to the UI thread, because the callback's thread is not known here.
        public void OnReadyToCommunicate()
        {
            AbsConnectionService.Instance.GetConsoleInfo( (console) =>
                {
                    if ( _tryingToReconnectLayout.Visibility == ViewStates.Visible )
                        RunOnUiThread( () =>
                            {
                                _tryingToReconnectLayout.Visibility = ViewStates.Gone;
                            } );
                } );
        }

    }

    /// <summary>
    /// Test screen whose buttons each start a sample workout: quick, goal-based, map or video from
    /// JSON, a heart rate test, or a model built from literal values.
    /// </summary>
    public class StandaloneTestActivity : Android.App.Activity, View.IOnClickListener
    {
        /// <summary>
        /// Built once in OnCreate. OnResume and OnPause walk the same list to attach and detach
        /// this activity as the click listener.
        /// </summary>
        private List<View> _buttons;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.TestLayout);

            // The typeface helper is set up before any workout is started from this screen.
            DrateNex.IfitTypeface.Init(this);

            _buttons = new List<View>()
            {
                FindViewById(Resource.Id.TestMapButton), FindViewById(Resource.Id.TestQuickButton),
                FindViewById(Resource.Id.TestTimeButton), FindViewById(Resource.Id.TestDistanceButton),
                FindViewById(Resource.Id.TestPaceButton), FindViewById(Resource.Id.TestCalorieButton),
                FindViewById(Resource.Id.TestVideoButton), FindViewById(Resource.Id.HeartRateTestButton),
                FindViewById(Resource.Id.TestVideoBadNetwork)
            };
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Listeners are attached only while resumed, so taps cannot launch a workout while the
            // screen is paused.
            _buttons.ForEach(x => x.SetOnClickListener(this));
        }

        protected override void OnPause()
        {
            base.OnPause();
            _buttons.ForEach(x => x.SetOnClickListener(null));
        }

        public void OnClick(View v)
        {
            // Ids not in this switch are ignored.
            switch (v.Id)
            {
                case Resource.Id.TestMapButton:
                    // The JSON sample is deserialized on every tap, so each launch gets a fresh
                    // WorkoutModel.
                    StandaloneWorkoutHelper.StartWorkout(this, JsonHelper.FromJson<WorkoutModel>(MockData.MAP_WORKOUT));
                    break;
                case Resource.Id.TestQuickButton:
                    // Without a workout argument, the helper is called in its quick-start form.
                    StandaloneWorkoutHelper.StartWorkout(this);
                    break;
                case Resource.Id.TestDistanceButton:
                    // The goal-based buttons differ only in the GoalValues factory and its literal
                    // arguments.
                    StandaloneWorkoutHelper.StartWorkout(this, GoalValues.GetDistanceGoalValues(false, 195, 1, 10, 12));
                    break;
                case Resource.Id.TestPaceButton:
                    StandaloneWorkoutHelper.StartWorkout(this, GoalValues.GetPaceGoalValues(false, 195, 1, 360, 12));
                    break;
                case Resource.Id.TestTimeButton:
                    StandaloneWorkoutHelper.StartWorkout(this, GoalValues.GetTimeGoalValues(false, 195, 10, 12, 300));
                    break;
                case Resource.Id.TestCalorieButton:
                    StandaloneWorkoutHelper.StartWorkout(this, GoalValues.GetCalorieGoalValues(false, 195, 10, 12, 100));
                    break;
                case Resource.Id.TestVideoButton:
                    StandaloneWorkoutHelper.StartWorkout(this, JsonHelper.FromJson<WorkoutModel>(MockData.VIDEO_WORKOUT));
                    break;
                case Resource.Id.HeartRateTestButton:
                    // The heart rate test goes through the console intent helper instead of
                    // StandaloneWorkoutHelper, and null is passed as its second argument.
                    ConsoleIntentHelper.StartTenMinuteHeartRateTest(this, null);
                    break;
                case Resource.Id.TestVideoBadNetwork:
                    // Builds the workout directly from literal constructor values, with the speed
                    // converted by EnsureMps, instead of parsing JSON.
                    StandaloneWorkoutHelper.StartWorkout(this, new WorkoutModel(160, UnitUtil.EnsureMps(false, 5), 1200, true));
                    break;
            }

        }

    }

    
    /// <summary>
    /// JSON workout samples held as static strings. OnClick deserializes MAP_WORKOUT and
    /// VIDEO_WORKOUT into WorkoutModel.
    /// </summary>
    class MockData
    {
        /// <summary>
        /// Fields are read with JsonHelper.FromJson&lt;WorkoutModel&gt;, so the property names in
        /// the text must match that model.
        /// </summary>
        public static string MAP_WORKOUT = "{\"WorkoutId\":\"5269392ec1898e21050000ae\",\"Type\":\"run\",\"ImageUri\":\"https://images.vendor.example/webImages/5269392ec1898e21050000ae/1024x437.png\",\"Title\":\"16541Haole\",\"Description\":\"\",\"TargetType\":\"meters\",\"TargetValue\":346,\"Controls\":[{\"value\":4.45,\"at\":0,\"type\":\"mps\"},{\"value\":1.5,\"at\":0,\"type\":\"incline\"},{\"value\":-2.5,\"at\":21.007692337036133,\"type\":\"incline\"},{\"value\":-2,\"at\":22.532729029655457,\"type\":\"incline\"},{\"value\":0,\"at\":99.95923697948456,\"type\":\"incline\"},{\"value\":2,\"at\":244.32850348949432,\"type\":\"incline\"},{\"value\":2.5,\"at\":321.7550114393234,\"type\":\"incline\"},{\"value\":0,\"at\":346,\"type\":\"mps\"}],\"Route\":[[-155.03533,19.62129],[-155.03552,19.62135],[-155.03551,19.62136],[-155.03545,19.62154],[-155.03544,19.62162],[-155.03545,19.62205],[-155.03551,19.6224],[-155.0356,19.62269],[-155.0356,19.62268],[-155.03551,19.6224],[-155.03545,19.62205],[-155.03544,19.62162],[-155.03545,19.62154],[-155.03551,19.62136],[-155.03552,19.62135],[-155.03533,19.62128]]}";
        /// <summary>
        /// Parsed when the video test button is tapped; its controls list speed and incline changes
        /// keyed by an "at" value.
        /// </summary>
        public static string VIDEO_WORKOUT = "{\"WorkoutId\":\"52fd4f2e52de12cb3d000821\",\"Type\":\"run\",\"VideoUri\":\"http://media.vendor.example/r/HQZNQBQX.mp4\",\"ImageUri\":\"https://images.vendor.example/webImages/52fd4f2e52de12cb3d000821/1024x437.png\",\"Title\":\"Test Video Streaming Project\",\"Description\":\"40 minute workout with movements on and off the treadmill\",\"TargetType\":\"seconds\",\"TargetValue\":2400,\"Controls\":[{\"at\":0,\"value\":0.67056,\"type\":\"mps\"},{\"at\":0,\"value\":0,\"type\":\"incline\"},{\"at\":60,\"value\":0.44704,\"type\":\"mps\"},{\"at\":60,\"value\":0,\"type\":\"incline\"},{\"at\":120,\"value\":0.67056,\"type\":\"mps\"},{\"at\":120,\"value\":0,\"type\":\"incline\"},{\"at\":180,\"value\":0.44704,\"type\":\"mps\"},{\"at\":180,\"value\":0,\"type\":\"incline\"},{\"at\":240,\"value\":0.89408,\"type\":\"mps\"},{\"at\":240,\"value\":0,\"type\":\"incline\"},{\"at\":300,\"value\":0.759968,\"type\":\"mps\"},{\"at\":300,\"value\":5,\"type\":\"incline\"},{\"at\":360,\"value\":0.44704,\"type\":\"mps\"},{\"at\":420,\"value\":0.759968,\"type\":\"mps\"},{\"at\":480,\"value\":0.89408,\"type\":\"mps\"},{\"at\":480,\"value\":7,\"type\":\"incline\"},{\"at\":510,\"value\":2.01168,\"type\":\"mps\"},{\"at\":510,\"value\":5,\"type\":\"incline\"},{\"at\":540,\"value\":0.44704,\"type\":\"mps\"},{\"at\":600,\"value\":7,\"type\":\"incline\"},{\"at\":660,\"value\":0.67056,\"type\":\"mps\"},{\"at\":720,\"value\":0.89408,\"type\":\"mps\"},{\"at\":720,\"value\":3,\"type\":\"incline\"},{\"at\":780,\"value\":0.44704,\"type\":\"mps\"},{\"at\":840,\"value\":9,\"type\":\"incline\"},{\"at\":900,\"value\":1.34112,\"type\":\"mps\"},{\"at\":960,\"value\":1.56464,\"type\":\"mps\"},{\"at\":960,\"value\":7,\"type\":\"incline\"},{\"at\":1020,\"value\":0.44704,\"type\":\"mps\"},{\"at\":1080,\"value\":5,\"type\":\"incline\"},{\"at\":1140,\"value\":0.89408,\"type\":\"mps\"},{\"at\":1200,\"value\":0.44704,\"type\":\"mps\"},{\"at\":1200,\"value\":3,\"type\":\"incline\"},{\"at\":1260,\"value\":4,\"type\":\"incline\"},{\"at\":1320,\"value\":5,\"type\":\"incline\"},{\"at\":1380,\"value\":0.67056,\"type\":\"mps\"},{\"at\":1440,\"value\":0.89408,\"type\":\"mps\"},{\"at\":1440,\"value\":9,\"type\":\"incline\"},{\"at\":1500,\"value\":0.44704,\"type\":\"mps\"},{\"at\":1560,\"value\":7,\"type\":\"incline\"},{\"at\":1620,\"value\":5,\"type\":\"incline\"},{\"at\":1680,\"value\":2.01168,\"type\":\"mps\"},{\"at\":1740,\"value\":0.44704,\"type\":\"mps\"},{\"at\":1800,\"value\":7,\"type\":\"incline\"},{\"at\":1860,\"value\":1.56464,\"type\":\"mps\"},{\"at\":1920,\"value\":0.89408,\"type\":\"mps\"},{\"at\":1980,\"value\":0.44704,\"type\":\"mps\"},{\"at\":1980,\"value\":6,\"type\":\"incline\"},{\"at\":2040,\"value\":3,\"type\":\"incline\"},{\"at\":2100,\"value\":0.759968,\"type\":\"mps\"},{\"at\":2160,\"value\":1.1176,\"type\":\"mps\"},{\"at\":2160,\"value\":12,\"type\":\"incline\"},{\"at\":2220,\"value\":0.44704,\"type\":\"mps\"},{\"at\":2220,\"value\":0,\"type\":\"incline\"},{\"at\":2280,\"value\":0.67056,\"type\":\"mps\"},{\"at\":2280,\"value\":1,\"type\":\"incline\"},{\"at\":2340,\"value\":0,\"type\":\"incline\"},{\"at\":2400,\"value\":0,\"type\":\"mps\"},{\"at\":2400,\"value\":0,\"type\":\"incline\"}]}";
        public static string COMPETE_WORKOUT = "{\"id\":\"54871f414d2f5d1e2c44082e\",\"type\":\"run\",\"owner_id\":\"\",\"image_uri\":\"https://images.vendor.example/webImages/54871f414d2f5d1e2c44082e/360x270.png\",\"title\":\"Tuesday challenge\",\"description\":\"Draw Your Own Map\",\"target_type\":\"meters\",\"target_value\":3086.606148620135,\"controls\":[{\"type\":\"mps\",\"value\":1.3411177769631728,\"at\":0},{\"type\":\"incline\",\"value\":-3.5,\"at\":0},{\"type\":\"incline\",\"value\":-2.5,\"at\":13.851119346451814},{\"type\":\"incline\",\"value\":-0.5,\"at\":37.5637491831336},{\"type\":\"incline\",\"value\":-1,\"at\":450.46510342263923},{\"type\":\"incline\",\"value\":-2.5,\"at\":613.3463548822604},{\"type\":\"incline\",\"value\":-2,\"at\":685.7070558745559},{\"type\":\"incline\",\"value\":-3,\"at\":790.380916564421},{\"type\":\"incline\",\"value\":-2,\"at\":854.9767935285146},{\"type\":\"incline\",\"value\":-1,\"at\":938.4690390753804},{\"type\":\"incline\",\"value\":-3,\"at\":1092.0899363699523},{\"type\":\"incline\",\"value\":-4,\"at\":1198.9900244910334},{\"type\":\"incline\",\"value\":-5,\"at\":1227.102196660322},{\"type\":\"incline\",\"value\":-3.5,\"at\":1246.0265100949453},{\"type\":\"incline\",\"value\":-0.5,\"at\":1262.933295107738},{\"type\":\"incline\",\"value\":0,\"at\":1349.5681067524695},{\"type\":\"incline\",\"value\":1,\"at\":1406.3552219730277},{\"type\":\"incline\",\"value\":0.5,\"at\":1428.7076027347214},{\"type\":\"incline\",\"value\":1.5,\"at\":1493.5474654205602},{\"type\":\"incline\",\"value\":3.5,\"at\":1538.1982235589317},{\"type\":\"incline\",\"value\":1,\"at\":1556.947547267453},{\"type\":\"incline\",\"value\":2,\"at\":1617.7372629539311},{\"type\":\"incline\",\"value\":1.5,\"at\":1650.1198053417565},{\"type\":\"incline\",\"value\":3,\"at\":1756.579165368204},{\"type\":\"incline\",\"value\":0.5,\"at\":1766.410567411196},{\"type\":\"incline\",\"value\":0,\"at\":1812.735064891634},{\"type\":\"incline\",\"value\":1.5,\"at\":1915.4886904908876},{\"type\":\"incline\",\"value\":3.5,\"at\":1934.4592952463875},{\"type\":\"incline\",\"value\":1.5,\"at\":1942.9259750301885},{\"type\":\"incline\",\"value\":0.5,\"at\":1968.9901886549767},{\"type\":\"incline\",\"value\":1,\"at\":2097.2490048516424},{\"type\":\"incline\",\"value\":2.5,\"at\":2143.3255243107774},{\"type\":\"incline\",\"value\":1,\"at\":2183.4658292816507},{\"type\":\"incline\",\"value\":0.5,\"at\":2245.908910349164},{\"type\":\"incline\",\"value\":2,\"at\":2345.5326994334046},{\"type\":\"incline\",\"value\":1,\"at\":2370.949314940637},{\"type\":\"incline\",\"value\":0.5,\"at\":2421.408690126664},{\"type\":\"incline\",\"value\":4,\"at\":2534.394166415759},{\"type\":\"incline\",\"value\":2.5,\"at\":2539.9429797099465},{\"type\":\"incline\",\"value\":0.5,\"at\":2546.3048931204444},{\"type\":\"incline\",\"value\":1,\"at\":2586.4400025738514},{\"type\":\"incline\",\"value\":0.5,\"at\":2609.344959034882},{\"type\":\"incline\",\"value\":1.5,\"at\":2650.847662346633},{\"type\":\"incline\",\"value\":1,\"at\":2658.7517646265396},{\"type\":\"incline\",\"value\":0,\"at\":2670.137551353341},{\"type\":\"mps\",\"value\":1.3411177769631728,\"at\":3086.606148620135},{\"type\":\"incline\",\"value\":0,\"at\":3086.606148620135}],\"created\":1418141505158,\"geo\":{\"path\":{\"type\":\"LineString\",\"coordinates\":[[-6.286085299999968,53.47799639999999],[-6.2860000000000005,53.47811],[-6.28594,53.478320000000004],[-6.2856700000000005,53.48002],[-6.28532139999993,53.4820108],[-6.28514,53.483470000000004],[-6.2851300000000005,53.484120000000004],[-6.285170000000001,53.485060000000004],[-6.285200000000001,53.485640000000004],[-6.285190000000001,53.48639000000001],[-6.285190000000001,53.487770000000005],[-6.285171499999933,53.4882756],[-6.285150000000001,53.488730000000004],[-6.28521,53.488980000000005],[-6.28521,53.48915],[-6.285170000000001,53.48930000000001],[-6.284980000000001,53.49007],[-6.28481,53.490570000000005],[-6.2847800000000005,53.490770000000005],[-6.284870000000001,53.491350000000004],[-6.2849200000000005,53.49175],[-6.28474,53.49188],[-6.28422,53.49233],[-6.283970000000001,53.492580000000004],[-6.28368,53.49297000000001],[-6.2835,53.49327],[-6.283460000000001,53.493480000000005],[-6.28344960000004,53.4935681],[-6.28335,53.49398000000001],[-6.2830900000000005,53.494890000000005],[-6.283110000000001,53.49506],[-6.2831600000000005,53.49513],[-6.283390000000001,53.49532000000001],[-6.28462,53.496210000000005],[-6.28504,53.49654],[-6.2852500000000004,53.49667],[-6.2854600000000005,53.49680000000001],[-6.2862100000000005,53.49714],[-6.287436699999944,53.4976581],[-6.287750000000001,53.49779],[-6.288480000000001,53.49792000000001],[-6.289470000000001,53.498090000000005],[-6.29009,53.498250000000006],[-6.290140000000001,53.498290000000004],[-6.29023,53.498270000000005],[-6.290470000000001,53.498200000000004],[-6.290660000000001,53.498200000000004],[-6.290800000000001,53.49823000000001],[-6.29093,53.498290000000004],[-6.29103,53.498380000000004],[-6.291080000000001,53.498540000000006],[-6.2910900000000005,53.49875],[-6.29107,53.49882],[-6.291220000000001,53.498870000000004],[-6.293920000000001,53.499460000000006],[-6.297145399999977,53.500124]]}},\"media\":[]}";
        public static string TRAIN_WORKOUT = "{\"WorkoutId\":\"54ef721714aecb6408c55bc3\",\"Type\":\"run\",\"owner_id\":\"\",\"ImageUri\":\"https://images.vendor.example/webImages/54ef721714aecb6408c55bc3/360x270.png\",\"Title\":\"decline further than machine\",\"Description\":\"Draw Your Own Map\",\"TargetType\":\"meters\",\"TargetValue\":396.3884609891499,\"Controls\":[{\"type\":\"mps\",\"value\":0.44704,\"at\":0},{\"type\":\"incline\",\"value\":-3.5,\"at\":0},{\"type\":\"incline\",\"value\":-2,\"at\":16.79736397918389},{\"type\":\"incline\",\"value\":-4,\"at\":50.9250315856541},{\"type\":\"incline\",\"value\":-4.5,\"at\":84.31861329141216},{\"type\":\"incline\",\"value\":-2.5,\"at\":117.5634327343187},{\"type\":\"incline\",\"value\":-11,\"at\":176.47492641755457},{\"type\":\"incline\",\"value\":-3.5,\"at\":188.83026140934643},{\"type\":\"incline\",\"value\":-4.5,\"at\":215.62010964264556},{\"type\":\"incline\",\"value\":0,\"at\":227.3006268581279},{\"type\":\"incline\",\"value\":2.5,\"at\":238.6187298588647},{\"type\":\"incline\",\"value\":4.5,\"at\":253.61187814691638},{\"type\":\"incline\",\"value\":2.5,\"at\":268.7284984281509},{\"type\":\"incline\",\"value\":1.5,\"at\":300.18009668018993},{\"type\":\"incline\",\"value\":2.5,\"at\":380.41872279742785},{\"type\":\"mps\",\"value\":0.44704,\"at\":396.3884609891499},{\"type\":\"incline\",\"value\":0,\"at\":396.3884609891499}],\"created\":1424978455417}";
        public static string HEART_RATE_TEST = "{\"Id\":0,\"IsFromWeb\":false,\"WorkoutId\":null,\"Type\":null,\"ImageUri\":null,\"Title\":\"10-Minute Heart Rate Test\",\"Description\":null,\"TargetType\":\"seconds\",\"TargetValue\":600.0,\"Controls\":[{\"at\":0.0,\"value\":0.45,\"type\":\"mps\"},{\"at\":0.0,\"value\":0.0,\"type\":\"incline\"},{\"at\":600.0,\"value\":0.0,\"type\":\"mps\"},{\"at\":600.0,\"value\":0.0,\"type\":\"incline\"}],\"Media\":[]}";
    }
}
