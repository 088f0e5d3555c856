using System.Net.NetworkInformation;
using System.Net.Sockets;
using Android.Net;

using Application = Android.App.Application;

namespace DrateNex
{
	public class NetworkHelper
	{
		/// <summary>
		/// Returns true for any connected active network, not only Wi-Fi, and false when there is
		/// none.
		/// </summary>
		public static bool IsWifiAvailable()
		{
			var connectivityManager = (ConnectivityManager)Application.Context.GetSystemService("connectivity");
			var info = connectivityManager.ActiveNetworkInfo;
			if (info != null) return info.IsConnected;
			return false;
		}

		/// <summary>
		/// Blocks the caller for up to TimeoutMillis (15 s by default). Any non-success reply, a
		/// SocketException or a PingException gives false.
		/// </summary>
		public static bool InternetIsAccessible(int TimeoutMillis = 15000)
		{
			var pingSender = new Ping();

			try
			{
				PingReply reply = pingSender.Send("www.google.com", TimeoutMillis);

				if (reply.Status == IPStatus.Success)
					return true;
			}
			catch (SocketException e)
			{
				xamarinvelrenia.Logger.L(e.StackTrace, "InternetIsAccessible");
			}
			catch (PingException e)
			{
				xamarinvelrenia.Logger.L(e.StackTrace, "InternetIsAccessible");
			}

			return false;
		}
	}
}
