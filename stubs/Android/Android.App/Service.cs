// Stands in for Android.App.Service (Mono.Android): a component that runs without a screen. Context.StartService and
// BindService reach the running instance of the intent's service class (made, and OnCreate called, on first use);
// StopSelf, or the last unbind of a service nobody started, ends it with OnDestroy. Callbacks run on the main looper.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public abstract class Service : ContextWrapper
    {
        static readonly Dictionary<Type, Service> running = new Dictionary<Type, Service>();
        readonly List<IServiceConnection> _connections = new List<IServiceConnection>();
        bool _started;
        int _lastStartId;

        protected Service() : base(Application.Context) { }
        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void OnCreate() { }
        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
        public abstract IBinder OnBind(Intent intent);
        public virtual bool OnUnbind(Intent intent) => false;
        public virtual void OnDestroy() { }

        public void StopSelf()
        {
            lock (running)
            {
                if (!running.TryGetValue(GetType(), out var current) || current != this) return;
                _started = false;
                if (_connections.Count > 0) return;
                running.Remove(GetType());
            }
            OnDestroy();
        }

        public void StopSelf(int startId)
        {
            if (startId == _lastStartId) StopSelf();
        }

        static Service Running(Intent intent, bool create)
        {
            var type = ActivityThread.Resolve(intent) ?? intent.Component;
            if (type == null || !typeof(Service).IsAssignableFrom(type)) throw new ActivityNotFoundException("Unable to start service " + intent.Action);
            Service service;
            lock (running)
            {
                if (running.TryGetValue(type, out service) || !create) return service;
                service = (Service)Activator.CreateInstance(type, true);
                running[type] = service;
            }
            service.OnCreate();
            return service;
        }

        internal static ComponentName Start(Intent intent)
        {
            // The service is looked up and created only later on the main looper, so an unknown
            // service throws there while this still returns a name; Android's StartService returns
            // null instead.
            new Handler(Looper.MainLooper).Post(() =>
            {
                var service = Running(intent, true);
                service._started = true;
                service.OnStartCommand(intent, StartCommandFlags.None, ++service._lastStartId);
            });
            var type = ActivityThread.Resolve(intent) ?? intent.Component;
            return new ComponentName(Android.Runtime.ResourceIdManager.PackageName, type?.FullName);
        }

        internal static bool Stop(Intent intent)
        {
            var service = Running(intent, false);
            if (service == null) return false;
            new Handler(Looper.MainLooper).Post(service.StopSelf);
            return true;
        }

        internal static bool BindTo(Intent intent, IServiceConnection connection, Bind flags)
        {
            if (Running(intent, false) == null && (flags & Bind.AutoCreate) == 0) return false;
            new Handler(Looper.MainLooper).Post(() =>
            {
                var service = Running(intent, true);
                // OnBind runs for every bind here; Android calls it once per intent and hands
                // later clients the same binder.
                var binder = service.OnBind(intent);
                lock (running) service._connections.Add(connection);
                connection.OnServiceConnected(new ComponentName(Android.Runtime.ResourceIdManager.PackageName, service.GetType().FullName), binder);
            });
            return true;
        }

        internal static void Unbind(IServiceConnection connection)
        {
            Service bound = null;
            lock (running)
            {
                foreach (var service in running.Values)
                {
                    if (service._connections.Remove(connection)) { bound = service; break; }
                }
            }
            if (bound == null) throw new Java.Lang.IllegalArgumentException("Service not registered: " + connection);
            if (bound._connections.Count == 0)
            {
                // Gets null here, where Android passes the intent the service was bound with.
                bound.OnUnbind(null);
                if (!bound._started)
                {
                    lock (running) running.Remove(bound.GetType());
                    bound.OnDestroy();
                }
            }
        }
    }
}
