/*
 * Static helpers that turn a mapped route into a workout and do geographic math.
 * CalculateControlsList builds a timeline of WorkoutValue entries: a constant speed, one incline
 * per segment that has a following point, and closing entries at the total distance.
 * CalculateElevationGainMeters sums height back out of such a list. The other helpers compute
 * distances, unit conversions and the strings passed to the Google requests.
 */
using Android.Gms.Maps.Model;
using System.Collections.Generic;
using System.Globalization;
using System;
using DrateNex;
using xamarinvelrenia;

namespace Standalone
{
  public static class StandaloneMapHelper {

    public const double DEFAULT_SPEED_KPH = 2;
    public const double DEFAULT_SPEED_MPH = 1;


    /// <summary>
    /// Splits the segments into parallel distance and elevation lists in the same order.
    /// </summary>
    public static List<WorkoutValue> CalculateControlList(List<MapSegment> mapSegment, bool isMetric) {
      List<double> distance = new List<double>();
      List<double> elevation = new List<double>();

      foreach (MapSegment v in mapSegment) {
        distance.Add(v.Distance);
        elevation.Add(v.Elevation);
      }

      return CalculateControlsList(distance, elevation, isMetric);
    }

    /// <summary>
    /// distance[i] is the length of segment i and elevation[i] the height at its start; distance
    /// needs at least as many entries as elevation.
    /// </summary>
    public static List<WorkoutValue> CalculateControlsList(List<double> distance, List<double> elevation, bool isMetric) {

      List<WorkoutValue> control = new List<WorkoutValue>();
      WorkoutValue workoutValue = new WorkoutValue();
      double prevDistance = 0;

      // constant speed
      workoutValue.At = 0;
      workoutValue.Type = "mps";
      // The opening speed entry is the default speed for the chosen unit system, passed through
      // UnitUtil.EnsureMps.
      if (isMetric)
        workoutValue.Value = UnitUtil.EnsureMps(SpeedUnit.KPH, DEFAULT_SPEED_KPH);
      else
        workoutValue.Value = UnitUtil.EnsureMps(SpeedUnit.MPH, DEFAULT_SPEED_MPH);
      control.Add(workoutValue);

      for (int i = 0; i < elevation.Count; i++) {
        // add incline
        workoutValue = new NewWorkoutsResponse.Control();
        workoutValue.Type = "incline";
        // At is the running distance, so each incline takes effect at the start of its own segment.
        workoutValue.At = prevDistance;
        prevDistance += distance[i];


        // Zero-length segments and the last segment get no incline entry, though their length
        // still advances prevDistance.
        if (distance[i] != 0 && i != elevation.Count - 1) {
          double k = elevation[i + 1] - elevation[i];
          // The angle's sine is rise over slope length, so it equals atan(rise/run): a 100-unit
          // segment rising 10 gives asin(10/√10100) ≈ 5.71 degrees.
          double val = Math.Asin(k / Math.Sqrt(distance[i] * distance[i] + k * k)) * (180d / Math.PI);
          workoutValue.Value = val;
          control.Add(workoutValue);
        }
      }

      // add the speed stop and the incline reset in the end
      workoutValue = new WorkoutValue(0, prevDistance, "mps");
      control.Add(workoutValue);
      workoutValue = new WorkoutValue(0, prevDistance, "incline");
      control.Add(workoutValue);

      return control;
    }

    /**
   * Calculates the amount of elevation gain in the active workout
   */
    public static double CalculateElevationGainMeters(List<WorkoutValue> control) {
      double elevation = 0;
      // Each positive incline adds the tangent of its angle times the distance to the next entry's
      // At. A 5.71-degree entry followed by one 100 further on adds about 10. Zero and negative
      // inclines add nothing.
      for (int i = 0; i < control.Count - 1; i++) {
        if (control[i].Type == "incline" && control[i].Value > 0) {
          double deltaX = control[i + 1].At - control[i].At;
          double angle = control[i].Value * Math.PI / 180;
          elevation += deltaX * Math.Tan(angle);
        }

      }

      return elevation;
    }

    /************ Geo Helpers ***********/

    public static double CalculateMetersBetween(LatLng point1, LatLng point2) {
      // Either point null gives 0. Otherwise this is the haversine formula: a is the squared
      // half-chord, c the central angle in radians. One degree of latitude comes out near 111,195
      // metres.
      if (point1 == null || point2 == null) {
        return 0;
      }

      double lat1 = point1.Latitude;
      double lat2 = point2.Latitude;
      double lon1 = point1.Longitude;
      double lon2 = point2.Longitude;
      double R = 6371;// Radius of the earth in km
      double dLat = Deg2rad(lat2 - lat1);// deg2rad below
      double dLon = Deg2rad(lon2 - lon1);
      double a =
        Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
        Math.Cos(Deg2rad(lat1)) * Math.Cos(Deg2rad(lat2)) *
        Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
      double c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
      return R * c * 1000; // Distance in m
    }

    public static double Deg2rad(double deg) {
      return deg * (Math.PI / 180);
    }

    public static double MToKM(double meters) {
      return (meters * 0.001);
    }

    public static double MToMi(double meters) {
      return (meters / 1600);
    }

    public static string ConvertLatLngToString(LatLng pos) {
      // Invariant culture keeps '.' as the decimal separator whatever the device locale, so 47.5
      // and -122.3 become "47.5,-122.3".
      return pos.Latitude.ToString(CultureInfo.InvariantCulture) + "," + pos.Longitude.ToString(CultureInfo.InvariantCulture);
    }

    public static string ConvertElevToString(List<string> elevPoints) {
      string elevationPoints = "";

      // Joins with '|' and no trailing bar: ["1,2","3,4"] gives "1,2|3,4", and an empty list gives
      // an empty string.
      for (int i = 0; i < elevPoints.Count; i++) {
        if (i == (elevPoints.Count - 1)) {
          elevationPoints += elevPoints[i];
        }
        else {
          elevationPoints += elevPoints[i] + "|";
        }
      }

      return elevationPoints;
    }

  }


}
