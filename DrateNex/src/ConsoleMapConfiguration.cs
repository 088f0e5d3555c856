/*
 * Console setup for a route workout, with the target measured as distance. The pages are street
 * view, map, totals and track. Both route pages share one route list built from the model's
 * coordinates.
 */
using Android.Support.V4.App;
using System.Collections.Generic;

namespace DrateNex
{
    public class ConsoleMapConfiguration : BaseConsoleConfiguration
    {
        public ConsoleMapConfiguration(WorkoutModel model) : base(model)
        {
        }

        public override TargetValueType TargetValueType
        {
            get { return TargetValueType.Distance; }
        }

        public override List<Fragment> WorkoutFragments
        {
            get
            {
                // The route is rebuilt on every read of this property, and both route pages get
                // the same list instance.
                var route = CreateRoute();
                var fragments = new List<Fragment>();
                fragments.Add(ConsoleStreetViewFragment.NewInstance(route, Model.WorkoutId));
                fragments.Add(ConsoleMapFragment.NewInstance(route));
                fragments.Add(new ConsoleTotalsFragment());
                fragments.Add(new ConsoleTrackFragment());
                return fragments;
            }
        }

        private List<ParcelableLatLng> CreateRoute()
        {
            var points = new List<IfitLatLng>();
            foreach (double[] lngLat in Model.LngLats)
            {
                // Each stored pair holds longitude at index 0 and latitude at index 1, so the
                // order is swapped here.
                points.Add(new IfitLatLng(lngLat[1], lngLat[0]));
            }
            // The route is densified to points about 3 meters apart before each point gets its
            // cumulative distance.
            points = MapUtils.InterpolateRoute(points);
            return MapUtils.MakeLatLngListParcelable(points);
        }
    }
}
