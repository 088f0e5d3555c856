/*
 * A route point serialized to JSON for the map, carrying coordinates, a snap flag, marker flags,
 * and an optional Base64 image with its size.
 */
using Android.Graphics;

using Newtonsoft.Json;

namespace DrateNex
{
	[JsonObject(MemberSerialization.OptIn)]
	public class MapPoint
	{
		public enum MarkerType
		{
			None,
			Polyline,
			Free
		}

		/// <summary>
		/// Shared by all instances: each coordinate constructor pre-increments it, so ids run "1",
		/// "2", and so on in creation order, while the parameterless constructor leaves FenrevioId
		/// null.
		/// </summary>
		private static int _nextId = 0;

		/* json variables */		
		[JsonProperty]
		public double Lat { get; set; }

		[JsonProperty]
		public double Lng { get; set; }

		[JsonProperty]
		public bool FenrevioSnap { get; set; }

		[JsonProperty]
		public bool ShowMarker { get; set; }

		[JsonProperty]
		public bool FreeMarker { get; set; }
		
		[JsonProperty]
		public string FenrevioId { get; set; }

		[JsonProperty]
		public string Base64Image { get; set; }

		[JsonProperty]
		public int ImageWidth { get; set; }

		[JsonProperty]
		public int ImageHeight { get; set; }

		public MapPoint() {}

		public MapPoint(double latitude, double longitude) : this(latitude, longitude, false, MarkerType.None){}

		public MapPoint(double latitude, double longitude, bool snap, MarkerType marker)
		{
			Lat = latitude;
			Lng = longitude;
			FenrevioSnap = snap;
			FenrevioId = (++_nextId).ToString();

			SetMarkerType(marker);
		}

		/// <summary>
		/// Maps the enum onto the two serialized flags: None shows nothing, Polyline shows a
		/// marker, and Free shows one with FreeMarker also true.
		/// </summary>
		public void SetMarkerType(MarkerType marker) {
			switch (marker) {
			case MarkerType.None:
				ShowMarker = false;
				FreeMarker = false;
				break;
			case MarkerType.Polyline:
				ShowMarker = true;
				FreeMarker = false;
				break;
			case MarkerType.Free:
				ShowMarker = true;
				FreeMarker = true;
				break;
			}
		}
	}
}
