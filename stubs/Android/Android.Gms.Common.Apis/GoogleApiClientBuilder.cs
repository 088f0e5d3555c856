// Stands in for Android.Gms.Common.Apis.GoogleApiClientBuilder (Google Play services): makes a client. This device
// has no Play services: Connect reports ServiceMissing to the failure listeners (on the main looper) and the
// client never connects.
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Common;
using Android.OS;

namespace Android.Gms.Common.Apis
{
    /// <summary>
    /// Build gives the client only the failure listeners, so connection callbacks are never called,
    /// and the APIs, scopes and context gathered here are never read.
    /// </summary>
    public class GoogleApiClientBuilder : Java.Lang.Object
    {
        readonly Context _context;
        readonly List<IGoogleApiClientConnectionCallbacks> _callbacks = new List<IGoogleApiClientConnectionCallbacks>();
        readonly List<IGoogleApiClientOnConnectionFailedListener> _failedListeners = new List<IGoogleApiClientOnConnectionFailedListener>();
        readonly List<Api> _apis = new List<Api>();
        readonly List<Scope> _scopes = new List<Scope>();

        public GoogleApiClientBuilder(Context context) { _context = context; }

        public GoogleApiClientBuilder AddConnectionCallbacks(IGoogleApiClientConnectionCallbacks callbacks) { _callbacks.Add(callbacks); return this; }
        public GoogleApiClientBuilder AddOnConnectionFailedListener(IGoogleApiClientOnConnectionFailedListener listener) { _failedListeners.Add(listener); return this; }
        public GoogleApiClientBuilder AddApi(Api api) { _apis.Add(api); return this; }
        public GoogleApiClientBuilder AddScope(Scope scope) { _scopes.Add(scope); return this; }

        public IGoogleApiClient Build() => new Client(_failedListeners);

        sealed class Client : Java.Lang.Object, IGoogleApiClient
        {
            readonly List<IGoogleApiClientOnConnectionFailedListener> _failedListeners;

            internal Client(List<IGoogleApiClientOnConnectionFailedListener> failedListeners) { _failedListeners = failedListeners; }

            public bool IsConnected => false;
            public bool IsConnecting { get; private set; }

            public void Connect()
            {
                IsConnecting = true;
                new Handler(Looper.MainLooper).Post(() =>
                {
                    IsConnecting = false;
                    var result = new ConnectionResult(ConnectionResult.ServiceMissing);
                    foreach (var listener in _failedListeners) listener.OnConnectionFailed(result);
                });
            }

            public void Disconnect() { IsConnecting = false; }
            public void ClearDefaultAccountAndReconnect() { Connect(); }
        }
    }
}
