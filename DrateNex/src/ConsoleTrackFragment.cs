using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;

using Resource = DrateNex.Resource;

namespace DrateNex {
	public class ConsoleTrackFragment : Android.Support.V4.App.Fragment {
		private IfitTrack _view;
		private DrawTrackCtrl _ctrl;
		
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
			return inflater.Inflate(Resource.Layout.fragment_console_lap, container, false);
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState) {
			_view = view.FindViewById<IfitTrack>(Resource.Id.track_view);
			// The controller is created here, before OnResume first uses it.
			_ctrl = new DrawTrackCtrl(RenderTrack);
		}
		
		public override void OnResume() {
			base.OnResume();
			_ctrl.Resume();
		}
		
		public override void OnPause() {
			base.OnPause();
			_ctrl.Pause();
		}
		
		private void RenderTrack(double meters) {
			// The callback may arrive off the UI thread, so the view update is posted to it.
			// Activity is null once the page is detached, while the loop may still draw a last frame.
			Activity?.RunOnUiThread(() => _view.SetMeters(meters));
		}
	}
}
