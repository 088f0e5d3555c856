/*
 * Downloads one bitmap off the UI thread through ImageHelper.DownloadBitmap and hands the wrapped
 * result to a callback when the task completes. A URI given to the constructor takes precedence
 * over the first Execute argument.
 */
using System;
using Android.OS;
using Java.Lang;

namespace DrateNex
{
	public class BitmapDownloaderTask : AsyncTask<string, Java.Lang.Void, IfitBitmapWrapper>
	{

		private Action<IfitBitmapWrapper> _callback;

		private string _uri;

		public BitmapDownloaderTask(Action<IfitBitmapWrapper> callback)
		{
			_callback = callback;
			_uri = null;
		}

		public BitmapDownloaderTask(Action<IfitBitmapWrapper> callback, string uri) {
			_callback = callback;
			_uri = uri;
		}

		protected override IfitBitmapWrapper RunInBackground(params string[] @params)
		{
			if (_uri != null)
			{
				return ImageHelper.DownloadBitmap(_uri);
			}
			else if (@params.Length > 0)
			{
				return ImageHelper.DownloadBitmap(@params[0]);
			}
			else
			{
				throw new System.Exception("no uri set or passed in for bitmap");
			}
		}

		protected override void OnPostExecute(IfitBitmapWrapper result)
		{
			if (_callback != null)
			{
				// A cancelled task passes null to the callback instead of any downloaded result.
				if (IsCancelled)
				{
					_callback.Invoke(null);
					return;
				}
				_callback.Invoke(result);
			}
		}

	}
}
