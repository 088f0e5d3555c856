using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;
using Android.Bluetooth;
using Android.OS;
using ReplacementServer;
using SimulatedDevices;

namespace BleConnectionManager.Tests
{
    /// <summary>
    /// A simulated console in radio range for one test, a main looper that runs (the device host's
    /// job), and waits with a deadline.
    /// </summary>
    internal sealed class BleRig : IDisposable, DeviceConnectionCallback
    {
        static int nextAddress;
        static Server server;
        static readonly object gate = new object();

        public readonly ConsolePeripheral Device;
        public readonly BlockingCollection<string> Events = new BlockingCollection<string>();

        public BleRig(string name = "I_TL Treadmill")
        {
            EnsureMainLooper();
            var address = string.Format("C0:FF:EE:00:00:{0:X2}", Interlocked.Increment(ref nextAddress));
            Device = new ConsolePeripheral(address, name);
            lock (BluetoothAdapter.SimulatedDevices)
            {
                BluetoothAdapter.SimulatedDevices.Add(Device.Device);
            }
        }

        internal static void EnsureMainLooper()
        {
            lock (gate)
            {
                if (server != null)
                {
                    return;
                }
                // The FitPro command handlers and timers block pool threads while they wait for
                // replies; enough of them keep one test's leftovers from starving the next.
                ThreadPool.SetMinThreads(64, 64);
                // The pump thread is the main thread, so a test thread posts to it as any other thread does.
                var ready = new ManualResetEventSlim();
                new Thread(() =>
                {
                    Looper.PrepareMainLooper();
                    var main = Looper.MainLooper;
                    ready.Set();
                    while (true) main.RunPending(TimeSpan.FromMilliseconds(50));
                }) { IsBackground = true, Name = "MainLooperPump" }.Start();
                ready.Wait();
                // The outside hosts of the code (firmware list, device catalog) go to a local server.
                server = new Server(0).Start();
                HostMap.Install(server);
            }
        }

        /// <summary>Scans for this rig's console as the app does.</summary>
        public BleDevice Scan()
        {
            var found = new Discovery();
            BleScanner.Instance.Whitelist_Clear();
            BleScanner.Instance.ClearDeviceTypeWhiteList();
            BleScanner.Instance.Whitelist_Add_UUID(BleScanner.FIT_PRO_UUID);
            BleScanner.Instance.Scan(10, found);
            BleDevice device;
            while (found.Devices.TryTake(out device, TimeSpan.FromSeconds(10)) && device.Identifier != Device.Device.Address)
            {
            }
            BleScanner.Instance.StopScan();
            return device;
        }

        /// <summary>Scans, connects and waits until the connection is ready to communicate.</summary>
        public BleConnectionWearable Connect()
        {
            var connection = new BleConnectionWearable(Scan(), this, new NopeLogger());
            connection.Connect();
            Until(() => connection.IsDeviceReadyToCommunicate, 15);
            return connection;
        }

        public static void Until(Func<bool> condition, double seconds)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > seconds)
                {
                    throw new TimeoutException("condition not met in " + seconds + " s");
                }
                Thread.Sleep(20);
            }
        }

        public void OnDeviceConnected(BleDevice device) { Events.Add("connected"); }
        public void OnDeviceReadyToCommunicate(BleDevice device) { Events.Add("ready"); }
        public void OnDeviceDisconnected(BleDevice device) { Events.Add("disconnected"); }
        public void OnConnectionFailed(ErrorCode errorCode, string errorMessage) { Events.Add("failed " + errorCode + " " + errorMessage); }

        public void Dispose()
        {
            lock (BluetoothAdapter.SimulatedDevices)
            {
                BluetoothAdapter.SimulatedDevices.Remove(Device.Device);
            }
            Device.DropLink();
            // The console cache that CydaTor saves for this link.
            System.IO.File.Delete(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "ble_" + Device.Device.Address + ".json"));
        }

        internal sealed class Discovery : DeviceDiscoveryCallback
        {
            public readonly BlockingCollection<BleDevice> Devices = new BlockingCollection<BleDevice>();
            public void onDeviceDiscovered(BleDevice device) { Devices.Add(device); }
            public void onScanEnded() { }
        }
    }
}
