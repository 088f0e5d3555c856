/*
 * Holds a route as ParcelableLatLng points with start, end and total meters, and passes it between
 * Android components through Parcel. The constructors build the point list from plain LatLng or
 * take a parcelable list, fall back to a two-point line when none is given, and compute meters
 * through MapUtils when the distance given is 0. Accessors turn points back into LatLng, with a
 * cached list for indexing, and derive bearings for each segment.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using Object = Java.Lang.Object;

namespace DrateNex
{
	public class UndrawnPolyline : Object, IParcelable
	{
		List<LatLng> _latLngPoints;

		public ParcelableLatLng Start { get; private set; }
		public ParcelableLatLng End { get; private set; }
		public List<ParcelableLatLng> Points { get; private set; }
		/// <summary>
		/// 0 when Points is null, as after reading a parcel with no list.
		/// </summary>
		public int Count { get { return Points == null ? 0 : Points.Count; }}
		public double Meters { get; set; }

		public UndrawnPolyline(LatLng start, LatLng end, List<LatLng> points, double meters)
		{
			if (points == null) {
				points = new List<LatLng>();
				points.Add(start);
				points.Add(end);
			}

			Start = new ParcelableLatLng(start, 0);
			// End carries the total distance; Start always carries 0.
			End = new ParcelableLatLng(end, meters);
			Points = MapUtils.MakeLatLngListParcelable(points);
			Meters = meters;

			if(meters == 0)
				Meters = MapUtils.CalculateMeters(Points);
		}

		public UndrawnPolyline(LatLng start, LatLng end, double distance, List<ParcelableLatLng> points)
		{
			if (points == null) {
				points = new List<ParcelableLatLng>();
				points.Add(new ParcelableLatLng(start, 0));
				points.Add(new ParcelableLatLng(end, distance));
			}

			Start = new ParcelableLatLng(start, 0);
			End = new ParcelableLatLng(end, distance);
			Points = points;
			Meters = distance;

			if(distance == 0)
				Meters = MapUtils.CalculateMeters(Points);
		}

		/// <summary>
		/// Needs at least one point. Start and end are the first and last entries, and the last
		/// point's Tdist is the total distance.
		/// </summary>
		public UndrawnPolyline(List<ParcelableLatLng> route) : this((LatLng) route[0].GetLatLng(), (LatLng) route[route.Count - 1].GetLatLng(), route[route.Count - 1].Tdist, route){ }

		public LatLng this[int index] { get { return GetLatLngPoints()[index]; }}

		/// <summary>
		/// Built once on first use, so later changes to Points are not reflected here.
		/// </summary>
		public List<LatLng> GetLatLngPoints()
		{
			if (_latLngPoints == null) {
				_latLngPoints = new List<LatLng>();
				for(int i = 0; i < Points.Count; i++) {
					_latLngPoints.Add((LatLng)Points[i].GetLatLng());
				}
			}
			return _latLngPoints;
		}

		public List<IfitLatLng> GetIfitLatLngPoints()
		{
			var latlngPoints = new List<IfitLatLng>();
			for(int i = 0; i < Points.Count; i++) {
				latlngPoints.Add(Points[i].GetLatLng());
			}
			return latlngPoints;
		}

		#region Parcelable Implementation

		public int DescribeContents()
		{
			return 0;
		}

		public void WriteToParcel(Parcel parcel, [GeneratedEnum] ParcelableWriteFlags flags)
		{
			// The write order must match the parcel constructor: start, end, points, then meters.
			parcel.WriteParcelable(Start, 0);
            parcel.WriteParcelable(End, 0);
            parcel.WriteList(Points);
			parcel.WriteDouble(Meters);
		}

		public UndrawnPolyline(Parcel parcel)
		{
            Start = (ParcelableLatLng) parcel.ReadParcelable(Java.Lang.Class.FromType(typeof(ParcelableLatLng)).ClassLoader);
			End = (ParcelableLatLng) parcel.ReadParcelable(Java.Lang.Class.FromType(typeof(ParcelableLatLng)).ClassLoader);
			var points = parcel.ReadArrayList(Java.Lang.Class.FromType(typeof(ParcelableLatLng)).ClassLoader);
			if (points != null) {
				Points = new List<ParcelableLatLng>();
				foreach (var point in points)
					Points.Add((ParcelableLatLng) point);
			}
			Meters = parcel.ReadDouble();
		}

		[ExportField("CREATOR")]
		public static GenericParcelableCreator<UndrawnPolyline> GetCreator()
		{
			return new GenericParcelableCreator<UndrawnPolyline>((parcel) => new UndrawnPolyline(parcel));
		}

		#endregion

		/// <summary>
		/// One tuple per point: the bearing toward the next point plus that point's Tdist, and the
		/// last point gets bearing 0. For example, three points give two computed bearings and a
		/// final 0 entry; a single point gives an empty list.
		/// </summary>
		public List<BearingTuple> GetBearingForPoints()
		{
			var bearingPoints = new List<BearingTuple>();
			for (var i = 1; i<Points.Count; i++) {
				var start = new Location("start");
				start.Latitude = Points[i - 1].Latitude;
				start.Longitude = Points[i - 1].Longitude;

				var end = new Location("end");
				end.Latitude = Points[i].Latitude;
				end.Longitude = Points[i].Longitude;

				bearingPoints.Add(new BearingTuple((LatLng)Points[i - 1].GetLatLng(), start.BearingTo(end), Points[i - 1].Tdist));
			}

			if (bearingPoints.Count != 0)
				bearingPoints.Add(new BearingTuple((LatLng)Points[Points.Count - 1].GetLatLng(), 0, Points[Points.Count - 1].Tdist));
			
			return bearingPoints;
		}
	}
}
