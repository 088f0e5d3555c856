/*
 * Keeps a process-wide catalog of device descriptions keyed by string, filled from a JSON document
 * downloaded once when the singleton is created. Instance and Init both create it lazily. Creation
 * only starts an asynchronous download, so Devices stays empty until the completion handler
 * replaces it with the deserialized dictionary.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;

namespace BleConnectionManager
{
    public class DeviceData
    {
        public string SoftwarePartNumber { get; set; }
        public string ModelNumber { get; set; }
        public string Name { get; set; }
        public DeviceType Type { get; set; }
        public int Revision { get; set; }

        public DeviceData() { }

        #region Device_Type
        /// <summary>
        /// Values are fixed numeric codes, and 2 and 3 are unused. Bike shares the value 7 with
        /// ExerciseBike, so converting 7 back to a name may give either one.
        /// </summary>
        public enum DeviceType : int
        {
            WatchWearable            = 0,
            InShoeWearable           = 1,
            Treadmill                = 4,
            InclineTrainer           = 5,
            Elliptical               = 6,
            ExerciseBike             = 7,
            SpinBike                 = 8,
            VerticalElliptical       = 9,
            Vibration                = 10,
            StairClimber             = 11,
            Skier                    = 12,
            FitnessWeightMachine     = 13,
            DoubleStackWeightMachine = 14,
            DumbBellWeightHolder     = 15,
            SingleJointPlateWeightMachine = 16,
            DoubleJointPlateWeightMachine = 17,
            FreeOlympicWeightMachine      = 18,
            FreeStrider              = 19,
            // Names and machine lines the app's pairing list uses.
            Bike                     = ExerciseBike,
            TreadmillOptima          = 20,
            BikeOptima               = 21,
            EllipticalOptima         = 22,
        }
        #endregion
    }

    public class DeviceDataDictionary
    {
        private static DeviceDataDictionary _instance;
        public Dictionary<string, DeviceData> Devices { get; private set; }

        private DeviceDataDictionary()
        {
            Devices = new Dictionary<string, DeviceData>();
            GetDevicesFromAmazon();
        }

        public static DeviceDataDictionary Instance
        {
            get
            {
                // Lazy creation without locking; because the constructor only starts the download,
                // the first access returns before the catalog is filled.
                _instance = _instance ?? new DeviceDataDictionary();
                return _instance;
            }
        }

        public static void Init()
        {
            _instance = _instance ?? new DeviceDataDictionary();
        }

        //*** HELPER METHODS ***
        private void GetDevicesFromAmazon()
        {
            DownloaderWebClient client = new DownloaderWebClient();
            client.DownloadStringCompleted += (s, e) =>
            {
                // After a download error, reading e.Result below throws, and the empty catch
                // leaves the current dictionary in place.
                if (e.Error != null)
                {
                    Devices = Devices ?? new Dictionary<string, DeviceData>();
                }

                try
                {
                    string dictString = e.Result;
                    Devices = JsonConvert.DeserializeObject<Dictionary<string, DeviceData>>(dictString);
                    // A JSON null deserializes to null, so this keeps Devices non-null for
                    // readers.
                    Devices = Devices ?? new Dictionary<string, DeviceData>();
                }
                catch (Exception)
                {

                }
            };

            Uri toDownload = new Uri("http://device-catalog.example/wearable/hardware_type.json");
            // The response text is decoded as UTF-8 instead of the client's default encoding.
            client.Encoding = UTF8Encoding.UTF8;
            client.DownloadStringAsync(toDownload);
        }
    }
}
