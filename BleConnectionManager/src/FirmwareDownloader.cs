/*
 * Fetches the firmware catalogue, and the files for one firmware entry, over HTTP. GetFirmwareList
 * downloads and deserializes the version list with caching disabled. DownloadFile runs a chain of
 * asynchronous downloads: the application image, then the metadata, then optionally the
 * bootloader. Each download starts from the previous one's completion handler and stores its
 * result in an instance field. The listener gets all parts together through
 * OnFirmwareFileDownloaded, or a message through OnErrorDownloadingFile at the first failure.
 */
using System;
using System.IO;
using System.Net.Cache;
using System.Text;
using Newtonsoft.Json;
using System.Collections.Generic;
using Java.Net;

namespace BleConnectionManager
{
	public class FirmwareDownloader
	{
		public const string SOFTDEVICE_AND_BOOTLOADER = "softdeviceandbootloader";
		public const string APPLICATION = "application";

		private const string VERSION_LIST = "http://firmware.example/wearable/versions.json";

		private byte[] data;
		private byte[] metaData;
		private byte[] bootloaderData;
		public FirmwareDownloader ()
		{
		}

		public void GetFirmwareList(IFirmwareDownloadListener listener) {
			DownloaderWebClient client = new DownloaderWebClient()
			{
				CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore)
			};

			// A network error yields an empty VersionFile through the success callback, whereas a
			// JSON parse failure goes to OnErrorDownloadingFile.
			client.DownloadStringCompleted += delegate(object s, System.Net.DownloadStringCompletedEventArgs e)
			{
				if (e.Error != null) {
					listener.OnFirmwareListRetrieved(new VersionFile());
					return;
				}

				try {
					VersionFile res = JsonConvert.DeserializeObject<VersionFile>(e.Result);
					listener.OnFirmwareListRetrieved(res);
				} catch (Exception) {
					listener.OnErrorDownloadingFile("Could not retrieve firmware list.");
				}
			};

			Uri url = new Uri(VERSION_LIST);
			client.Encoding = Encoding.UTF8;
			client.DownloadStringAsync(url);
		}

		public void DownloadFile(File file, IFirmwareDownloadListener listener)
		{
			// The application image gets a 25 second timeout; the metadata and bootloader requests
			// use the 15 second default.
			DownloaderWebClient client = new DownloaderWebClient(25 * 1000);
			client.DownloadDataCompleted += delegate(object s, System.Net.DownloadDataCompletedEventArgs e)
			{
				if (e.Error != null) {
					listener.OnErrorDownloadingFile("Could not download application file.");
					return;
				}
				// Kept in a field because the later completion handlers pass it on; concurrent
				// downloads on one instance would share these fields.
				data = e.Result;
				DownloadMetaFile(file, listener);
			};

			client.DownloadDataAsync(new Uri(file.url));
		}

		private void DownloadMetaFile(File file, IFirmwareDownloadListener listener)
		{
			DownloaderWebClient client = new DownloaderWebClient();
			client.DownloadDataCompleted += delegate(object s, System.Net.DownloadDataCompletedEventArgs e)
			{
				if (e.Error != null) {
					listener.OnErrorDownloadingFile("Could not download metadata file.");
					return;
				}
				metaData = e.Result;
				// The bootloader is fetched only when the entry has a bootloader URL and its type
				// is SOFTDEVICE_AND_BOOTLOADER; otherwise the listener receives null in its place.
				if (!string.IsNullOrEmpty(file.bootloaderUrl) && FirmwareDownloader.IsFileSoftDeviceAndBootloader(file)) {
					DownloadBootloaderFile(file, listener);
				}
				else {
					listener.OnFirmwareFileDownloaded(file, data, metaData, null);
				}
			};
			client.DownloadDataAsync(new Uri(file.metadataUrl));
		}

		private void DownloadBootloaderFile(File file, IFirmwareDownloadListener listener)
		{
			DownloaderWebClient client = new DownloaderWebClient();
			client.DownloadDataCompleted += delegate(object s, System.Net.DownloadDataCompletedEventArgs e)
			{
				if (e.Error != null) {
					listener.OnErrorDownloadingFile("Could not download bootloader file.");
					return;
				}
				bootloaderData = e.Result;
				listener.OnFirmwareFileDownloaded(file, data, metaData, bootloaderData);
			};
			client.DownloadDataAsync(new Uri(file.bootloaderUrl));
		}

		/// <summary>
		/// Ordinal string comparison, so the type must match in exact case.
		/// </summary>
		public static bool IsFileSoftDeviceAndBootloader(File file) {
			return file.type == SOFTDEVICE_AND_BOOTLOADER;
		}

		/// <summary>
		/// Target for Json.NET deserialization of the version list; JSON properties map onto these
		/// public fields by name.
		/// </summary>
		public class VersionFile
		{
			public List<File> vueFiles;
			public List<File> linkFIles;

			public File vueLatest;
			public File linkLatest;
			public File classicLatest;
			public File axisLatest;
			public File duoLatestRound;
			public File duoLatestSquare;
			public File ridgeLatest;
			public File executiveLatest;
			public File axisPulseOnLatest;

			public File testVueLatest;
			public File testLinkLatest;
			public File testClassicLatest;
			public File testAxisLatest;
			public File testDuoLatestRound;
			public File testDuoLatestSquare;
			public File testRidgeLatest;
			public File testExecutiveLatest;
			public File testAxisPulseOnLatest;
		}

		/// <summary>
		/// One firmware entry from the version list, holding the URLs that DownloadFile fetches.
		/// </summary>
		public class File
		{
			public string url;
			public string name;
			public string version;
			public string type;
			public string metadataUrl;
			public string bootloaderUrl;
			public string model;
			public string build;
			public string time;
			public string partNumber;
			public bool approved;
		}
	}
}
