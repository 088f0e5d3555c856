using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using DrateNex;

namespace Standalone
{
	/// <summary>
	/// The settings screen that the library's settings intent (the app's prefix + ".SETTINGS") names: display units,
	/// machine information and the console's firmware, each opening the dialog or screen the app has for it.
	/// </summary>
	[Activity(Theme = "@style/DrateNexTheme", ScreenOrientation = ScreenOrientation.Landscape)]
	[IntentFilter(new[] { StandaloneApp.INTENT_FILTER_PREFIX + ".SETTINGS" }, Categories = new[] { Intent.CategoryDefault }, DataMimeType = "ifit-settings/*")]
	public class SettingsActivity : StandaloneBaseActivity, UnitsDialog.IUnitDialogListener
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.stand_alone_settings_activity_layout);
			SetupToolBar();
			UnitsChanged(PrefHelper.IsMetric);
			FindViewById(Resource.Id.settings_units_container).Click += (sender, e) => new UnitsDialog { Callbacks = this }.Show(FragmentManager, "units");
			FindViewById(Resource.Id.settings_machine_info_container).Click += (sender, e) => new MachineInfoDialog().Show(FragmentManager, "machine_info");
			FindViewById(Resource.Id.settings_machine_firmware_container).Click += (sender, e) => FirmwareUpdateActivity.StartActivity();
		}

		public void UnitsChanged(bool isMetric)
		{
			FindViewById<IfitTextView>(Resource.Id.settings_units_value).SetText(isMetric ? Resource.String.units_metric : Resource.String.units_standard);
		}
	}
}
