/*
 * Shows one workout's details in landscape, with an info view and a graph of its control values.
 * OnCreate reads the parceled WorkoutModel, event id and module flag from the extras built by the
 * schedule adapter. It also routes the start action through the firmware check helper. While
 * resumed, it sets OnButtonClick as the pair dialog's positive action, so confirming a pairing
 * starts the workout; it clears that hook on pause. SetupGraph groups the workout's values by
 * type, converts speed values for display and gives the graph one item per group.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.OS;
using Android.Widget;
using DrateNex;
using System.Collections.Generic;
using Android.Graphics;

namespace Standalone
{
    [Activity(ScreenOrientation = ScreenOrientation.Landscape, Theme = "@style/DrateNexTheme"
        , Label = "WorkoutDetailsGraphActivity" )]
    public class WorkoutDetailsGraphActivity : StandaloneBaseActivity, ViewTreeObserver.IOnPreDrawListener
    {
        /// <summary>
        /// These key strings match the map activity's, so the schedule adapter fills one bundle for
        /// either screen.
        /// </summary>
        public const string ModelParcelableKey = "model_key";
        public const string EventIdStringKey = "event_id_key";
        public const string ModuleMachineKey = "is_module_machine_key";

        private GraphingView _graph;
        private WorkoutDetailsInfoView _view;
        private RelativeLayout _container;
        private MinimumFirmwareUpgradeViewHelper _firmwareViewHelper;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_workout_details_graph);
            SetupToolBar();

            _container = FindViewById<RelativeLayout>(Resource.Id.workout_details_container);
            _view = FindViewById<WorkoutDetailsInfoView>(Resource.Id.info_view);
            _graph = FindViewById<GraphingView>(Resource.Id.workout_graph);
            _firmwareViewHelper = new MinimumFirmwareUpgradeViewHelper(this, _view.OnStartWorkout);
            // The class loader is set before the parcelable is read so the bundle can rebuild the
            // WorkoutModel type.
            Intent.Extras.SetClassLoader(Java.Lang.Class.FromType(typeof(WorkoutModel)).ClassLoader);
            _view.SetWorkoutModel((WorkoutModel)Intent.GetParcelableExtra(ModelParcelableKey));
            _view.OnWorkoutStartCB = _firmwareViewHelper.CheckFirmwareVersion;
            _view.EventId = Intent.Extras.GetString(EventIdStringKey);
            _view.IsConnectedToModuleMachine = Intent.Extras.GetBoolean(ModuleMachineKey);
            _view.ThemeIsLight = false;
            _view.ViewTreeObserver.AddOnPreDrawListener(this);
            SetupGraph();
        }

        protected override void OnResume()
        {
            base.OnResume();
            _view.SetOnClickListeners();
            IfitToolbar.GetUserImage();
            // The hook is static, so whichever details activity resumed last owns it.
            PairDialog.OnPositiveChoice = OnButtonClick;
        }

        protected override void OnPause() 
        {
            base.OnPause();
            _view.ClearOnClickListeners();
            PairDialog.OnPositiveChoice = null;
        }

        private void OnButtonClick()
        {
            _view.StartWorkout();
            // Cleared after use so a later pairing does not start the workout again.
            PairDialog.OnPositiveChoice = null;
        }

        public void SetupGraph()
        {
            _graph.InvalidateGraph();
            _graph.ResetCurrentAnimationTime();
            // SplitControlsByType returns copies, so the speed conversion below leaves the model's
            // own values unchanged.
            List<List<WorkoutValue>> list = SplitControlsByType(_view.Workout.WorkoutValues);

            // "seconds" selects time ticks and any other non-empty value selects distance. An
            // empty or null type keeps the graph's current tick type.
            if (!string.IsNullOrEmpty(_view.Workout.TargetType))
            {
                _graph.ColumnTickType = _view.Workout.TargetType.Equals("seconds") ? GraphingView.ColumnTickMarkType.Time : GraphingView.ColumnTickMarkType.Distance;
            }
            var items = new List<GraphItem>();
            foreach (var l in list)
            {
                // Groups are never empty, so l[0] exists. In a group of type "mps", each value is
                // replaced by GetFormattedSpeed's result.
                if (l[0].Type.Equals("mps"))
                {
                    foreach (var control in l)
                    {
                        control.Value = PrefHelper.GetFormattedSpeed(control.Value);
                    }

                }
                items.Add(new GraphItem(this, l));
            }
            _graph.SetGraphItems(items);
        }

        /// <summary>
        /// Example: values typed mps, grade, mps and one with an empty type give two lists, [mps,
        /// mps] and [grade], each in input order. Untyped values are dropped.
        /// </summary>
        private static List<List<WorkoutValue>> SplitControlsByType(List<WorkoutValue> controls)
        {
            Dictionary<string, List<WorkoutValue>> clonedControls = new Dictionary<string, List<WorkoutValue>>();
            foreach (var control in controls)
            {
                if(!string.IsNullOrEmpty(control.Type))
                {
                    WorkoutValue copiedControl = new WorkoutValue(control.Value, control.At, control.Type);
                    if(clonedControls.ContainsKey(copiedControl.Type))
                    {
                        clonedControls[copiedControl.Type].Add(copiedControl);
                    }
                    else
                    {
                        clonedControls.Add(copiedControl.Type, new List<WorkoutValue>{copiedControl});
                    }
                }
            }
            var retList = new List<List<WorkoutValue>>();
            foreach (KeyValuePair<string, List<WorkoutValue>> pair in clonedControls)
            {
                retList.Add(pair.Value);
            }
            return retList;
        }

        #region IOnPreDrawListener Implementation

        public bool OnPreDraw()
        {
            _container.ViewTreeObserver.RemoveOnPreDrawListener(this);
            return true;
        }

        #endregion
    }
}
