// Stand-in for the firmware download host (wearable/versions.json and the firmware files) and the device
// catalog host (wearable/hardware_type.json), answered from the seed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ReplacementServer
{
	/// <summary>
	/// The firmware version list names each file with URLs on the host the caller used, so the files are
	/// fetched from this server however it was reached. An application file is served as the seed's Intel HEX
	/// text; its metadata is the DFU init packet built from the seed's values and the CRC of that image.
	/// </summary>
	public class FirmwareSite : IService
	{
		readonly Store _store;

		public FirmwareSite(Store store)
		{
			_store = store;
		}

		IEnumerable<JObject> Files
		{
			get { return _store.Section("firmware")["files"] is JArray a ? a.Cast<JObject>() : Enumerable.Empty<JObject>(); }
		}

		public bool Handle(Exchange ex)
		{
			var s = ex.Segments;
			if (ex.Method != "GET" || s.Length < 2 || s[0] != "wearable")
				return false;
			if (s.Length == 2 && s[1] == "hardware_type.json")
			{
				ex.Json200(_store.Section("device_catalog"));
				return true;
			}
			if (s.Length == 2 && s[1] == "versions.json")
			{
				ex.Json200(VersionList(ex.CallerBase));
				return true;
			}
			if (s.Length == 3 && s[1] == "files")
			{
				string name = s[2];
				JObject file;
				if (name.EndsWith("-bootloader.hex") && (file = Find(name.Substring(0, name.Length - 15))) != null && file["bootloader_hex"] != null)
					ex.Text(200, Hex(file["bootloader_hex"]), "text/plain");
				else if (name.EndsWith(".hex") && (file = Find(name.Substring(0, name.Length - 4))) != null)
					ex.Text(200, Hex(file["hex"]), "text/plain");
				else if (name.EndsWith(".dat") && (file = Find(name.Substring(0, name.Length - 4))) != null)
					ex.WriteBytes(200, "application/octet-stream", InitPacket(file));
				else
					ex.Empty(404);
				return true;
			}
			return false;
		}

		JObject Find(string name)
		{
			return Files.FirstOrDefault(f => (string)f["name"] == name);
		}

		static string Hex(JToken lines)
		{
			return string.Join("\r\n", lines.Select(l => (string)l)) + "\r\n";
		}

		public JObject VersionList(string baseUrl)
		{
			var entries = Files.Select(f => Entry(f, baseUrl)).ToList();
			var list = new JObject { ["vueFiles"] = new JArray(entries), ["linkFIles"] = new JArray() };
			// Each "latest" slot names the newest approved file of its model.
			foreach (var slot in (_store.Section("firmware")["latest"] as JObject ?? new JObject()).Properties())
			{
				var newest = entries.Where(e => (string)e["model"] == (string)slot.Value && (bool)e["approved"])
					.OrderByDescending(e => Int((string)e["version"])).ThenByDescending(e => Int((string)e["build"]))
					.FirstOrDefault();
				if (newest != null)
					list[slot.Name] = newest;
			}
			return list;
		}

		static JObject Entry(JObject f, string baseUrl)
		{
			string name = (string)f["name"];
			string files = baseUrl + "wearable/files/" + name;
			return new JObject
			{
				["url"] = files + ".hex",
				["name"] = name,
				["version"] = f["version"],
				["type"] = f["type"] ?? "application",
				["metadataUrl"] = files + ".dat",
				["bootloaderUrl"] = f["bootloader_hex"] != null ? files + "-bootloader.hex" : null,
				["model"] = f["model"],
				["build"] = f["build"],
				["time"] = f["time"],
				["partNumber"] = f["partNumber"],
				["approved"] = (bool?)f["approved"] ?? false
			};
		}

		static int Int(string s)
		{
			int v;
			return int.TryParse(s, out v) ? v : 0;
		}

		/// <summary>The legacy DFU init packet, little endian: device type, device revision, application version,
		/// the count and list of accepted soft devices, and the CRC-16 of the application image.</summary>
		public static byte[] InitPacket(JObject file)
		{
			var init = file["init_packet"] as JObject ?? new JObject();
			var softdevices = (init["softdevices"] as JArray ?? new JArray()).Select(v => (ushort)(int)v).ToList();
			var ms = new MemoryStream();
			var w = new BinaryWriter(ms);
			w.Write((ushort)((int?)init["device_type"] ?? 0xFFFF));
			w.Write((ushort)((int?)init["device_revision"] ?? 0xFFFF));
			w.Write((uint)((long?)init["application_version"] ?? 0xFFFFFFFF));
			w.Write((ushort)softdevices.Count);
			foreach (var sd in softdevices)
				w.Write(sd);
			w.Write(IntelHex.Crc16(IntelHex.ToBinary(file["hex"].Select(l => (string)l))));
			w.Flush();
			return ms.ToArray();
		}
	}
}
