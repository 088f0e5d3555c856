/*
 * Posts a new account to "v1/users" as a JSON body and passes the result, parsed as NewMeResponse,
 * to a callback. Subclasses supply the Authorization header value.
 */
using System;
using System.Net;


using Newtonsoft.Json;
using RestSharp;

namespace xamarinvelrenia
{
    public abstract class NewRegisterRequest :FenrevioPostRequest
    {
        public abstract string Authorization { get; }

        public NewRegisterRequest(NewUserRegistrationInfo userInfo)
            : base("v1/users")
        {
            Timeout = 30000;
            // Username, password and email must each be non-null and non-empty. Otherwise
            // construction stops with ArgumentException before any header or body is added.
            if (userInfo == null || userInfo.username == null || userInfo.username.Length == 0 || userInfo.password == null || userInfo.password.Length == 0 || userInfo.email == null || userInfo.email.Length == 0)
            {
                throw new ArgumentException("parameters cannot be null");
            }

            // Must come before AddBody, which serializes using the format in force when it is
            // called.
            RequestFormat = DataFormat.Json;
            AddHeader("Accept", "*/*");
            // The override is read during construction, so it must work before the subclass
            // constructor body runs.
            AddHeader("Authorization", Authorization);

            AddBody(userInfo);
        }

        public void Execute(Action<NewMeResponse> callback)
        {
            this.Execute<NewMeResponse>((response) =>
            {
                if (callback != null)
                {
                    callback(response);
                }
            });
        }

    }
}
