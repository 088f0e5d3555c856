using System;
using Android.OS;
using Android.Views;
using DrateNex;

namespace Standalone
{
	/// <summary>
	/// Base of the app's own screens: a standalone BaseActivity (no account drawer or action bar)
	/// whose toolbar shows the Bluetooth button, and which hears when the console is ready to
	/// communicate while it is shown.
	/// </summary>
	public class StandaloneBaseActivity : BaseActivity, IfitToolbar.IStandAloneActionBar
	{
		public IfitToolbar IfitToolbar => _toolbar;

		public IfitToolbar FenrevioToolbar => _toolbar;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			// Read by BaseActivity.OnCreate, so it is set first.
			IsStandAlone = true;
			base.OnCreate(savedInstanceState);
		}

		/// <summary>
		/// Subclasses call this after their layout with Resource.Id.toolbar is set.
		/// </summary>
		protected void SetupToolBar()
		{
			SetupToolbar();
			_toolbar.BluetoothBtn.Visibility = ViewStates.Visible;
			_toolbar.BluetoothBtn.Click += BluetoothClicked;
		}

		protected override void OnResume()
		{
			base.OnResume();
			BleModel.Instance.AddOnDeviceReadyToCommunicateCallback(OnReadyToCommunicate);
		}

		protected override void OnPause()
		{
			BleModel.Instance.RemoveOnDeviceReadyToCommunicateCallback(OnReadyToCommunicate);
			base.OnPause();
		}

		protected override void OnDestroy()
		{
			if (_toolbar != null)
			{
				_toolbar.BluetoothBtn.Click -= BluetoothClicked;
			}
			base.OnDestroy();
		}

		void OnReadyToCommunicate()
		{
			RunOnUiThread(BluetoothReadyToCommunicate);
		}

		/// <summary>
		/// Runs on the UI thread once the stored console can communicate.
		/// </summary>
		protected virtual void BluetoothReadyToCommunicate()
		{
		}

		protected virtual void BluetoothClicked(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The toolbar's settings button sends the library's settings intent, which the settings screen answers.
		/// </summary>
		public new void SettingsButtonClicked()
		{
			StartActivity(ConsoleIntentHelper.ClearDataAndGetIntentWifiStyle(this));
		}

		public new virtual void RefreshList()
		{
		}

		public new virtual void FinishActivity()
		{
		}
	}
}
