/*
 * Shows a dialog that lists Bluetooth LE machines and lets the user pick one to pair with. The
 * list starts with the machine already connected, if any, and gains a row for each device a
 * 30-second scan reports. Selecting a row enables OK. OK compares the pick with the live
 * connection, tears down a different one, stores and connects the new device, then runs the static
 * OnPositiveChoice hook before closing. The scanner reports back through onDeviceDiscovered and
 * onScanEnded. Dismiss nulls OnPositiveChoice, so an activity must set it again before the hook
 * can fire a second time.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using DrateNex;
using Java.Lang;
using Debug = System.Diagnostics.Debug;
using IfitTextView = DrateNex.IfitTextView;
using Toast = Android.Widget.Toast;

namespace Standalone
{
	public class PairDialog : DialogFragment, BleConnectionManager.DeviceDiscoveryCallback
	{
        /// <summary>
        /// Scan duration in seconds, handed to the scanner by ScanForMachines.
        /// </summary>
        private const int SCAN_FOR_SECONDS = 30;

        /// <summary>
        /// Static, so it outlives any one dialog: the details activities set it in OnResume and
        /// clear it in OnPause, and Dismiss nulls it after every close.
        /// </summary>
        public static Action OnPositiveChoice { get; set; }
        /// <summary>
        /// Built once by AddModuleToList and kept across dialogs; later calls only refresh its
        /// IsCurrentlySelected flag.
        /// </summary>
        public static PairDeviceModel ModuleDevice { get; private set; }
		/// <summary>
		/// The getter is private, so only DeviceChanged reads it, after the new connection has
		/// started.
		/// </summary>
		public Action<PairDeviceModel> OnDeviceChanged { private get; set; }

		private PairDialogAdapter _adapter;
		private ProgressBar _busyWheel;
        private BleConnectionManager.BleScanner _scanner;
		private Toast _blueToothFailToast;
		private IfitTextView _okayBtn;

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            Dialog.RequestWindowFeature(1);
            Dialog.Window.SetBackgroundDrawableResource(Android.Resource.Color.Transparent);
			return inflater.Inflate(Resource.Layout.dialog_pair, container, false);
        }

        public override void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
			_blueToothFailToast = Toast.MakeText(view.Context, Resources.GetString(Resource.String.pair_dialog_bluetooth_failed_to_scan), ToastLength.Long);
			_busyWheel = view.FindViewById<ProgressBar>(Resource.Id.pair_dialog_busy_wheel);

			_adapter = new PairDialogAdapter(Activity);

			RecyclerView listView = view.FindViewById<RecyclerView>(Resource.Id.pair_dialog_recycler_view);
			listView.SetLayoutManager (new LinearLayoutManager(Activity));
			listView.SetAdapter(_adapter);

			_okayBtn = view.FindViewById<IfitTextView> (Resource.Id.pair_dialog_ok_btn);
			// sameDevice is true only when a connection exists and its identifier equals the
			// pick's. Example: connected to A and pick B gives disconnect A, then
			// DeviceChanged(B). Not connected and pick A gives no disconnect, then
			// DeviceChanged(A). Re-picking A while connected to A changes nothing.
			_okayBtn.Click += (sender, e) => 
			{
                int selectedIndex = _adapter.GetIndexOfSelectedDevice();
                // -1 means no row is selected. The dialog still runs OnPositiveChoice and closes.
                if (selectedIndex != -1)
                {
                    PairDeviceModel newMap = _adapter.DevicesList[selectedIndex];
                    BleModel inst = BleModel.Instance;
                    bool sameDevice = inst.IsConnected && inst.BleConnection.device.Identifier == newMap.GetBleDevice().Identifier;
                    if (inst.IsConnected && !sameDevice)
                    {
                        BleModel.Instance.DisconnectAndCleanUp();
                    }

                    if (!sameDevice)
                    {
                        DeviceChanged(newMap);
                    }
                }
                if (OnPositiveChoice != null)
                {
					OnPositiveChoice();
				}

				Dismiss ();
			};
			// Stays disabled until the adapter reports a selection through DeviceSelectedCB below.
			_okayBtn.Enabled = false;

			_adapter.DeviceSelectedCB = () => 
			{
				_okayBtn.Enabled = true;
			};

			view.FindViewById(Resource.Id.pair_dialog_cancel_btn).Click += (sender, e) => 
			{
				Dismiss();
			};

			view.FindViewById(Resource.Id.dialog_pair_help_img_vw).Click += (sender, e) => 
			{
				// Closing first also clears OnPositiveChoice, so the help path never triggers the
				// positive action.
				Dismiss();
				HelpDialog dialog = new HelpDialog ();
				dialog.SetStyle (DialogFragmentStyle.Normal, Resource.Style.IFitTranspThemeHack);
				dialog.Show (FragmentManager.BeginTransaction (), "help_dialog");
			};

			// Runs before the scan so the current device is in the list before any scan results
			// arrive.
			AddCurrentConnectionToList ();
            ScanForMachines();
		}

        public override void Dismiss()
        {
            base.Dismiss();
            OnPositiveChoice = null;
        }

		public override void OnPause ()
		{
			base.OnPause ();
			// The scan is stopped on pause and is not restarted on resume, because ScanForMachines
			// runs only from OnViewCreated.
			_scanner.StopScan ();
		}

		#region Pair

        private void ScanForMachines()
        {
            _busyWheel.Visibility = ViewStates.Visible;
            _scanner = BleConnectionManager.BleScanner.Instance;
            // The shared scanner's whitelist is reset to this single UUID before each scan.
            _scanner.Whitelist_Clear();
            _scanner.Whitelist_Add_UUID("00001533-1412-efde-1523-785feabcd123");
        	bool scanner = _scanner.Scan(SCAN_FOR_SECONDS, this);
			// A false return means the scan did not start, so the wheel is hidden here and the
			// failure toast is shown.
			if (!scanner)
			{
                xamarinvelrenia.Logger.L("PAIR_DIALOG", "Scanning for a bluetooth device was broken by something");
				_busyWheel.Visibility = ViewStates.Gone;
				_blueToothFailToast.Show ();
			}
        }

		private void AddCurrentConnectionToList()
		{
			BleModel inst = BleModel.Instance;
			if (inst.IsConnected)
			{
				_adapter.AddDevice (new PairDeviceModel(inst.BleConnection.device, true));
			}
		}

		private void AddMockMachines()
		{
            _adapter.AddDevice(PairDeviceModel.CreateMockTreadmill());
		}

        private void DeviceChanged(PairDeviceModel model)
        {
            // The pick is written to StandalonePrefHelper before any connection object is built.
            var conn = new BlePersistentConnection();
            conn.SetFromPairDeviceModel(model);
            StandalonePrefHelper.BleDevice = conn;
            // Cleared first, so the earlier connection is never reused. Every scanned machine that
            // is not a mock console gets a wearable connection, as a reconnect gives it.
            BleModel.Instance.BleConnection = null;
            if (model.DeviceType != BleConnectionManager.BleDeviceType.Mock_ConsoleMachine && model.DeviceType != BleConnectionManager.BleDeviceType.Mock_TreadmillGps)
            {
                BleModel.Instance.BleConnection = new BleConnectionManager.BleConnectionWearable(model.GetBleDevice()
                , BleModel.Instance
                , new BleConnectionManager.ConsoleLogger("EquipmentBytes")
                , null);
            }
            else
            {
                BleModel.Instance.BleConnection = new BleConnectionManager.BleConnectionMockConsole(model.GetBleDevice()
                , BleModel.Instance
                , new BleConnectionManager.ConsoleLogger("EquipmentBytes")
                , null);
            }
            // The callback is registered before Connect so that it is already in place when the
            // device becomes ready.
            BleModel.Instance.AddOnDeviceReadyToCommunicateCallback(BleModel.ReconnectCallback);
            BleModel.Instance.BleConnection.Connect();
            // The caller's listener runs last, after Connect has been called.
            if (OnDeviceChanged != null)
            {
                OnDeviceChanged(model);
            }
        }

        /// <summary>
        /// Creates the module entry once from two string resources. On later calls it is marked
        /// selected when the stored device identifier equals the app name, ignoring case. Either
        /// way the entry is then added to the list.
        /// </summary>
        private void AddModuleToList()
		{
			if (ModuleDevice == null)
			{
				ModuleDevice = PairDeviceModel.CreateModuleMachine (Resources.GetString (Resource.String.app_name), Resources.GetString (Resource.String.pair_dialog_module_id));
			}
			else if (StandalonePrefHelper.BleDevice != null)
			{
				ModuleDevice.IsCurrentlySelected = Resources.GetString (Resource.String.app_name).EqualsIgnoreCase (StandalonePrefHelper.BleDevice.Identifier);
			}
			_adapter.AddDevice (ModuleDevice);
        }

		#region DeviceDiscoveryCallback
		public void onDeviceDiscovered(BleConnectionManager.BleDevice device)
		{
			// Each reported device becomes an unselected row.
			_adapter.AddDevice(new PairDeviceModel(device, false));
		}

		public void onScanEnded()
		{
			_busyWheel.Visibility = ViewStates.Gone;
		}
		#endregion

		#endregion
	}
}
