using System;
using System.Threading;
using FitnessBandCore;
using ReplacementServer;
using xamarinvelrenia;

namespace Tests.Xamarinvelrenia
{
    /// <summary>One replacement server for the part's web API tests; the requests reach it through the
    /// api:baseUrl setting, as a device configured for it would.</summary>
    static class Api
    {
        static readonly object gate = new object();
        static Server server;

        public static Server Server
        {
            get
            {
                lock (gate)
                {
                    if (server == null) server = new Server(0).Start();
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

        /// <summary>Signs in walker (seed account) and returns the access token.</summary>
        public static string SignIn(string user = "walker", string password = "walk-2-work")
        {
            var s = Server;
            return Call<NewAuthResponse>(cb => new FitnessBandAuthRequest(user, password).Execute(cb))?.access_token;
        }
    }
}
