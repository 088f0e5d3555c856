using System;
using System.IO;
using System.Threading;
using FitnessBandCore;
using ReplacementServer;
using xamarinvelrenia;

namespace Tests.Xamarinvelrenia
{
    /// <summary>One replacement server for the part's web API tests, reached through the api:baseUrl setting (as
    /// a device configured for it would); the outside hosts (card-token service) are mapped to it. The app's
    /// data folder is a temporary one, so the tests leave no settings behind.</summary>
    static class Api
    {
        static readonly object gate = new object();
        static Server server;

        public static void UseTestDataFolder()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ANDROID_APP_DATA"))) return;
            string dir = Path.Combine(Path.GetTempPath(), "app-data-" + System.Diagnostics.Process.GetCurrentProcess().Id);
            Environment.SetEnvironmentVariable("ANDROID_APP_DATA", dir);
            EventHandler cleanUp = (s, e) => { try { Directory.Delete(dir, true); } catch (IOException) { } };
            AppDomain.CurrentDomain.DomainUnload += cleanUp;
            AppDomain.CurrentDomain.ProcessExit += cleanUp;
        }

        public static Server Server
        {
            get
            {
                lock (gate)
                {
                    UseTestDataFolder();
                    if (server == null)
                    {
                        server = new Server(0).Start();
                        HostMap.Install(server);
                    }
                    BaseRestRequest.DefaultFenrevioUrl = server.BaseUrl;
                    return server;
                }
            }
        }

        /// <summary>Runs a request whose callback is handed to start and waits for its answer (20 s at most).</summary>
        public static T Call<T>(Action<Action<T>> start) where T : class
        {
            T result = null;
            var done = new ManualResetEventSlim();
            start(r => { result = r; done.Set(); });
            if (!done.Wait(TimeSpan.FromSeconds(20))) throw new TimeoutException("the request never called back");
            return result;
        }

        /// <summary>Signs a seed account in and returns its access token.</summary>
        public static string SignIn(string user = "walker", string password = "walk-2-work")
        {
            var s = Server;
            return Call<NewAuthResponse>(cb => new FitnessBandAuthRequest(user, password).Execute(cb))?.access_token;
        }
    }
}
