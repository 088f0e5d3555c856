/*
 * Shows the latest debug heart-rate reading and sensor address in two text views. OnViewCreated
 * binds the views before OnResume adds the "debugheartrate" and "debugheartrateaddress" listeners,
 * so the handlers always have a view to write to. OnPause removes both listeners by the same
 * names. Each handler casts its payload and overwrites its own view's text.
 */
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Text.Format;
using Android.Views;
using Android.Widget;
using Java.Util;
using xamarinvelrenia;
using Object = Java.Lang.Object;

namespace DrateNex
{
	/// <summary>
	/// Shows raw heart-rate sensor events. It only listens while resumed, so updates sent while the
	/// page is paused are not shown.
	/// </summary>
	public class ConsoleDebugFragment : Android.Support.V4.App.Fragment
	{
		private TextView _txtHeartRateAddress;
		private TextView _txtHeartRateUpdate;

		public static ConsoleDebugFragment NewInstance()
		{
			return new ConsoleDebugFragment();
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return inflater.Inflate(Resource.Layout.fragment_console_debug, container, false);
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			_txtHeartRateAddress = (TextView)view.FindViewById(Resource.Id.txtHeartRateAddress);
			_txtHeartRateUpdate = (TextView)view.FindViewById(Resource.Id.txtHeartRateUpdate);
		}

		public override void OnResume()
		{
			base.OnResume();
			// Every resume adds these two listeners, and OnPause removes them, so each
			// resume/pause pair stays balanced.
			MessageManager.AddListener(this, OnHeartRateUpdate, "debugheartrate");
			MessageManager.AddListener(this, OnHeartRateAddressUpdate, "debugheartrateaddress");
		}

		public override void OnPause()
		{
			base.OnPause();
			MessageManager.RemoveListener(this, "debugheartrate");
			MessageManager.RemoveListener(this, "debugheartrateaddress");
		}

		public void OnHeartRateUpdate(object obj)
		{
			// A payload of any other type throws InvalidCastException here.
			var heartEvent = (ConsoleValueManager.DebugHeartRateEvent)obj;

			// The "hh" pattern is a 12-hour clock with no AM/PM marker.
			var currentTime = DateFormat.Format("hh:mm:ss", new Date()).ToString();
			// For example, 72 bpm at 2:05:09 PM shows "Heart rate update: 02:05:09 bpm=72".
			_txtHeartRateUpdate.Text = "Heart rate update: " + currentTime + " bpm=" + heartEvent.Bpm;
		}

		public void OnHeartRateAddressUpdate(object obj)
		{
			string macAddress = ((ConsoleValueManager.DebugHeartRateAddressEvent)obj).MacAddress;
			_txtHeartRateAddress.Text = "Heart rate mac address: " + macAddress;
		}
	}
}
