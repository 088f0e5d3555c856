/*
 * Lists discovered devices in a RecyclerView. AddDevice and Clear post their list changes to the
 * UI thread through the activity, and each identifier is added at most once. Each row's holder
 * calls the OnConnect callback with the model it last bound when its connect view is clicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Support.V7.Widget;
using DrateNex;
using System.Linq;
using Android.Text;
using Android.Views;

namespace Standalone
{
	public class FirstBleConnectionAdapter : RecyclerView.Adapter
	{
		Activity _activity;
		List<PairDeviceModel> DevicesList { get; set; }
		public Action<PairDeviceModel> OnConnect { get; set; }

		public FirstBleConnectionAdapter (Activity activity, Action<PairDeviceModel> cb)
		{
			_activity = activity;
			OnConnect = cb;
			DevicesList = new List<PairDeviceModel> ();
		}

		bool ContainsDevice (PairDeviceModel device)
		{
			// Duplicates are found by identifier through EqualsIgnoreCase, not by object identity.
			return DevicesList.Any (x => x.Identifier.EqualsIgnoreCase (device.Identifier));
		}

		/// <summary>
		/// Adds a device not listed yet (scan threads call this), then runs cb on the UI thread.
		/// </summary>
		public void AddDevice (PairDeviceModel device, Action cb = null)
		{
			_activity.RunOnUiThread (() => {
				if (!ContainsDevice (device)) {
					DevicesList.Add (device);
					// The new device is always last, so only that position is announced and
					// existing rows are not rebound.
					NotifyItemInserted (DevicesList.Count - 1);
				}
				cb?.Invoke ();
			});
		}

		public override void OnBindViewHolder (Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
		{
			(holder as FirstBleViewHolder).BindModel (DevicesList [position]);
		}

		/// <summary>
		/// The count is taken before clearing so the removal notice covers every row that was
		/// shown; the clearing and the notice are posted to the UI thread, so Clear may be called from a scan thread.
		/// </summary>
		public void Clear ()
		{
			_activity.RunOnUiThread (() => {
				int count = DevicesList.Count;
				DevicesList.Clear ();
				NotifyItemRangeRemoved (0, count);
			});
		}

		public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder (Android.Views.ViewGroup parent, int viewType)
		{
			// Each holder keeps the OnConnect value current at its creation, so a later change to
			// OnConnect does not reach holders already created.
			return new FirstBleViewHolder (Android.Views.LayoutInflater.From (parent.Context).Inflate (Resource.Layout.listitem_firstble_device, parent, false), OnConnect);
		}

		public override int ItemCount {
			get {
				return DevicesList.Count;
			}
		}

		/// <summary>
		/// View holder.
		/// </summary>
		public class FirstBleViewHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
		{
			/// <summary>
			/// Null until BindModel runs; a click before any bind passes null to the callback.
			/// </summary>
			PairDeviceModel _device;
			IfitTextView Title { get; set; }
			IfitTextView SignalStrength { get; set; }
			IfitTextView ConnectBtn { get; set; }
			IfitTextView PairKey { get; set; }

			Action<PairDeviceModel> _onConnectCB;

			public FirstBleViewHolder (View view, Action<PairDeviceModel> cb) : base (view)
			{
				_onConnectCB = cb;
				Title = view.FindViewById<IfitTextView> (Resource.Id.firstible_name);
				SignalStrength = view.FindViewById<IfitTextView> (Resource.Id.firstible_rssi);
				ConnectBtn = view.FindViewById<IfitTextView> (Resource.Id.firstible_connect);
				PairKey = view.FindViewById<IfitTextView> (Resource.Id.firstible_pairkey);

				// The handler is attached once per holder. When the holder is rebound to another
				// row only _device changes, so a click reports the newly bound device.
				ConnectBtn.Click += OnClick;
			}

			public void BindModel (PairDeviceModel device)
			{
				_device = device;
				string str = _device.DisplayName;
				// Names longer than 15 characters keep the first 15 plus "...", so a 20-character
				// name shows as 18 characters.
				if (str.Length > 15) {
					str = str.Substring (0, 15) + "...";
				}
				Title.Text = str; 
				SignalStrength.Text = $"{_device.ConnectionQuality}%";
				PairKey.Text = _device.Key;
			}

			public void OnClick (object sender, EventArgs e)
			{
				if (_onConnectCB != null) {
					_onConnectCB (_device);
				}
			}
		}
	}
}
