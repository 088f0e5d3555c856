// Stands in for Android.Net.Http.AndroidHttpClient (Mono.Android): sends an Apache-style request through System.Net
// (so the device's host mapping applies). Redirects are not followed; the reply's headers show them.
using System;
using System.Linq;
using System.Net;
using Org.Apache.Http;
using Org.Apache.Http.Client.Methods;

namespace Android.Net.Http
{
    /// <summary>
    /// Only the request's method and URI, with the user agent, are sent: unlike Android's client,
    /// any headers or body that the request carries do not go out.
    /// </summary>
    public sealed class AndroidHttpClient : Java.Lang.Object
    {
        readonly string _userAgent;
        bool _closed;

        AndroidHttpClient(string userAgent) { _userAgent = userAgent; }

        public static AndroidHttpClient NewInstance(string userAgent) => new AndroidHttpClient(userAgent);

        public IHttpResponse Execute(IHttpUriRequest request)
        {
            if (_closed) throw new Java.Lang.IllegalStateException("Connection manager has been shut down");
            if (request.IsAborted) throw new Java.IO.IOException("Request already aborted");
            var web = (HttpWebRequest)WebRequest.Create(request.URI);
            web.Method = request.Method;
            web.UserAgent = _userAgent;
            web.AllowAutoRedirect = false;
            HttpWebResponse reply;
            try
            {
                reply = (HttpWebResponse)web.GetResponse();
            }
            catch (WebException e) when (e.Response is HttpWebResponse failed)
            {
                reply = failed;
            }
            catch (WebException e)
            {
                throw new Java.IO.IOException(e.Message);
            }
            return new Response(reply);
        }

        public void Close() { _closed = true; }

        sealed class Response : Java.Lang.Object, IHttpResponse, IStatusLine, IHttpEntity
        {
            readonly HttpWebResponse _reply;
            System.IO.Stream _content;

            internal Response(HttpWebResponse reply) { _reply = reply; }

            public IStatusLine StatusLine => this;
            public IHttpEntity Entity => this;
            public int StatusCode => (int)_reply.StatusCode;
            public string ReasonPhrase => _reply.StatusDescription;
            public long ContentLength => _reply.ContentLength;
            public System.IO.Stream Content => _content ?? (_content = _reply.GetResponseStream());

            public IHeader[] GetHeaders(string name)
            {
                var values = _reply.Headers.GetValues(name);
                return values == null ? new IHeader[0] : values.Select(v => (IHeader)new Header(name, v)).ToArray();
            }

            public void ConsumeContent() { _reply.Close(); }
        }

        sealed class Header : Java.Lang.Object, IHeader
        {
            internal Header(string name, string value) { Name = name; Value = value; }

            public string Name { get; }
            public string Value { get; }
        }
    }
}
