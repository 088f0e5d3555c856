/*
 * Keeps the pair dialog's devices in DevicesList and binds them to rows. AddDevice changes the
 * list only through the activity's UI thread, and clicks arrive there too, so the list and the
 * adapter notifications stay on one thread. Which device is chosen lives in each model's
 * IsCurrentlySelected flag. Select rewrites that flag on every model, rebinds the rows and then
 * fires DeviceSelectedCB. GetIndexOfSelectedDevice reads the flags back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using DrateNex;

namespace Standalone
{
	/// <summary>
	/// The pair dialog's list of consoles: one row per device, a tap on a row selects it (only
	/// one at a time) and reports the selection through DeviceSelectedCB.
	/// </summary>
	public class PairDialogAdapter : RecyclerView.Adapter
	{
		readonly Activity _activity;

		public List<PairDeviceModel> DevicesList { get; private set; }

		/// <summary>
		/// Invoked with no argument after the flags and rows are updated; a listener reads
		/// GetIndexOfSelectedDevice to learn which device was picked.
		/// </summary>
		public Action DeviceSelectedCB { get; set; }

		public PairDialogAdapter(Activity activity)
		{
			_activity = activity;
			DevicesList = new List<PairDeviceModel>();
		}

		/// <summary>
		/// Adds a device not listed yet (identifiers compared without case); scan threads may
		/// call this.
		/// </summary>
		public void AddDevice(PairDeviceModel device)
		{
			_activity.RunOnUiThread(() =>
			{
				// The check and the add run in the same UI-thread action, so a second report of an
				// identifier already added is dropped.
				if (DevicesList.Any(x => x.Identifier.EqualsIgnoreCase(device.Identifier)))
				{
					return;
				}
				DevicesList.Add(device);
				// Only the appended row is announced; for example, a third device gives
				// NotifyItemInserted(2).
				NotifyItemInserted(DevicesList.Count - 1);
			});
		}

		public int GetIndexOfSelectedDevice()
		{
			// Gives -1 when no device is selected, as before the first tap.
			return DevicesList.FindIndex(x => x.IsCurrentlySelected);
		}

		void Select(int position)
		{
			for (int i = 0; i < DevicesList.Count; i++)
			{
				// Every other flag is cleared, so at most one device is selected, and a position
				// outside the list leaves none selected.
				DevicesList[i].IsCurrentlySelected = i == position;
			}
			// A full refresh is used because the row that was selected before must also redraw its
			// marker.
			NotifyDataSetChanged();
			DeviceSelectedCB?.Invoke();
		}

		public override int ItemCount => DevicesList.Count;

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.listitem_pair_device, parent, false);
			return new PairDeviceViewHolder(view, Select);
		}

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			(holder as PairDeviceViewHolder).Bind(DevicesList[position], position);
		}

		class PairDeviceViewHolder : RecyclerView.ViewHolder
		{
			readonly IfitTextView _name;
			readonly IfitTextView _key;
			readonly View _selected;
			readonly Action<int> _onSelect;
			int _position;

			public PairDeviceViewHolder(View view, Action<int> onSelect) : base(view)
			{
				_onSelect = onSelect;
				_name = view.FindViewById<IfitTextView>(Resource.Id.pair_device_name);
				_key = view.FindViewById<IfitTextView>(Resource.Id.pair_device_key);
				_selected = view.FindViewById(Resource.Id.pair_device_selected);
				// Uses the position saved by the latest Bind, because RecyclerView reuses a holder
				// for different rows.
				view.Click += (sender, e) => _onSelect(_position);
			}

			public void Bind(PairDeviceModel device, int position)
			{
				_position = position;
				_name.Text = device.DisplayName;
				_key.Text = device.Key;
				_selected.Visibility = device.IsCurrentlySelected ? ViewStates.Visible : ViewStates.Invisible;
			}
		}
	}
}
