/*
 * Runs a time-limited Bluetooth LE scan through the shared Instance and reports matching
 * advertisements as BleDevice objects to a callback. Matches are filtered by a service-UUID
 * whitelist and an optional device-type whitelist. Scan registers this object with the adapter and
 * posts StopScan on the main looper after the given number of seconds. StopScan cancels that post,
 * stops the adapter scan and calls onScanEnded. OnLeScan classifies each advertisement using
 * private helpers that walk its length-prefixed structures. Whitelists must be filled before
 * scanning, because an empty UUID whitelist matches nothing.
 */
using Android.Bluetooth;
using Java.Lang;
using Java.Util;
using System.Collections.Generic;
using Android.App;
using Android.OS;

namespace BleConnectionManager
{
    /// <summary>
    /// BleScanner is a simple Ble Scanner class that allows for simple scanning for all devices that fulfil specific service criteria.
    /// </summary>
    public class BleScanner : Java.Lang.Object, BluetoothAdapter.ILeScanCallback
    {

        Handler timeoutHandler;
        public static BleScanner Instance = new BleScanner ();

		public const string NATIONAL_UUID = "00001500-0000-1000-8000-00805f9b34fb";
		public const string FIT_PRO_UUID = "00001533-1412-efde-1523-785feabcd123";

        /// <summary>
        /// Initialize an instance of a BleScanner.
        /// </summary>
        public BleScanner ()
        {
        }

        DeviceDiscoveryCallback deviceDiscoveryCallback;
        bool scanning;

        /// <summary>
        /// length is in seconds. The callback is stored even if the scan does not start; the
        /// returned flag is set here only when StartLeScan succeeds.
        /// </summary>
        public bool Scan (int length, DeviceDiscoveryCallback onDiscoveredCallback)
        {
            this.deviceDiscoveryCallback = onDiscoveredCallback;
			var adapter = BluetoothAdapter.DefaultAdapter;
			if (adapter != null)
			{
			    if (adapter.State == State.On || adapter.State == State.Connected)
			    {
			        if (adapter.StartLeScan(this))
			        {
			            this.scanning = true;
			            StartScanTimeout(length);
			        }
			    }
			}
            return scanning;
        }

        private void StartScanTimeout(int length)
        {
            // Posting to the main looper makes the timed StopScan run on the main thread. A new
            // handler replaces the stored one on every scan.
            timeoutHandler = new Handler(Application.Context.MainLooper);
            timeoutHandler.PostDelayed(() => StopScan(), length * 1000);
        }

        public void StopScan()
        {
			var adapter = BluetoothAdapter.DefaultAdapter;
			// Acts only while the adapter is on and a scan is marked running, so a timed call
			// after a manual stop does nothing. onScanEnded is reported only from this path.
			if (adapter != null && adapter.State == State.On && scanning)
			{
			    if (timeoutHandler != null) {
			        timeoutHandler.RemoveCallbacksAndMessages (null);
			    }
			    scanning  = false;
			    adapter.StopLeScan (this);
			    this.deviceDiscoveryCallback.onScanEnded ();
			}
        }

		public void Whitelist_Add_UUID(UUID val)
		{
		    if (val == null)
		    {
		        throw new System.ArgumentNullException("val cannot be null");
		    }
		    // Entries are upper-cased so that OnLeScan's checks against the upper-cased constants
		    // match whatever case the caller used.
		    this.whiteList.Add (val.ToString ().ToUpper ());
		}


        List<string> whiteList = new List<string>();
        List<BleDeviceType> deviceTypeWhiteList = new List<BleDeviceType>();


		public void Whitelist_Add_UUID(string val)
		{
		    if (val == null)
		    {
		        throw new System.ArgumentNullException("val cannot be null");
		    }
		    this.whiteList.Add (val.ToUpper ());
		}


        /// <summary>
        /// Clear the current Service whitelist.
        /// </summary>
        public void Whitelist_Clear()
        {
            this.whiteList.Clear();
        }

        public void WhiteListDeviceType(BleDeviceType type)
        {
            // Once any type is added, a device must match the UUID whitelist and also have one of
            // these types.
            this.deviceTypeWhiteList.Add(type);
        }

        public void ClearDeviceTypeWhiteList()
        {
            this.deviceTypeWhiteList.Clear();
        }


        public void OnLeScan(BluetoothDevice device, int rssi, byte[] scanRecord)
        {
			if (deviceDiscoveryCallback != null && device != null)
			{
			    bool match = false;
			    BleDeviceType devType = BleDeviceType.Other;

			    string pairKey;
			    // The order of checks matters: the FitPro advertisement is checked first, then
			    // National, then the generic service UUIDs. isFitProDevice runs before the
			    // whitelist check, so pairKey always comes from it and is passed on whichever
			    // branch matches.
			    if (isFitProDevice(scanRecord, out pairKey) && whiteList.Contains(FIT_PRO_UUID.ToUpper()))
			    {
			        match = true;

			        if (isShoeDevice(scanRecord))
			        {
			            devType = BleDeviceType.Shoe;
			        }
			        else
			        {
			            devType = BleDeviceType.FitPro;
			        }

			        // A FitPro-format device whose name contains CLASSIC or DUO is classified as
			        // National instead.
			        if (device.Name != null && (device.Name.ToUpper().Contains("CLASSIC") || device.Name.ToUpper().Contains("DUO")))
			        {
			            devType = BleDeviceType.National;
			        }
			    }
			    else if (isNationalDevice(scanRecord) && whiteList.Contains(NATIONAL_UUID.ToUpper()))
			    {
			        match = true;
			        devType = BleDeviceType.National;
			    }
			    else
			    {
			        // A generic service match leaves the type as Other, so a type whitelist
			        // without Other rejects it.
			        foreach (var uuid in whiteList)
			        {
			            if (containsService(scanRecord, uuid))
			            {
			                match = true;
			                break;
			            }
			        }
			    }

			    if (this.deviceTypeWhiteList != null && this.deviceTypeWhiteList.Count > 0)
			    {
			        match = match && this.deviceTypeWhiteList.Contains(devType); 
			    }

			    if (match)
			    {
			        deviceDiscoveryCallback.onDeviceDiscovered(new BleDevice(device, rssi, scanRecord, devType, pairKey));
			    }
			}
        }

        private static bool containsService(byte[] scanRecord, string uuid)
        {
            for (int i = 0; i < scanRecord.Length; i++)
            {
                if (scanRecord[i] == 0)
                {
                    return false;
                }
                int length = (int)scanRecord[i];
                if (i + 1 >= scanRecord.Length)
                {
                    return false;
                }
                byte type = scanRecord[i + 1];
                // Types 0x02–0x06 hold service UUID lists. Their data is read two bytes at a time,
                // low byte first, and compared with characters 4–7 of the whitelist string. For
                // example, bytes 00 15 give "1500", which matches "00001500-…".
                if (type >= 0x02 && type <= 0x06)
                {
                    for (int j = i + 2; j < i + length && j + 1 < scanRecord.Length; j = j + 2)
                    {
                        string check = System.BitConverter.ToString(new[] { scanRecord[j + 1], scanRecord[j] }).Replace("-", "");
                        if (check.Equals(uuid.Substring(4, 4).ToUpper()))
                        {
                            return true;
                        }
                    }
                }
                i = i + length;
            }
            return false;
        }

        private static bool isNationalDevice(byte[] scanRecord)
        {
            for (int i = 0; i < scanRecord.Length; i++)
            {
                if (scanRecord[i] == 0)
                {
                    return false;
                }
                int length = (int)scanRecord[i];
                if (i + 1 >= scanRecord.Length)
                {
                    return false;
                }
                byte type = scanRecord[i + 1];
                if (type >= 0x02 && type <= 0x06)
                {
                    for (int j = i + 2; j < i + length && j + 1 < scanRecord.Length; j = j + 2)
                    {
                        // Bytes 00 15 are the same low-byte-first pair that containsService reads
                        // as "1500", the short form inside NATIONAL_UUID.
                        if (scanRecord[j] == 0x00 && scanRecord[j + 1] == 0x15)
                        {
                            return true;
                        }
                    }
                }
                i = i + length;
            }
            return false;
        }

	    /// <summary>
	    /// Only the first 0xff structure is examined. The result is true only if its first three
	    /// data bytes are a5 01 02, and a structure shorter than 4 gives false. pairKey can be set
	    /// even when the result is false.
	    /// </summary>
	    private static bool isFitProDevice(byte[] scanRecord, out string pairKey)
	    {
	        pairKey = "";

	        for (int i = 0; i < scanRecord.Length; i++)
	        {
	            if (scanRecord[i] == 0)
	            {
	                return false;
	            }

	            int length = scanRecord[i];
	            if (i + 1 >= scanRecord.Length)
	            {
	                return false;
	            }
	            byte type = scanRecord[i + 1];
	            if (type == 0xff)
	            {
	                if (length < 4)
	                {
	                    return false;
	                }
	                bool match = i + 4 < scanRecord.Length &&
	                                scanRecord[i + 2] == 0xa5 &&
	                                scanRecord[i + 3] == 0x01 &&
	                                scanRecord[i + 4] == 0x02;
	                // Searches the whole record, not just this structure. The two bytes after the
	                // first 221 (0xdd) form the key with the later byte first, so DD 34 12 gives
	                // "1234".
	                if ((new List<byte>(scanRecord)).Contains(221))
	                {
	                    for (int j = 0; j < (scanRecord.Length - 2); j++)
	                    {
	                        if (scanRecord[j] == 221)
	                        {
	                            pairKey = System.BitConverter.ToString(new[] {scanRecord[j + 2], scanRecord[j + 1]}).Replace("-", "");
	                            break;
	                        }
	                    }
	                }
	                else if (length >= 4)
	                {
	                    // Without a 221 byte, bytes i+4 and i+5 of data that starts a5 01 form the
	                    // key, again with the later byte first.
	                    if (scanRecord.Length > i + 5 &&
	                        scanRecord[i + 2] == 0xa5 &&
	                        scanRecord[i + 3] == 0x01)
	                    {
	                        pairKey = System.BitConverter.ToString(new[] {scanRecord[i + 5], scanRecord[i + 4]}).Replace("-", "");
	                    }
	                }

	                return match;
	            }

	            i += length;
	        }
	        return false;
	    }

        private static bool isShoeDevice(byte[] scanRecord)
        {
            for (int i = 0; i < scanRecord.Length; i++)
            {
                if (scanRecord[i] == 0)
                {
                    return false;
                }
                int length = scanRecord[i];
                if (i + 1 >= scanRecord.Length)
                {
                    return false;
                }
                byte type = scanRecord[i + 1];
                if (type == 0xff)
                {
                    // Needs manufacturer data that starts a5 01. Copying begins at the type byte
                    // and stops at the first 0xdd or 0xcc.
                    if (length >= 3 && i + 3 < scanRecord.Length && scanRecord[i + 2] == 0xa5 && scanRecord[i + 3] == 0x01)
                    {
                        //make sure 5 is in the pair list
                        byte[] list = new byte[length];
                        for (int j = 0; j < length && i + 1 + j < scanRecord.Length; j++)
                        {
                            if (scanRecord[i + 1 + j] == 0xdd || scanRecord[i + 1 + j] == 0xcc)
                            {
                                break;
                            }
                            list[j] = scanRecord[i + 1 + j];
                        }
                        // The device is a shoe when 0x05 appears among the copied bytes. Unfilled
                        // slots in list stay zero, and a zero does not count as 0x05.
                        return (new List<byte>(list)).Contains(0x05);
                    }
                }
                else
                {
                    i += length;
                }
            }
            return false;
        }
    }
}
