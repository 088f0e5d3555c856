using Android.Content;
using Android.Net;
using DrateNex;

namespace Standalone
{
	/// <summary>
	/// The app's network checks: NetworkHelper's, plus whether any network is up, asked of the
	/// context given to Init when the app starts.
	/// </summary>
	public class NetworkUtil : NetworkHelper
	{
		static Context _context;

		public static void Init(Context context)
		{
			_context = context.ApplicationContext ?? context;
		}

		/// <summary>
		/// A network that is connecting counts as available.
		/// </summary>
		public static bool IsNetworkAvailable()
		{
			var manager = (_context ?? Android.App.Application.Context).GetSystemService(Context.ConnectivityService) as ConnectivityManager;
			var info = manager?.ActiveNetworkInfo;
			return info != null && info.IsConnectedOrConnecting;
		}
	}
}
