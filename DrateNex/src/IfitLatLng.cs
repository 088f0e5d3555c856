/*
 * A latitude/longitude pair that converts implicitly to and from the Maps LatLng type.
 */
using Android.Gms.Maps.Model;

namespace DrateNex
{
	public class IfitLatLng
	{
		public static implicit operator IfitLatLng(LatLng input) {
			return new IfitLatLng(input.Latitude, input.Longitude);
		}

		/// <summary>
		/// Arrays are read as [longitude, latitude], so {-111.8, 40.7} gives latitude 40.7;
		/// ToString prints in the same order.
		/// </summary>
		public static implicit operator IfitLatLng(double[] lngLat) {
			return new IfitLatLng(lngLat[1], lngLat[0]);
		}

		public static implicit operator LatLng(IfitLatLng input) {
			return new LatLng(input.Latitude, input.Longitude);
		}

		public double Latitude { get; set; }
		public double Longitude { get; set; }

		public IfitLatLng() {
		}

		public IfitLatLng(double lat, double lng) {
			Latitude = lat;
			Longitude = lng;
		}

		public override string ToString() {
			return "[" + Longitude + "," + Latitude + "]";
		}
	}
}
