/*
 * Persists one pending firmware update, a MAC address and a firmware file, as JSON in a single
 * file, overwriting it on each save. Reading a missing file yields an empty model. Clearing writes
 * an empty model rather than deleting the file, so ContainsFirmwareInfo reports false in both
 * cases.
 */
namespace Standalone
{
    using System.IO;
    using xamarinvelrenia;
    using DrateNex;
    using Android.Support.V4.App;
    using Android.Content;

    public class FirmwareUpdateModel
    {
        public string MacAddress { get; set; }

        public BleConnectionManager.FirmwareDownloader.File FirmwareFile { get; set; }
    }

    public class FirmwareUploadStorage
    {
        private static readonly string FirmwareFolder = "firmware";
        private static readonly string FirmwareInfoFile = "firmware.json";

        public static void SaveFirmwareInfo(FirmwareUpdateModel info)
        {
            // Path.Combine gets one argument and returns it unchanged, so the file name is
            // appended directly to GetPath's result.
            var fileLocation = Path.Combine(FilePathHelper.GetPath(FirmwareFolder) + FirmwareInfoFile);
            var serialized = JsonHelper.ToJson(info);
            File.WriteAllText(fileLocation, serialized);
        }

        public static FirmwareUpdateModel GetFirmwareInfo()
        {
            var fileLocation = Path.Combine(FilePathHelper.GetPath(FirmwareFolder) + FirmwareInfoFile);
            if (File.Exists(fileLocation))
            {
                var raw = File.ReadAllText(fileLocation);
                return JsonHelper.FromJson<FirmwareUpdateModel>(raw);
            }
            return new FirmwareUpdateModel();
        }

        public static void ClearFirmwareInfo()
        {
            SaveFirmwareInfo(new FirmwareUpdateModel());
        }

        public static bool ContainsFirmwareInfo()
        {
            var info = GetFirmwareInfo();
            // Both fields are needed; a model with a MAC address but no file counts as absent.
            return info != null && !string.IsNullOrWhiteSpace(info.MacAddress) && info.FirmwareFile != null;
        }
    }
}
