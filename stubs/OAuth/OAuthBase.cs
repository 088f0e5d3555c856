// Stand-in for OAuthBase, the OAuth 1.0 request-signing helper (RFC 5849) that FatSecretAPI derives from: makes
// the timestamp and nonce, normalizes the URL and parameters and signs them (HMAC-SHA1 or PLAINTEXT).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Unlike the widely used OAuthBase class, this one has no RSASHA1 signature type, so only
/// HMAC-SHA1 and PLAINTEXT signatures can be asked for.
/// </summary>
public class OAuthBase
{
    public enum SignatureTypes
    {
        HMACSHA1,
        PLAINTEXT,
    }

    static readonly Random random = new Random();

    /// <summary>Seconds since 1970-01-01 UTC.</summary>
    public virtual string GenerateTimeStamp() =>
        ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds).ToString();

    public virtual string GenerateNonce()
    {
        lock (random) return random.Next(123400, 9999999).ToString();
    }

    /// <summary>
    /// Signs a request. normalizedUrl is scheme://host[:port]/path; normalizedRequestParameters are the query's and
    /// the oauth_ parameters, encoded and sorted. The signature comes back percent-encoded, ready for a query string.
    /// </summary>
    public string GenerateSignature(Uri url, string consumerKey, string consumerSecret, string token, string tokenSecret,
        string httpMethod, string timeStamp, string nonce, SignatureTypes signatureType,
        out string normalizedUrl, out string normalizedRequestParameters)
    {
        var parameters = new List<KeyValuePair<string, string>>();
        foreach (var pair in url.Query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
        {
            int eq = pair.IndexOf('=');
            string name = Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq));
            string value = eq < 0 ? "" : Uri.UnescapeDataString(pair.Substring(eq + 1));
            if (!name.StartsWith("oauth_", StringComparison.Ordinal)) parameters.Add(new KeyValuePair<string, string>(name, value));
        }
        parameters.Add(new KeyValuePair<string, string>("oauth_version", "1.0"));
        parameters.Add(new KeyValuePair<string, string>("oauth_nonce", nonce));
        parameters.Add(new KeyValuePair<string, string>("oauth_timestamp", timeStamp));
        parameters.Add(new KeyValuePair<string, string>("oauth_signature_method", signatureType == SignatureTypes.HMACSHA1 ? "HMAC-SHA1" : "PLAINTEXT"));
        parameters.Add(new KeyValuePair<string, string>("oauth_consumer_key", consumerKey));
        if (!string.IsNullOrEmpty(token)) parameters.Add(new KeyValuePair<string, string>("oauth_token", token));

        normalizedUrl = url.Scheme + "://" + url.Host + (url.IsDefaultPort ? "" : ":" + url.Port) + url.AbsolutePath;
        normalizedRequestParameters = string.Join("&", parameters
            .Select(p => new KeyValuePair<string, string>(Encode(p.Key), Encode(p.Value)))
            .OrderBy(p => p.Key, StringComparer.Ordinal).ThenBy(p => p.Value, StringComparer.Ordinal)
            .Select(p => p.Key + "=" + p.Value));

        string key = Encode(consumerSecret) + "&" + Encode(tokenSecret);
        if (signatureType == SignatureTypes.PLAINTEXT) return Encode(key);

        string baseString = httpMethod.ToUpperInvariant() + "&" + Encode(normalizedUrl) + "&" + Encode(normalizedRequestParameters);
        using (var hmac = new HMACSHA1(Encoding.ASCII.GetBytes(key)))
            return Encode(Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString))));
    }

    /// <summary>RFC 3986 percent-encoding: everything but letters, digits and -._~ is escaped.</summary>
    protected static string Encode(string value)
    {
        var sb = new StringBuilder();
        foreach (byte b in Encoding.UTF8.GetBytes(value ?? ""))
        {
            char c = (char)b;
            if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '-' || c == '.' || c == '_' || c == '~') sb.Append(c);
            else sb.Append('%').Append(b.ToString("X2"));
        }
        return sb.ToString();
    }
}
