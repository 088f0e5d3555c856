// Stand-in for Android.Bluetooth.BluetoothGatt (Mono.Android): a GATT client link to a simulated device. Every request
// is carried out on the link's own thread after LinkDelayMs, in order, and answered through the callback, as the
// platform does; the device side talks back with Notify and DropLink.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Runtime;
using Java.Util;

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothGatt", DoNotGenerateAcw = true)]
    public sealed class BluetoothGatt : Java.Lang.Object
    {
        public static int LinkDelayMs = 2;

        static readonly UUID ClientConfig = UUID.FromString("00002902-0000-1000-8000-00805f9b34fb");

        readonly BluetoothGattCallback callback;
        readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        readonly HashSet<BluetoothGattCharacteristic> notifying = new HashSet<BluetoothGattCharacteristic>();
        IList<BluetoothGattService> services = new List<BluetoothGattService>();
        volatile bool connected;
        volatile bool closed;

        internal BluetoothGatt(BluetoothDevice device, BluetoothGattCallback callback)
        {
            Device = device;
            this.callback = callback;
            new Thread(Run) { IsBackground = true, Name = "Gatt " + device.Address }.Start();
        }

        public BluetoothDevice Device { get; }

        public IList<BluetoothGattService> Services => services;

        public BluetoothGattService GetService(UUID uuid) => services.FirstOrDefault(s => s.Uuid.Equals(uuid));

        internal void Open()
        {
            Post(() =>
            {
                var peripheral = Device.Peripheral;
                if (peripheral == null || !peripheral.Advertising)
                {
                    callback?.OnConnectionStateChange(this, GattStatus.Failure, ProfileState.Disconnected);
                    return;
                }
                connected = true;
                Device.ConnectionState = ProfileState.Connected;
                peripheral.OnConnected(this);
                callback?.OnConnectionStateChange(this, GattStatus.Success, ProfileState.Connected);
            });
        }

        /// <summary>Opens the link again after a disconnect; the callback hears the new state.</summary>
        public bool Connect()
        {
            if (closed) return false;
            Open();
            return true;
        }

        public bool DiscoverServices()
        {
            if (!connected)
            {
                return false;
            }
            Post(() =>
            {
                services = Device.Peripheral.CreateServices();
                callback?.OnServicesDiscovered(this, GattStatus.Success);
            });
            return true;
        }

        public bool ReadCharacteristic(BluetoothGattCharacteristic characteristic)
        {
            if (!connected || characteristic == null)
            {
                return false;
            }
            Post(() =>
            {
                characteristic.SetValue(Device.Peripheral.OnRead(this, characteristic));
                // The status is always Success here; on Android it is the device's answer, which
                // can refuse the read.
                callback?.OnCharacteristicRead(this, characteristic, GattStatus.Success);
            });
            return true;
        }

        /// <summary>A write with response is answered by OnCharacteristicWrite; a write without response is not.</summary>
        public bool WriteCharacteristic(BluetoothGattCharacteristic characteristic)
        {
            if (!connected || characteristic == null || characteristic.GetValue() == null)
            {
                return false;
            }
            var value = characteristic.GetValue().ToArray();
            var withResponse = characteristic.WriteType == GattWriteType.Default;
            Post(() =>
            {
                var status = Device.Peripheral.OnWrite(this, characteristic, value);
                // Android also calls OnCharacteristicWrite once a write without response has been
                // sent; here such a write gets no callback.
                if (withResponse)
                {
                    callback?.OnCharacteristicWrite(this, characteristic, status);
                }
            });
            return true;
        }

        public bool SetCharacteristicNotification(BluetoothGattCharacteristic characteristic, bool enable)
        {
            if (characteristic == null)
            {
                return false;
            }
            lock (notifying)
            {
                if (enable)
                {
                    notifying.Add(characteristic);
                }
                else
                {
                    notifying.Remove(characteristic);
                }
            }
            return true;
        }

        public bool WriteDescriptor(BluetoothGattDescriptor descriptor)
        {
            if (!connected || descriptor == null)
            {
                return false;
            }
            var value = descriptor.GetValue()?.ToArray();
            Post(() =>
            {
                // The value is only kept on the local descriptor and the peripheral is never
                // called, whereas Android sends the write to the remote device.
                descriptor.SetValue(value);
                callback?.OnDescriptorWrite(this, descriptor, GattStatus.Success);
            });
            return true;
        }

        public void Disconnect()
        {
            Post(() => EndLink(GattStatus.Success));
        }

        public void Close()
        {
            closed = true;
            Post(() =>
            {
                if (connected)
                {
                    connected = false;
                    Device.ConnectionState = ProfileState.Disconnected;
                    Device.Peripheral?.OnDisconnected(this);
                }
                work.CompleteAdding();
            });
        }

        /// <summary>
        /// Device side: sends a notification of the characteristic's new value. It reaches the app if the app turned
        /// notifications on for it and wrote its client configuration descriptor.
        /// </summary>
        public void Notify(BluetoothGattCharacteristic characteristic, byte[] value)
        {
            Post(() =>
            {
                bool on;
                lock (notifying)
                {
                    on = notifying.Contains(characteristic);
                }
                var config = characteristic.GetDescriptor(ClientConfig)?.GetValue();
                if (connected && on && config != null && config.Length > 0 && config[0] != 0)
                {
                    characteristic.SetValue(value);
                    callback?.OnCharacteristicChanged(this, characteristic);
                }
            });
        }

        /// <summary>Device side: the link is lost (reset, power off, out of range).</summary>
        public void DropLink()
        {
            Post(() => EndLink(GattStatus.Failure));
        }

        void EndLink(GattStatus status)
        {
            if (!connected)
            {
                return;
            }
            connected = false;
            Device.ConnectionState = ProfileState.Disconnected;
            Device.Peripheral?.OnDisconnected(this);
            callback?.OnConnectionStateChange(this, status, ProfileState.Disconnected);
        }

        /// <summary>
        /// Requests queue without limit and the request methods return true; Android runs one GATT
        /// request at a time, and a read, write or descriptor write issued while one is pending
        /// returns false.
        /// </summary>
        void Post(Action action)
        {
            if (work.IsAddingCompleted)
            {
                return;
            }
            try
            {
                work.Add(action);
            }
            catch (InvalidOperationException)
            {
            }
        }

        void Run()
        {
            foreach (var action in work.GetConsumingEnumerable())
            {
                if (LinkDelayMs > 0)
                {
                    Thread.Sleep(LinkDelayMs);
                }
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("Bluetooth callback failed: " + e);
                }
            }
        }
    }
}
