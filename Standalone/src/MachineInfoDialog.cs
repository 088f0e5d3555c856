/*
 * Shows the machine's serial number and its software and hardware versions. The view first shows
 * the not-available text, then registers a device-ready callback that asks the connection service
 * for console info. The answer arrives through SetSoftwareAndHardwareVersions, which switches to
 * the UI thread. The serial number is chosen at once: the connected device, else the stored
 * device, else the not-available text.
 */
namespace Standalone
{
    using System;
    using Android.App;
    using Android.OS;
    using Android.Views;
    using DrateNex;
    using xamarinvelrenia;
    using BleConnectionManager;
    using Equipment;

    public class MachineInfoDialog : DialogFragment
    {
        private const int MachineInfoServiceHelperId = 1101;
        private IfitTextView _softwareVersion;
        private IfitTextView _hardwareVersion;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            Dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
            return inflater.Inflate(Resource.Layout.dialog_machine_info, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            _softwareVersion = view.FindViewById<IfitTextView>(Resource.Id.software_version);
            _hardwareVersion = view.FindViewById<IfitTextView>(Resource.Id.hardware_version);
            _softwareVersion.Text = GetString(Resource.String.data_not_avaliable);
            _hardwareVersion.Text = GetString(Resource.String.data_not_avaliable);

            var serialNumberView = view.FindViewById<IfitTextView>(Resource.Id.serial_number);
            // A callback is added each time the view is created; the versions stay at the
            // not-available text until it fires.
            BleModel.Instance.AddOnDeviceReadyToCommunicateCallback(() => 
            {
                AbsConnectionService.Instance.GetConsoleInfo(SetSoftwareAndHardwareVersions);
            });

            if (BleModel.Instance.IsConnected)
            {
                serialNumberView.Text = BleModel.Instance.BleConnection.device.Identifier;
            }
            else if (StandalonePrefHelper.BleDevice != null)
            {
                serialNumberView.Text = StandalonePrefHelper.BleDevice.Identifier;
            }
            else
            {
                serialNumberView.Text = GetString(Resource.String.data_not_avaliable);
            }
        }

        /// <summary>
        /// Returns without updating when the fragment has no activity, since RunOnUiThread needs
        /// one.
        /// </summary>
        public void SetSoftwareAndHardwareVersions(ConsoleInfo info)
        {
            var activity = Activity;
            if (activity == null)
            {
                return;
            }

            activity.RunOnUiThread(() => 
            {
                // View text is set inside RunOnUiThread, as Android requires for views.
                _softwareVersion.Text = info.SoftwareVersion.ToString();
                _hardwareVersion.Text = info.HardwareVersion.ToString();
            });
        }
    }
}
