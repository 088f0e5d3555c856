/*
 * These tests cover the firmware path. The device catalog and the firmware list come from the
 * local server that BleRig installs through HostMap. A downloaded hex file is converted to a
 * binary image, and that image is sent to the simulated console over DFU. The update test chains
 * callbacks and polls after each one, so each step starts only once the previous step's data has
 * arrived.
 */
using System.Collections.Concurrent;
using System.Linq;
using Xunit;

namespace BleConnectionManager.Tests
{
    public class FirmwareTests
    {
        [Fact]
        public void DeviceCatalogLoadsAndNamesTheScannedConsole()
        {
            using (var rig = new BleRig())
            {
                DeviceDataDictionary.Init();
                // Init loads the catalog in the background, so the scan waits until the catalog
                // holds the console's hardware type 0301 before it reads DisplayName.
                BleRig.Until(() => DeviceDataDictionary.Instance.Devices.ContainsKey("0301"), 15);

                Assert.Equal("Treadmill T10", rig.Scan().DisplayName);
            }
        }

        [Fact]
        public void FirmwareIsDownloadedConvertedAndUploadedOverDfu()
        {
            using (var rig = new BleRig())
            {
                CydaTorFirmware list = null;
                CydaTorHelper.GetAvailableFirmwares(392570, found => list = found);
                BleRig.Until(() => list != null, 15);
                Assert.False(list.Error);
                CydaTorFirmwareData data = null;
                CydaTorHelper.GetFirmwareData(list.LatestFirmware, downloaded => data = downloaded);
                BleRig.Until(() => data != null, 15);
                Assert.False(data.Error, data.ErrorMsg);
                // The length and first byte are checked against the converted binary image, not
                // against the downloaded hex text.
                Assert.Equal(66, data.BinData.Length);
                Assert.Equal(0x0B, data.BinData[0]);

                var listener = new UpdateListener();
                CydaTorHelper.UpdateFirmware(rig.Connect(), data, listener);
                // The first wait ends on either completion or any error. The second waits until
                // the device has left DFU holding the new image.
                BleRig.Until(() => listener.States.Contains(CydaTorUpdateState.UpdateComplete) || listener.Errors.Count > 0, 150);
                BleRig.Until(() => rig.Device.InstalledImage != null && !rig.Device.InDfu, 10);

                Assert.Empty(listener.Errors);
                // The states must arrive in exactly this order, with none repeated or skipped.
                Assert.Equal(new[] { CydaTorUpdateState.EnablingDFU, CydaTorUpdateState.Reconnecting, CydaTorUpdateState.InitializingUpdate, CydaTorUpdateState.UploadingFirmware, CydaTorUpdateState.UpdateComplete }, listener.States.ToArray());
                Assert.Equal(data.BinData, rig.Device.InstalledImage);
                Assert.Equal(data.MetaData, rig.Device.InstalledInitPacket);
            }
        }

        [Fact]
        public void HexFileWithoutALastLineBreakConvertsToItsImage()
        {
            // One data record carrying four bytes, then the end-of-file record with no line break
            // after it. The image must still hold exactly the record's four bytes.
            var hex = System.Text.Encoding.ASCII.GetBytes(":04100000DEADBEEFB4\r\n:00000001FF");

            var data = new CydaTorFirmwareData(null, hex, null, null, false);

            Assert.False(data.Error, data.ErrorMsg);
            Assert.Equal(new byte[] { 0xDE, 0xAD, 0xBE, 0xEF }, data.BinData);
        }

        /// <summary>
        /// Update callbacks come from other threads, so states and errors go into concurrent
        /// queues. Upload progress is ignored.
        /// </summary>
        class UpdateListener : IConsoleUpdateListener
        {
            public readonly ConcurrentQueue<CydaTorUpdateState> States = new ConcurrentQueue<CydaTorUpdateState>();
            public readonly ConcurrentQueue<string> Errors = new ConcurrentQueue<string>();
            public void OnUpdateStateChange(CydaTorUpdateState state) { States.Enqueue(state); }
            public void OnUploadProgress(double progress) { }
            public void OnError(string errorMsg) { Errors.Enqueue(errorMsg); }
        }
    }
}
