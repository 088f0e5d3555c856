/*
 * Fetches a cardio machine record by model number, with a 30-second timeout and Accept,
 * Authorization and Host headers, and hands the parsed NewCardioMachineResponse to the caller's
 * callback.
 */
namespace xamarinvelrenia
{
    using System;
    using RestSharp;
    using Android.Runtime;

    public abstract class NewCardioMachineRequest : FenrevioGetRequest
    {
        /// <summary>
        /// Subclasses supply this header value. It is read in this constructor, before any subclass
        /// constructor body runs, so it must not depend on fields those constructors set.
        /// </summary>
        public abstract string Authorization {get;}
        public NewCardioMachineRequest(string modelNumber)
            : base("v1/cardio_machines/" + modelNumber)
        {
            this.Timeout = 30000;
            AddHeader("Accept", "*/*");
            AddHeader("Authorization", Authorization);
            AddHeader("Host", new Uri(BaseRestRequest.DefaultFenrevioUrl).Authority);
        }

        public void Execute(Action<NewCardioMachineResponse> callback)
        {
            Execute<NewCardioMachineResponse>(
                (response) =>
                {
                    if (callback != null)
                        callback(response);
                },
                null);
        }
    }
}
