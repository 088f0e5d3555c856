using System.Collections.Concurrent;
using System.Threading.Tasks;

using Android.Graphics;
using Android.Widget;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;

using xamarinvelrenia;

namespace DrateNex {
    /// <summary>
    /// Moves the map marker along the route by interpolating between the two route points that
    /// bracket the distance covered.
    /// </summary>
    public class MapController {
        public interface IMapController {
            void UpdateMapMarker(IfitLatLng position);
        }

        TaskUpdater _updater;
        int _lastRouteIndex;
        double _distanceA;
        double _distanceB;
        double _distanceLast;

        IMapController _mapCallbacks;

        /// <summary>
        /// Current route distances, latitude first and longitude second.
        /// </summary>
        /// <value>The route.</value>
        public System.Collections.Generic.List<IfitLatLng> Route { get; private set; }

        /// <summary>
        /// TRUE if the GoogleMap is handling behavior before initFromCache, otherwise FALSE.
        /// </summary>
        /// <value><c>true</c> if ready to update; otherwise, <c>false</c>.</value>
        public bool ReadyToUpdate { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DrateNex.MapController"/> class.
        /// </summary>
        /// <param name="route">Route Data.</param>
        public MapController(System.Collections.Generic.List<IfitLatLng> route, IMapController mapCallbacks) {
            _mapCallbacks = mapCallbacks;
            Route = route;
            // Sets the length of the first segment before any distance update arrives. This needs
            // at least two route points, or the index goes out of range.
            UpdateDistanceB();
            _updater = new TaskUpdater();
            _updater.StartHandleTasks();
            MessageManager.AddListener(this, OnDistanceUpdate, MessageTypes.Distance);
        }

        /// <summary>
        /// Destroy all handlers, any tasks that should be cancelled will be disposed.
        /// </summary>
        public void Destroy() {
            MessageManager.RemoveListener(this, MessageTypes.Distance);
            _updater.Tasks.Dispose();
        }

        /// <summary>
        /// On distance update, if ready to update is true then the marker should be moved.
        /// </summary>
        /// <param name="obj">Distance Event</param>
        public void OnDistanceUpdate(object obj) {
            ConsoleValueManager.DistanceValueUpdateEvent distanceEvent = obj as ConsoleValueManager.DistanceValueUpdateEvent;
            double distance = distanceEvent.Distance;
            // The latest distance is recorded even when updates are off, so queued updates can
            // tell when they have gone stale.
            _distanceLast = distance;
            if (ReadyToUpdate) {
                // Calling the async method starts it at once; the queue receives a task that is
                // already running.
                _updater.QueueTask(UpdateMarkerPosition(distance));
            }
        }

        /// <summary>
        /// Updates the marker and zooms polyline to current location.
        /// </summary>
        /// <returns>The marker position.</returns>
        /// <param name="currentMeters"></param>
        public async Task UpdateMarkerPosition(double currentMeters) {
            await Task.Run(() => {
                UpdateDistanceValues(currentMeters);

                // currentDistance / distanceChange is the fraction along the segment; 30 m into a
                // 100 m segment gives 0.3.
                var distanceChange = _distanceB - _distanceA;
                var currentDistance = currentMeters - _distanceA;

                IfitLatLng position;
                if (currentMeters > _distanceB || Route[_lastRouteIndex + 1] == null) {
                    // too much movement
                    _mapCallbacks.UpdateMapMarker(Route[Route.Count - 1]);
                    return;
                }

                if (Route[_lastRouteIndex] == null) {
                    // too much movement
                    _mapCallbacks.UpdateMapMarker(Route[0]);
                    return;
                }

                position = StreetViewHelper.Interpolate(Route[_lastRouteIndex], Route[_lastRouteIndex + 1], currentDistance / distanceChange);

                // if we get a slightly stale update, skip it, it will cause jitter
                if (_distanceLast > currentMeters) {
                    return;
                }
                _mapCallbacks.UpdateMapMarker(position);
            });
        }

        void UpdateDistanceB() {
            if (Route[_lastRouteIndex + 1] != null) {
                _distanceB =
                    StreetViewHelper.ComputeDistanceBetween(Route[_lastRouteIndex], Route[_lastRouteIndex + 1]) + _distanceA;
                return;
            }
            _distanceB = _distanceA;
        }

        public void UpdateDistanceValues(double currentMeters) {
            // This steps forward over every segment end the user has passed, so one large jump can
            // cross several points. The index stops at the start of the last segment.
            while (currentMeters > _distanceB && _lastRouteIndex + 2 < Route.Count) {
                _distanceA = _distanceB;
                _lastRouteIndex++;
                UpdateDistanceB();
            }
        }

        public class TaskUpdater {
            public BlockingCollection<Task> Tasks { get; private set; }

            public TaskUpdater() {
                Tasks = new BlockingCollection<Task>();
            }

            public void QueueTask(Task s) {
                Tasks.Add(s);
            }

            /// <summary>
            /// Polls every 100 ms while the queue is empty, and runs until the collection is marked
            /// complete for adding.
            /// </summary>
            public Task StartHandleTasks() {
                return Task.Run(async () => {
                    while (!Tasks.IsCompleted) {
                        if (Tasks.Count == 0) {
                            await Task.Delay(100).ConfigureAwait(false);
                            continue;
                        }
                        Task s = null;
                        try {
                            Tasks.TryTake(out s);
                        }
                        catch (System.InvalidOperationException eh) {
                            Logger.L("ConsoleMapFragment:StartHandleTask", eh.StackTrace);
                        }
                        if (s != null) {
                            // RunSynchronously throws for a task that has already started, and the
                            // tasks queued by OnDistanceUpdate are already started, so those are awaited.
                            if (s.Status == TaskStatus.Created) {
                                s.RunSynchronously();
                            } else {
                                try {
                                    await s.ConfigureAwait(false);
                                }
                                catch (System.Exception eh) {
                                    Logger.L("ConsoleMapFragment:StartHandleTask", eh.StackTrace);
                                }
                            }
                        }
                    }
                });
            }
        }

    }
}
