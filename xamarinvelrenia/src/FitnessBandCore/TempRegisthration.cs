/*
 * Subclasses of the shared registration, auth and refresh request types that supply fixed client
 * credentials. The registration request turns them into a Basic Authorization header, and the
 * other two pass the id and secret to their base class through overrides. The refresh request
 * reads the auth request's static fields, so both send the same pair.
 */
using Newtonsoft.Json;
using System;
using System.Text;
using xamarinvelrenia;

namespace FitnessBandCore
{
    public class NewFacebookRegistrationRequest : NewRegisterRequest {
        public readonly static string CLIENT_ID = "YOUR_CLIENT_ID";
        public readonly static string CLIENT_SECRET = "YOUR_CLIENT_SECRET";
        public override string Authorization {
            get {
                // Joins the id and secret with a colon, then UTF-8 encodes and base64s the result.
                // For example, id "a" and secret "b" give "a:b", then "YTpi", returned as "Basic
                // YTpi".
                string toEncode = CLIENT_ID + ":" + CLIENT_SECRET;
                toEncode = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(toEncode));
                return "Basic " + toEncode;
            }
        }
        public NewFacebookRegistrationRequest (NewUserRegistrationInfo userInfo) : base (userInfo) {
        }
    }

    public class FitnessBandAuthRequest : NewAuthRequest {
        public readonly static string CLIENT_ID = "YOUR_CLIENT_ID";
        public readonly static string CLIENT_SECRET = "YOUR_CLIENT_SECRET";
        public override string ClientId => CLIENT_ID;
        public override string ClientSecret => CLIENT_SECRET;
        public FitnessBandAuthRequest (string username_or_provider, string username_or_provider_token, bool isThirdParty = false) : base(username_or_provider, username_or_provider_token, isThirdParty) {

        }
    }

    public class FitnessBandRefreshAccessRequest : NewRefreshAccessRequest {
        public override string ClientId => FitnessBandAuthRequest.CLIENT_ID;

        public override string ClientSecret => FitnessBandAuthRequest.CLIENT_SECRET;

        public FitnessBandRefreshAccessRequest (string refreshToken) : base (refreshToken) {
        }
    }

}
