/*
 * A WebClient that sets a fixed timeout on every request it creates: 15 seconds, unless another
 * value in milliseconds is given.
 */
using System;
using System.Net;

namespace BleConnectionManager
{
	public class DownloaderWebClient : WebClient
	{
		private int TimeoutInMillis;

		public DownloaderWebClient() : this(15 * 1000) { }
		public DownloaderWebClient(int timeoutInMillis) { TimeoutInMillis = timeoutInMillis; }

		protected override WebRequest GetWebRequest(Uri uri)
		{
			WebRequest request = base.GetWebRequest(uri);
			request.Timeout = TimeoutInMillis;
			return request;
		}
	}
}
