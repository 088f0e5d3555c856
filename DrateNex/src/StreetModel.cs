/*
 * Tracks progress along a route. As travelled meters grow, it moves the segment start IndexA
 * forward whenever the position is closer to the segment end than to its start, and it reports the
 * heading of the current segment.
 */
using System;
using System.Collections.Generic;

using Android.Gms.Maps.Model;
using Android.Util;

namespace DrateNex
{
	public class StreetModel
	{
		double _distanceA;
		double _distanceB;

		public List<LatLng> Route { get; set; }

		public int IndexA { get; private set; }

		public StreetModel(List<LatLng> route)
		{
			Route = route;
			IndexA = 0;
			_distanceA = 0;

			SafeUpdateDistanceB();
		}

		public bool ShouldUpdateView(double currentMeters)
		{
			// For example, with a segment from 0 to 100 m, at 51 m the test is 49 < 51, so IndexA
			// advances and the call returns true. It advances at most one point per call.
			if ((_distanceB - currentMeters < currentMeters - _distanceA) && (IndexA < Route.Count - 1)) {
				_distanceA = _distanceB;
				IndexA++; 
				SafeUpdateDistanceB();
				return true;
			}
			return false;
		}

		public float CurrentHeading()
		{
			try {
				// With no next point it uses the previous segment. Failures, such as a route with
				// one point, are logged and give 0.
				return IndexA + 1 < Route.Count && Route[IndexA+1] != null ? (float)StreetViewHelper.ComputeHeading(Route[IndexA], Route[IndexA + 1]) : (float)StreetViewHelper.ComputeHeading(Route[IndexA - 1], Route[IndexA]); 
			}
			catch (Exception e) {
				Log.Debug("StreetModel:CurrentHeading", e.StackTrace);
				return 0;
			}
		}

		void SafeUpdateDistanceB()
		{
			try {
				if (IndexA + 1 < Route.Count && Route[IndexA+1] != null)
					_distanceB = StreetViewHelper.ComputeDistanceBetween(Route[IndexA], Route[IndexA + 1]) + _distanceA;
				else
					_distanceB = _distanceA;
			}
			catch (Exception e) {
				Log.Debug("StreetModel:SafeUpdateDistanceB", e.StackTrace);
			}
		}
	}
}
