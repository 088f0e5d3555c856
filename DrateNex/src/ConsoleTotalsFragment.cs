/*
 * Shows six running workout totals (time, pace, incline, distance, calories and heart rate) in
 * stat boxes that update from MessageManager messages. OnViewCreated binds the boxes and caches
 * the unit preference. OnResume subscribes one handler per topic and resets the pace and distance
 * labels, and OnPause removes the same topics. Each handler casts the message object to the event
 * type of its topic and writes one box, so a topic must carry only its matching event type.
 */
using System;

using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

using xamarinvelrenia;

namespace DrateNex
{
    public class ConsoleTotalsFragment : Fragment
    {
        StatInfoBox _timeInfoBox;
        StatInfoBox _paceInfoBox;
        StatInfoBox _inclineInfoBox;
        StatInfoBox _distanceInfoBox;
        StatInfoBox _caloriesInfoBox;
        StatInfoBox _heartRateInfoBox;

        /// <summary>
        /// Unit preference read once in OnViewCreated; the label choices in OnResume and
        /// OnPaceUpdate use this cached value.
        /// </summary>
        bool isMetric;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_console_totals, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            _timeInfoBox = (StatInfoBox)view.FindViewById(Resource.Id.timeStatInfoBox);
            _paceInfoBox = (StatInfoBox)view.FindViewById(Resource.Id.paceStatInfoBox);
            _inclineInfoBox = (StatInfoBox)view.FindViewById(Resource.Id.inclineStatInfoBox);
            _distanceInfoBox = (StatInfoBox)view.FindViewById(Resource.Id.distanceStatInfoBox);
            _caloriesInfoBox = (StatInfoBox)view.FindViewById(Resource.Id.caloriesStatInfoBox);
            _heartRateInfoBox = (StatInfoBox)view.FindViewById(Resource.Id.heartrateStatInfoBox);

            isMetric = PrefHelper.IsMetric;

            // Only the metric labels are set here; the imperial labels are set in OnResume, which
            // runs after this in the fragment lifecycle.
            if (isMetric) {
                _paceInfoBox.SetLabel(Resource.String.minutes_per_kilometer_dratenex);
                _distanceInfoBox.SetLabel(Resource.String.kilometers);
            }
        }


        public void OnTimeUpdate(Object obj)
        {
            var e = (ConsoleValueManager.TimeElapsedValueUpdateEvent)obj;
            _timeInfoBox.SetValue(e.TimeElapsed);
        }

        public void OnPaceUpdate(Object obj)
        {
            var e = (ConsoleValueManager.SpeedValueUpdateEvent)obj;
            var pace = e.Pace;

            // Large paces switch to an hours label and divide the value by 60, so 4500 is shown as
            // 75 under hours per kilometre or mile. Below 3600 the minutes label is restored, so
            // the label follows each update.
            if (pace >= 3600)
            {
                _paceInfoBox.SetLabel(isMetric ? Resource.String.hours_per_kilometer : Resource.String.hours_per_mile);
                pace /= 60;  
            }
            else
            {
                _paceInfoBox.SetLabel(isMetric ? Resource.String.minutes_per_kilometer_dratenex : Resource.String.minutes_per_mile_dratenex);
            }

            _paceInfoBox.SetValue(pace);
        }

        public void OnAvgInclineUpdate(Object obj)
        {
            var e = (ConsoleValueManager.AverageInclineValueUpdateEvent)obj;
            _inclineInfoBox.SetValue(e.AverageIncline);
        }

        public void OnDistanceUpdate(Object obj)
        {
            var e = (ConsoleValueManager.DistanceValueUpdateEvent)obj;
            // Reads the preference afresh rather than the cached isMetric, and converts the event
            // distance from DistanceUnit.M into the matching unit before display.
            _distanceInfoBox.SetValue(UnitUtil.Ensure(DistanceUnit.M, UnitUtil.GetDistanceUnit(PrefHelper.IsMetric), e.Distance));
        }

        public void OnCaloriesUpdate(Object obj)
        {
            var e = (ConsoleValueManager.CaloriesBurnedValueUpdateEvent)obj;
            _caloriesInfoBox.SetValue(e.CaloriesBurned);
        }

        public void OnAvgHeartRateUpdate(Object obj)
        {
            var hr = ((ConsoleValueManager.AverageHeartRateValueUpdateEvent)obj).AverageHeartRate;

            // A value within 0.00001 of zero is treated as no reading and the box is blanked, so 0
            // shows blank while 72.5 is shown.
            if (Math.Abs(hr) < 0.00001) 
            {
                _heartRateInfoBox.SetBlankValue();
            } 
            else 
            {
                _heartRateInfoBox.SetValue(hr);    
            }
        }

        public override void OnResume()
        {
            base.OnResume();

            // Each handler is bound to the topic whose event type it casts to, so pairing a
            // handler with the wrong topic would fail at the cast. The topic names must match
            // those removed in OnPause.
            MessageManager.AddListener(this, OnAvgHeartRateUpdate, "avgheartrate");
            MessageManager.AddListener(this, OnCaloriesUpdate, "calories");
            MessageManager.AddListener(this, OnDistanceUpdate, "distance");
            MessageManager.AddListener(this, OnAvgInclineUpdate, "avgincline");
            MessageManager.AddListener(this, OnPaceUpdate, "speed");
            MessageManager.AddListener(this, OnTimeUpdate, "timeelapsed");

            // Labels are reset on every resume because OnPaceUpdate may have switched the pace
            // label to hours before the pause.
            _paceInfoBox.SetLabel(isMetric ? Resource.String.minutes_per_kilometer_dratenex : Resource.String.minutes_per_mile_dratenex);
            _distanceInfoBox.SetLabel(isMetric ? Resource.String.kilometers : Resource.String.miles_dratenex);
        }

        public override void OnPause()
        {
            base.OnPause();

            // Removes the same six topics added in OnResume so no handler writes to the boxes
            // while the fragment is paused.
            MessageManager.RemoveListener(this, "avgheartrate");
            MessageManager.RemoveListener(this, "calories");
            MessageManager.RemoveListener(this, "distance");
            MessageManager.RemoveListener(this, "avgincline");
            MessageManager.RemoveListener(this, "speed");
            MessageManager.RemoveListener(this, "timeelapsed");
        }
    }
}
