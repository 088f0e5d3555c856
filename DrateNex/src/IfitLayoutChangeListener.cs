using Android.Views;
using Java.Lang;

namespace DrateNex
{
	/// <summary>
	/// Layout change listener.
	/// </summary>
	public class IfitLayoutChangeListener : Object, View.IOnLayoutChangeListener
	{
		/// <summary>
		/// The callback.
		/// </summary>
		private readonly System.Action _callback;

		/// <summary>
		/// Initializes a new instance of the <see cref="DrateNex.IfitLayoutChangeListener"/> class.
		/// </summary>
		/// <param name="callback">Callback.</param>
		public IfitLayoutChangeListener(System.Action callback)
		{
			_callback = callback;
		}

		/// <summary>
		/// Called when [layout change].
		/// </summary>
		/// <param name="v">The view.</param>
		/// <param name="left">Left.</param>
		/// <param name="top">Top.</param>
		/// <param name="right">Right.</param>
		/// <param name="bottom">Bottom.</param>
		/// <param name="oldLeft">Old left.</param>
		/// <param name="oldTop">Old top.</param>
		/// <param name="oldRight">Old right.</param>
		/// <param name="oldBottom">Old bottom.</param>
		public void OnLayoutChange(View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
		{
			// The bounds are ignored. A null callback makes the listener do nothing.
			if(_callback != null)
				_callback();
		}
	}
}
