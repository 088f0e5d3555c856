/*
 * Base class for Google Maps web service GET requests. It fixes the API root and the GET method
 * for the base request. It also gives subclasses GetSignature, which signs the path and query they
 * build.
 */
using System;
using xamarinvelrenia;
using Android.Net;
using Android.Util;
using RestSharp;
using System.Security.Cryptography;
using System.Text;
using Android.Content.Res;
using Android.OS;
using Javax.Crypto.Spec;
using Javax.Crypto;

namespace Standalone {
  public abstract class AbsGoogleGetRequest : BaseRestRequest {
    public const string GOOGLE_API_URL = "https://maps.googleapis.com/maps/api/";
    public const string GOOGLE_CLIENT = "YOUR_GOOGLE_CLIENT_ID";
    public static readonly byte[] GOOGLE_KEY = Base64.DecodeBytes ("UExBQ0VIT0xERVI=");

    public AbsGoogleGetRequest(string urlAdditions) :
    base(GOOGLE_API_URL, urlAdditions, Method.GET) { }

    /// <summary>
    /// Computes an HMAC-SHA1 of the url's UTF-8 bytes, keyed with GOOGLE_KEY, and Base64-encodes
    /// it. It then swaps '+' for '-' and '/' for '_' so the value can sit in a query string. If a
    /// Java exception is raised, its stack trace is printed and the initial empty string is
    /// returned.
    /// </summary>
    protected string GetSignature(string url) {
      string signature = "";
      try {
        SecretKeySpec sha1Key = new SecretKeySpec(GOOGLE_KEY, "HmacSHA1");
        Javax.Crypto.Mac mac = Javax.Crypto.Mac.GetInstance("HmacSHA1");
        mac.Init(sha1Key);
        signature = Base64.Encode(mac.DoFinal(url.GetBytes()));
        signature = signature.Replace('+', '-');
        signature = signature.Replace('/', '_');
      } catch 
      (Java.Lang.Exception e) {e.PrintStackTrace();}
      return signature;
    }
  }
}
