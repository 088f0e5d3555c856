// Stand-in for Android.Bluetooth.BluetoothAdapter (Mono.Android): the phone's radio. It sees the simulated devices in
// SimulatedDevices (the device host or a test puts them there); a scan reports each advertising one every
// ScanIntervalMs until stopped.
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Runtime;

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        [Register("android/bluetooth/BluetoothAdapter$LeScanCallback", "", "Android.Bluetooth.BluetoothAdapter/ILeScanCallbackInvoker")]
        public interface ILeScanCallback : IJavaObject
        {
            void OnLeScan(BluetoothDevice device, int rssi, byte[] scanRecord);
        }

        /// <summary>The devices in radio range.</summary>
        public static readonly List<BluetoothDevice> SimulatedDevices = new List<BluetoothDevice>();

        public static int ScanIntervalMs = 200;

        static readonly BluetoothAdapter defaultAdapter = new BluetoothAdapter();

        readonly Dictionary<ILeScanCallback, CancellationTokenSource> scans = new Dictionary<ILeScanCallback, CancellationTokenSource>();

        static BluetoothAdapter()
        {
            BluetoothManager.Register();
        }

        BluetoothAdapter() { }

        public static BluetoothAdapter DefaultAdapter => defaultAdapter;

        public State State { get; set; } = State.On;

        public bool IsEnabled => State == State.On;

        public bool StartLeScan(ILeScanCallback callback)
        {
            if (State != State.On || callback == null)
            {
                return false;
            }
            var stop = new CancellationTokenSource();
            lock (scans)
            {
                if (scans.ContainsKey(callback))
                {
                    return false;
                }
                scans[callback] = stop;
            }
            new Thread(() =>
            {
                while (!stop.IsCancellationRequested && State == State.On)
                {
                    List<BluetoothDevice> inRange;
                    lock (SimulatedDevices)
                    {
                        inRange = SimulatedDevices.ToList();
                    }
                    foreach (var device in inRange)
                    {
                        var peripheral = device.Peripheral;
                        if (stop.IsCancellationRequested)
                        {
                            break;
                        }
                        if (peripheral != null && peripheral.Advertising)
                        {
                            callback.OnLeScan(device, peripheral.Rssi, peripheral.ScanRecord);
                        }
                    }
                    stop.Token.WaitHandle.WaitOne(ScanIntervalMs);
                }
            }) { IsBackground = true, Name = "LeScan" }.Start();
            return true;
        }

        public void StopLeScan(ILeScanCallback callback)
        {
            CancellationTokenSource stop;
            lock (scans)
            {
                if (callback == null || !scans.TryGetValue(callback, out stop))
                {
                    return;
                }
                scans.Remove(callback);
            }
            stop.Cancel();
        }
    }
}
