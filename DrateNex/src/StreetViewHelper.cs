using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Linq;
using xamarinvelrenia;
using System.Diagnostics;
using System.Globalization;

namespace DrateNex {
    /// <summary>
    /// Downloads all images given a list of lat/longs sent by CloudRoute in würkout object.
    /// </summary>
    public class StreetViewHelper : IDisposable {
        const string GoogleApiClient = "YOUR_CLIENT_ID";
        const string GoogleApiKey = "YOUR_SIGNING_KEY";
        const string BaseGoogleApi = "https://maps.googleapis.com/maps/api/streetview?size={0}&location={1}&heading={2}&client={3}";
        const double EARTH_RADIUS = 6.371009E6;

        int _imageHeightPx;
        int _imageWidthPx;

        double _imageScaleFactor = 1;

        AverageHelper _bytesPerSecond = new AverageHelper();
        AverageHelper _metersPerSecond = new AverageHelper();
        AverageHelper _bytes = new AverageHelper();
        DateTime _lastDistanceUpdate = DateTime.Now;
        double _lastDistanceValue = 0;

        List<Tuple<double, byte[]>> _imageList = new List<Tuple<double, byte[]>>();
        List<IfitLatLng> _latLngs;

        TaskQueue _taskQueue;
        int _failCount = 0;

        /// <summary>
        /// Initializes a new instance of the <see cref="DrateNex.StreetViewHelper"/> class.
        /// </summary>
        /// <param name="imageHeightPx">Image height px.</param>
        /// <param name="imageWidthPx">Image width px.</param>
        /// <param name="latLngs">Lat lngs.</param>
        public StreetViewHelper(int imageHeightPx, int imageWidthPx, List<IfitLatLng> latLngs) {
            _imageHeightPx = imageHeightPx;
            _imageWidthPx = imageWidthPx;
            _latLngs = latLngs;
        }

        /// <summary>
        /// Start the helper, downloads all pictures after distance given.
        /// </summary>
        /// <param name="startDistance">Start distance. (-1) to start at beginning.</param>
        public void Start(double startDistance = -1) {
            
            // The request size is the view size times the scale factor, truncated to whole pixels;
            // with a factor of 1 and a 640 by 480 view it is "640x480".
            string size = ((int)(_imageWidthPx * _imageScaleFactor)) + "x" + ((int)(_imageHeightPx * _imageScaleFactor));

            // Clearing the old queue first keeps a restart from leaving earlier downloads queued
            // beside the new ones.
            if (_taskQueue != null) {
                _taskQueue.ClearTasks();
            }
            _taskQueue = new TaskQueue();
            int startIndex = 0;
            if (startDistance >= 0) {
                startIndex = GetIndexForDistance(startDistance);
            }
            for (int i = startIndex; i < _latLngs.Count; i++) {
                // The index is copied so that each queued lambda holds its own value rather than
                // the shared loop variable.
                var index = i;
                _taskQueue.Queue(() => DownloadRemoteImageFileWithTime(index, size), false);
            }
        }

        /// <summary>
        /// Passes meters travelled into the helper.
        /// The class will then start pre-downloading next images if needed.
        /// </summary>
        /// <param name="distance">Meters.</param>
        public void OnDistanceUpdate(double distance) {
            // After more than five misses in a row in GetImageForDistance, the downloads are
            // requeued from the current distance.
            if (_failCount > 5) {
                Logger.L("Workout", string.Format("StreetView Should take {0} seconds at {1} kBps to download a single image", _bytes.Average / _bytesPerSecond.Average, _bytesPerSecond.Average / 1000));
            
                _failCount = 0;
                Start(distance);
            }

            // if more than 1 second passage
            var deltaDistance = distance - _lastDistanceValue;
            var deltaTime = DateTime.Now;
            var elapsed = (deltaTime - _lastDistanceUpdate).TotalSeconds;
            // Speed samples are taken only when at least one second has passed, which keeps very
            // short intervals from inflating meters per second.
            if (elapsed >= 1) {
                _metersPerSecond.AddToAverage(deltaDistance / elapsed);
                _lastDistanceUpdate = deltaTime;
                _lastDistanceValue = distance;
            }
        }

        /// <summary>
        /// Gets the image for distance.
        /// </summary>
        /// <returns>An image and the distance it was for.</returns>
        /// <param name="distance">Distance.</param>
        public Tuple<double, byte[]> GetImageForDistance(double distance) {
            // This returns the first stored image at or past the distance. Images are added in
            // completion order, so this is the first match in the list, not always the nearest
            // one.
            var ret = _imageList.FirstOrDefault(x => x.Item1 >= distance);
            if (ret == null) {
                _failCount++;
                return ret;
            }
            _failCount = 0;
            return ret;
        }

        /// <summary>
        /// This walks the route segments until the summed length passes the distance. It returns
        /// the index one before the segment where that happens, which is -1 inside the first
        /// segment, and 0 when the distance is never passed.
        /// </summary>
        int GetIndexForDistance(double distance) {
            double totalDistance = 0;
            for (int i = 0; i < (_latLngs.Count - 1); i++) {
                totalDistance += ComputeDistanceBetween(_latLngs[i], _latLngs[i + 1]);
                if (totalDistance > distance) {
                    return (i - 1);
                }
            }
            return 0;
        }

        /// <summary>
        /// Sums the segment lengths from point 0 up to endIndexInclusive, so an index of 0 gives 0
        /// meters.
        /// </summary>
        double CalculateDistance(int endIndexInclusive) {
            double totalDistance = 0;
            for (int i = 0; i < endIndexInclusive; i++) {
                totalDistance += ComputeDistanceBetween(_latLngs[i], _latLngs[i + 1]);
            }
            return totalDistance;
        }

        void DownloadRemoteImageFileWithTime(int index, string size) {
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            var bytesDownloaded = DownloadRemoteImageFile(index, size);
            stopWatch.Stop();
            // Elapsed milliseconds become seconds here; 250 ms gives 0.25 s.
            double elapsedSeconds = stopWatch.ElapsedMilliseconds * .001;
            if (bytesDownloaded != 0) {
                _bytes.AddToAverage(bytesDownloaded);
                _bytesPerSecond.AddToAverage(bytesDownloaded / elapsedSeconds);
            }
        }

        int DownloadRemoteImageFile(int index, string size, int tries = 1) {
            var totalDistance = CalculateDistance(index);
            // Points the user has already passed are not downloaded, and 0 bytes is reported for
            // them.
            if (_lastDistanceValue > totalDistance) {
                return 0;
            }

            // Downloads happen only on wifi; without it nothing is fetched or retried.
            if (!NetworkHelper.IsWifiAvailable()) {
                return 0;
            }
            try {
                var date = DateTime.Now;
                // The heading looks toward the next point, and the last point reuses the heading
                // of its final segment. A route of a single point would index -1 here.
                string heading = (index + 1 < _latLngs.Count) ? ComputeHeading(_latLngs[index], _latLngs[index + 1]).ToString(CultureInfo.InvariantCulture) :
                                                                        ComputeHeading(_latLngs[index - 1], _latLngs[index]).ToString(CultureInfo.InvariantCulture);
                string pos = _latLngs[index].Latitude.ToString(CultureInfo.InvariantCulture) + "," + _latLngs[index].Longitude.ToString(CultureInfo.InvariantCulture);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(SignUrl(string.Format(BaseGoogleApi, size, pos, heading, GoogleApiClient),
                                                                               GoogleApiKey));
                // The timeout is in milliseconds, so each attempt waits at most 5 seconds for a
                // response.
                request.Timeout = 5000;

                HttpWebResponse  resp = null;
                try {
                    resp = (HttpWebResponse)request.GetResponse();
                }
                catch (Exception eh){
                    Logger.L("Error", "Failed to get street view response with " + eh);
                }
                if (resp != null) {
                    if (resp.StatusCode == HttpStatusCode.OK ||
                        resp.StatusCode == HttpStatusCode.MovedPermanently ||
                        resp.StatusCode == HttpStatusCode.Found) {
                        // Only responses with an image content type are stored; any other response
                        // falls through to the retry.
                        if (resp.ContentType.StartsWith("image", StringComparison.OrdinalIgnoreCase)) {
                            using (var inputStream = resp.GetResponseStream()) {
                                using (var memoryStream = new System.IO.MemoryStream()) {
                                    var buffer = new byte[4096];
                                    int read;
                                    do {
                                        read = inputStream.Read(buffer, 0, buffer.Length);
                                        memoryStream.Write(buffer, 0, read);
                                    } while (read != 0);
                                    var arr = memoryStream.ToArray();
                                    _imageList.Add(new Tuple<double, byte[]>(totalDistance, arr));
                                    return arr.Length;
                                }
                            }
                        }
                    }
                }

                // Each call makes at most two attempts in total, the first plus one retry.
                if (tries < 2) {
                    return DownloadRemoteImageFile(index, size, (tries + 1));
                }

            }
            catch (Exception e) {
                Logger.L("Error", "Failed to get street view response with " + e);
            }
            return 0;
        }

        /// <summary>
        /// Disposes the StreetView helper, no longer downloads anything.
        /// </summary>
        public void Dispose() {
            if (_taskQueue != null) {
                _taskQueue.ClearTasks();
            }
            // Clearing the shared point list also empties it for anyone else holding the same list
            // instance.
            _latLngs.Clear();
            _imageList.Clear();
        }

        /**
        * Compute the heading from one LatLng to another LatLng. Heading is
        * expressed in degrees clockwise from North within the range [0,360).
        * @param {google.maps.LatLng} from The start point.
        * @param {google.maps.LatLng} to The end point.
        * @return {number} The heading in degrees clockwise from north.
        */
        public static double ComputeHeading(IfitLatLng from, IfitLatLng to) {
            var fromLat = ToRadians(from.Latitude);
            var fromLng = ToRadians(from.Longitude);
            var toLat = ToRadians(to.Latitude);
            var toLng = ToRadians(to.Longitude);
            var dLng = (toLng - fromLng);
            var heading = Math.Atan2(
                Math.Sin(dLng) * Math.Cos(toLat),
                Math.Cos(fromLat) * Math.Sin(toLat) -
                Math.Sin(fromLat) * Math.Cos(toLat) * Math.Cos(dLng));
            // Atan2 returns values from -180 to 180 degrees, so Wrap moves them into [0,360); -90
            // becomes 270.
            return Wrap(ToDegrees(heading), 0, 360);
        }

        static double Wrap(double n, double min, double max) {
            return (n >= min && n < max) ? n : (Mod(n - min, max - min) + min);
        }

        static double Mod(double x, double m) {
            // Adding m before the second modulo keeps the result non-negative for negative x;
            // Mod(-90, 360) is 270.
            return ((x % m) + m) % m;
        }

        /**
        * Returns the distance between two LatLngs, in meters.
        * @param {google.maps.LatLng} from The start point.
        * @param {google.maps.LatLng} to The end point.
        * @return {number} The distance in meters.
        */
        public static double ComputeDistanceBetween(IfitLatLng from, IfitLatLng to) {
            // The angle in radians times the mean earth radius in meters gives the great-circle
            // distance in meters.
            return ComputeAngleBetween(from, to) * EARTH_RADIUS;
        }


        /**
        * Returns the angle between two LatLngs, in radians. This is the same
        * method as the one in the Maps API, but does not require the Maps API to
        * calculate the spherical geometry.
        * @param {google.maps.LatLng} from The first LatLng value.
        * @param {google.maps.LatLng} to The second LatLng value.
        * @return {number} The angle in radians.
        */
        static double ComputeAngleBetween(IfitLatLng from, IfitLatLng to) {
            return DistanceRadians(ToRadians(from.Latitude), ToRadians(from.Longitude), ToRadians(to.Latitude), ToRadians(to.Longitude));
        }

        /**
        * Returns the distance between two LatLngs, in radians.
        * @param {number} lat1 The starting latitude, in radians.
        * @param {number} lng1 The starting longitude, in radians.
        * @param {number} lat2 The ending latitude, in radians.
        * @param {number} lng2 The ending longitude, in radians.
        * @private
        */
        static double DistanceRadians(double lat1, double lng1, double lat2, double lng2) {
            return ArcHav(HavDistance(lat1, lat2, lng1 - lng2));
        }

        /**
       * Returns the Haversine distance between two LatLngs, in radians.
       * @param {number} lat1 The starting latitude, in radians.
       * @param {number} lat2 The ending latitude, in radians.
       * @param {number} dLng The difference between the two longitudes, in radians.
       * @private
       */
        static double HavDistance(double lat1, double lat2, double dLng) {
            return Hav(lat1 - lat2) + Hav(dLng) * Math.Cos(lat1) * Math.Cos(lat2);
        }

        static double Hav(double x) {
            var sinHalf = Math.Sin(x * 0.5);
            return sinHalf * sinHalf;
        }

        static double ArcHav(double x) {
            // This inverts the haversine; hav of 1 gives π radians, which is half of a great
            // circle.
            return 2 * Math.Asin(Math.Sqrt(x));
        }


        /**
        * Returns the LatLng which lies the given fraction of the way between
        * the origin LatLng and the destination LatLng.
        * @param {google.maps.LatLng} from The LatLng from which to start.
        * @param {google.maps.LatLng} to The LatLng toward which to travel.
        * @param {number} fraction A fraction of the distance to travel.
        */
        public static IfitLatLng Interpolate(IfitLatLng from, IfitLatLng to, double fraction) {
            // http://en.wikipedia.org/wiki/Slerp
            var fromLat = ToRadians(from.Latitude);
            var fromLng = ToRadians(from.Longitude);
            var toLat = ToRadians(to.Latitude);
            var toLng = ToRadians(to.Longitude);
            var cosFromLat = Math.Cos(fromLat);
            var cosToLat = Math.Cos(toLat);

            // Computes Spherical interpolation coefficients.
            var angle = ComputeAngleBetween(from, to);
            var sinAngle = Math.Sin(angle);
            // Points that are identical or almost so would divide by a near-zero sine, so the
            // start point is returned instead.
            if (sinAngle < 1E-6) {
                return from;
            }
            // These are the slerp weights; a fraction of 0 gives the start point, 1 gives the end
            // point, and 0.5 the midpoint of the arc.
            var a = Math.Sin((1 - fraction) * angle) / sinAngle;
            var b = Math.Sin(fraction * angle) / sinAngle;

            // Converts from polar to vector and interpolate.
            var x = a * cosFromLat * Math.Cos(fromLng) + b * cosToLat * Math.Cos(toLng);
            var y = a * cosFromLat * Math.Sin(fromLng) + b * cosToLat * Math.Sin(toLng);
            var z = a * Math.Sin(fromLat) + b * Math.Sin(toLat);

            // Converts interpolated vector back to polar.
            var lat = Math.Atan2(z, Math.Sqrt(x * x + y * y));
            var lng = Math.Atan2(y, x);
            return new IfitLatLng(ToDegrees(lat), ToDegrees(lng));
        }

        /// <summary>
        /// Keeps the first point, then each point at least minDistance meters from the last point
        /// kept. Gaps are measured from kept points, so a run of short steps is thinned as a whole.
        /// Null or empty input returns an empty list.
        /// </summary>
        public static List<IfitLatLng> LimitDataByDistance(List<IfitLatLng> oData,double minDistance) {
            List<IfitLatLng> newPs = new List<IfitLatLng>();
            if (oData == null || oData.Count == 0) {
                return newPs;
            }
            newPs.Add(oData[0]);
            // recreate the list with only those points far enough from each other
            for (int i = 1; i < oData.Count; i++) {
                if (StreetViewHelper.ComputeDistanceBetween(newPs[newPs.Count - 1], oData[i]) >= minDistance) {
                    newPs.Add(oData[i]);
                }
            }

            return newPs;
        }
        static string SignUrl(string url, string keyString) {
            var encoding = new ASCIIEncoding();

            // converting key to bytes will throw an exception, need to replace '-' and '_' characters first.
            string usablePrivateKey = keyString.Replace("-", "+").Replace("_", "/");
            byte[] privateKeyBytes = Convert.FromBase64String(usablePrivateKey);

            Uri uri = new Uri(url);

            // The signature covers only the path and query, not the scheme or host.
            byte[] encodedPathAndQueryBytes = encoding.GetBytes(uri.LocalPath + uri.Query);

            // compute the hash
            HMACSHA1 algorithm = new HMACSHA1(privateKeyBytes);
            byte[] hash = algorithm.ComputeHash(encodedPathAndQueryBytes);

            // convert the bytes to string and make url-safe by replacing '+' and '/' characters
            string signature = Convert.ToBase64String(hash).Replace("+", "-").Replace("/", "_");

            // Add the signature to the existing URI.
            return uri.Scheme + "://" + uri.Host + uri.LocalPath + uri.Query + "&signature=" + signature;
        }

        static double ToRadians(double degrees) {
            return Math.PI * degrees / 180;
        }

        static double ToDegrees(double radians) {
            return 180 * radians / Math.PI;
        }
    }
}
