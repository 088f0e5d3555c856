/*
 * A modal dialog for the safety key that only its cancel button closes; when it is hosted by a
 * console activity, closing it also asks the workout service to stop the workout.
 */
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DrateNex {
	public class SafetyKeyDialog : IfitDialogBase, View.IOnClickListener {
		public static SafetyKeyDialog NewInstance() {
			return new SafetyKeyDialog();
		}

		public SafetyKeyDialog() {
			DefaultDialogTag = "safety key dialog";
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
			return inflater.Inflate(Resource.Layout.dialog_safety_key, container, false);
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState) {
			base.OnViewCreated(view, savedInstanceState);
			
			// Back presses and outside touches no longer dismiss the dialog, so the cancel button
			// is the only way out.
			Cancelable = false;
			
			view.FindViewById(Resource.Id.cancelButton).SetOnClickListener(this);
			
			Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
			Dialog.Window.SetLayout(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
		}

		public void OnClick(View view) {
			if (view.Id == Resource.Id.cancelButton) {
				Dismiss();
			
				// The workout is stopped only when the host is a console activity and a service
				// client exists; the lambda passed to StopWorkout logs an error together with the
				// calling frames.
				if (IActivity is AbsConsoleActivity) {
					WorkoutServiceClient workoutServiceClient = AbsConnectionService.Instance.WorkoutServiceClient;
					if (workoutServiceClient != null) {
						workoutServiceClient.StopWorkout(() => xamarinvelrenia.Logger.L("Error", "Error stopping workout from SafetyKeyDialog.OnClick ----> " + DebugUtil.GetCaller(5, "->")));
					}
				}
			}
		}

		protected override void InitFromBundle(Bundle args) {
		}
	}
}
