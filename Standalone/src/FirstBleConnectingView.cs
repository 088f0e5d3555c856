/*
 * Shows a chosen device's name, signal percentage and key, saves it as the stored BLE device and
 * starts connecting to it. Initialize inflates the layout into the view and caches the three text
 * views that SetDevice fills in. The activity calls SetDevice after switching to its Connecting
 * state. The connection lives on the shared BleModel singleton, where a reconnect callback is
 * registered before Connect is called.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Graphics;

using DrateNex;

using BleConnectionManager;

namespace Standalone
{
	public class FirstBleConnectingView : LinearLayout
	{
		private IfitTextView Title{get;set;}
		private IfitTextView SignalStrength{get;set;}
		private IfitTextView PairKey{get;set;}

		public FirstBleConnectingView(Context context) : 
		base(context) {
			Initialize(context);
		}

		public FirstBleConnectingView(Context context, Android.Util.IAttributeSet attrs) : 
		base(context, attrs) {
			Initialize(context);
		}

		public FirstBleConnectingView(Context context, Android.Util.IAttributeSet attrs, int defStyle) : 
		base(context, attrs, defStyle){
			Initialize(context);
		}

		private void Initialize(Context context)
		{
			// Inflating with attachToRoot true makes this view the parent, so the FindViewById
			// calls below search the inflated children.
			LayoutInflater.From(context).Inflate(Resource.Layout.FirstBleConnect, this, true);

			Title = this.FindViewById<IfitTextView>(Resource.Id.title);
			SignalStrength = this.FindViewById<IfitTextView>(Resource.Id.signal_strength);
			PairKey = this.FindViewById<IfitTextView>(Resource.Id.pairing_key);
		}

        /**
         * Show the device information, save it as our current bluetooth connection and
         * connect to it.
         */
		public void SetDevice(PairDeviceModel device)
		{
			Title.Text = device.DisplayName;
			// A quality of 72 is shown as "72%".
			SignalStrength.Text = device.ConnectionQuality + "%";
			PairKey.Text = device.Key;

			// The device is written to preferences before any connection object exists or Connect
			// is called.
			BlePersistentConnection p = new BlePersistentConnection ();
			p.SetFromPairDeviceModel (device);
			StandalonePrefHelper.BleDevice = p;
            // Any earlier connection is dropped first, so it is never reused. Every scanned machine
            // that is not a mock console gets a wearable connection, as a reconnect gives it.
            BleModel.Instance.BleConnection = null;
            if (device.DeviceType != BleDeviceType.Mock_ConsoleMachine && device.DeviceType != BleDeviceType.Mock_TreadmillGps)
			{
                BleModel.Instance.BleConnection = new BleConnectionWearable(device.GetBleDevice(), BleModel.Instance, new ConsoleLogger("EquipmentBytes"), null);
			}
			else
			{
				BleModel.Instance.BleConnection = new BleConnectionMockConsole(device.GetBleDevice(), BleModel.Instance, new ConsoleLogger("EquipmentBytes"), null);
			}

            // The ready callback is registered before Connect starts, so it is already in place
            // when the connection reports readiness.
            BleModel.Instance.AddOnDeviceReadyToCommunicateCallback(BleModel.ReconnectCallback);
            BleModel.Instance.BleConnection.Connect();
		}
	}
}
