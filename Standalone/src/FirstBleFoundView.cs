/*
 * Wraps a vertical RecyclerView list of discovered devices. The adapter is created in SetConnectCB
 * with the connect callback, and AddDevice and Clear forward to it, so SetConnectCB must run
 * first; the activity does this in OnCreate. Clear swallows any exception, so clearing before the
 * adapter exists does nothing.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Graphics;
using Android.Support.V7.Widget;

namespace Standalone
{
	public class FirstBleFoundView : LinearLayout
	{
		private RecyclerView _listView;
		private FirstBleConnectionAdapter _adapter;

		public FirstBleFoundView(Context context) : 
		base(context) {
			Initialize(context);
		}

		public FirstBleFoundView(Context context, Android.Util.IAttributeSet attrs) : 
		base(context, attrs) {
			Initialize(context);
		}

		public FirstBleFoundView(Context context, Android.Util.IAttributeSet attrs, int defStyle) : 
		base(context, attrs, defStyle){
			Initialize(context);
		}

		private void Initialize(Context context)
		{
			LayoutInflater.From(context).Inflate(Resource.Layout.FirstBleFoundView, this, true);

			_listView = this.FindViewById<RecyclerView>(Resource.Id.found_list);
			_listView.SetLayoutManager (new LinearLayoutManager(this.Context));
		}

		public void SetConnectCB(Action<PairDeviceModel> cb)
		{
			_adapter = new FirstBleConnectionAdapter(this.Context as Activity, cb);
			_listView.SetAdapter (_adapter);
		}

		/// <summary>
		/// cb is passed to the adapter together with the device.
		/// </summary>
		public void AddDevice(PairDeviceModel device, Action cb = null)
		{
			_adapter.AddDevice (device, cb);
		}

		public void Clear()
		{
			try
			{
				_adapter.Clear ();
			}
			catch
			{}
		}
	}
}
