// Stand-in for Android.Bluetooth.BluetoothAdapter (Mono.Android): the phone's radio. It sees the simulated devices in
// SimulatedDevices (the device host or a test puts them there); a scan reports each advertising one every
// ScanIntervalMs until stopped.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Runtime;
using Java.Util;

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

        public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED";
        public const string ExtraState = "android.bluetooth.adapter.extra.STATE";

        readonly Dictionary<ILeScanCallback, UUID[]> scanFilters = new Dictionary<ILeScanCallback, UUID[]>();

        /// <summary>Classic discovery: each held device in range is announced by an ActionFound broadcast
        /// (with ExtraDevice) to the app.</summary>
        public bool StartDiscovery()
        {
            if (State != State.On) return false;
            List<BluetoothDevice> found;
            // Devices are announced at once inside this call, without the discovery started and
            // finished broadcasts that Android sends around its several-second search.
            lock (SimulatedDevices) found = SimulatedDevices.Where(d => d.Peripheral.Advertising).ToList();
            var context = Android.App.Application.Context;
            foreach (var device in found)
            {
                var intent = new Android.Content.Intent(BluetoothDevice.ActionFound);
                intent.PutExtra(BluetoothDevice.ExtraDevice, device);
                context.SendBroadcast(intent);
            }
            return true;
        }

        /// <summary>Only classic discovery is cancelled; LE scans go on.</summary>
        public bool CancelDiscovery() => State == State.On;

        /// <summary>The device with this address (one of the simulated devices, or one that is not in range).</summary>
        public BluetoothDevice GetRemoteDevice(string address)
        {
            lock (SimulatedDevices)
            {
                // Any letter case matches and the address form is unchecked; Android throws
                // IllegalArgumentException for an address that is not six colon-separated
                // upper-case hex pairs.
                var known = SimulatedDevices.FirstOrDefault(d => string.Equals(d.Address, address, StringComparison.OrdinalIgnoreCase));
                if (known != null) return known;
            }
            return new BluetoothDevice(address, null);
        }

        /// <summary>An LE scan that reports only devices advertising one of the services.</summary>
        public bool StartLeScan(UUID[] serviceUuids, ILeScanCallback callback)
        {
            if (callback != null && serviceUuids != null) lock (scans) scanFilters[callback] = serviceUuids;
            return StartLeScan(callback);
        }

        bool Passes(ILeScanCallback callback, byte[] scanRecord)
        {
            UUID[] wanted;
            lock (scans) if (!scanFilters.TryGetValue(callback, out wanted)) return true;
            var advertised = new List<string>();
            for (int i = 0; scanRecord != null && i + 1 < scanRecord.Length;)
            {
                int len = scanRecord[i];
                if (len == 0 || i + len > scanRecord.Length - 1) break;
                int type = scanRecord[i + 1];
                // Only the 16-bit and 128-bit service lists are read, so a device that lists only
                // 32-bit service UUIDs, which Android also parses, never matches a filter here.
                if (type == 0x02 || type == 0x03)
                    for (int k = i + 2; k + 1 <= i + len; k += 2) advertised.Add(string.Format("0000{0:x2}{1:x2}-0000-1000-8000-00805f9b34fb", scanRecord[k + 1], scanRecord[k]));
                if (type == 0x06 || type == 0x07)
                    for (int k = i + 2; k + 15 <= i + len; k += 16)
                    {
                        var b = new byte[16];
                        for (int j = 0; j < 16; j++) b[j] = scanRecord[k + 15 - j];
                        var hex = BitConverter.ToString(b).Replace("-", "").ToLowerInvariant();
                        advertised.Add(hex.Substring(0, 8) + "-" + hex.Substring(8, 4) + "-" + hex.Substring(12, 4) + "-" + hex.Substring(16, 4) + "-" + hex.Substring(20));
                    }
                i += len + 1;
            }
            // An empty UUID array lets no device pass here, while Android treats an empty array as
            // no filter.
            return wanted.Any(u => advertised.Contains(u.ToString().ToLowerInvariant()));
        }

        /// <summary>
        /// Setting this sends no ActionStateChanged broadcast, unlike a state change on Android.
        /// </summary>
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
                        if (peripheral != null && peripheral.Advertising && Passes(callback, peripheral.ScanRecord))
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
                scanFilters.Remove(callback);
            }
            stop.Cancel();
        }
    }
}
