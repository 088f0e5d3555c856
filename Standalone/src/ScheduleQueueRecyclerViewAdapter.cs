/*
 * Feeds a RecyclerView with scheduled workout items and opens a detail screen when a row is
 * tapped. Each QueueItemViewHolder binds one item. An item whose WorkoutModel is null shows a
 * loading state; otherwise the row shows a title, a run or bike icon, three stats and an image
 * loaded from a URL. The holder passes taps back to the adapter through IScheduleAdapterListener
 * with its adapter position. The adapter then opens the map activity when the workout has
 * coordinates and the graph activity otherwise. Items is the caller's own list, so Clear empties
 * it for the caller too.
 */
using Android.Support.V7.Widget;
using DrateNex;
using System.Collections.Generic;
using RecyclerView = Android.Support.V7.Widget.RecyclerView;
using Android.Views;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Java.Lang;
using Android.OS;
using Logger = xamarinvelrenia.Logger;
using Color = Android.Graphics.Color;

namespace Standalone
{
    public class ScheduleQueueRecyclerViewAdapter : RecyclerView.Adapter, IScheduleAdapterListener
    {
        /// <summary>
        /// Kept by reference, not copied. ItemCount and binding read it directly, so outside
        /// changes need a notify call before they show.
        /// </summary>
        public List<ScheduleWorkoutItem> Items { get; set; }
        private ScheduleActivity Activity { get; set; }

        public ScheduleQueueRecyclerViewAdapter(List<ScheduleWorkoutItem> items, ScheduleActivity activity)
        {
            Items = items;
            Activity = activity;
        }

        #region IScheduleAdapterListener implementation

        public void ListItemClicked(int position)
        {
            // Runs on a new Java thread. Any exception, such as an index that no longer exists, is
            // logged instead of being thrown.
            new Thread(()=>
             {
                try
                {
                    WorkoutModel model = Items[position].WorkoutModel;
                    // A missing event gives an empty id rather than null, so the extra is always
                    // written.
                    string eventId = Items[position].EventModel == null ? string.Empty : Items[position].EventModel.Id;
                    // Items still loading have no model, and tapping them does nothing.
                    if (model == null)
                    {
                        return;
                    }
                    Bundle extras = new Bundle();
                    extras.PutParcelable(WorkoutDetailsGraphActivity.ModelParcelableKey, model);
                    extras.PutString(WorkoutDetailsGraphActivity.EventIdStringKey, eventId);
                    // The keys are the graph activity's constants. The map activity declares the
                    // same strings, so one bundle serves either screen.
                    extras.PutBoolean(WorkoutDetailsGraphActivity.ModuleMachineKey, Activity.IsModuleMachineConnected);
                    Intent intent;
                    // Example: a workout with 120 coordinate pairs opens the map screen, while a
                    // null or empty list opens the graph screen.
                    if (model.LngLats != null && model.LngLats.Count > 0)
                    {
                        intent = new Intent(Activity, typeof(WorkoutDetailsMapActivity));
                    }
                    else
                    {
                        intent = new Intent(Activity, typeof(WorkoutDetailsGraphActivity));
                    }
                    intent.PutExtras(extras);
                    Activity.StartActivity(intent);
                }
                catch (System.Exception e)
                {
                    Logger.L("Error", e.ToString());
                }
             }).Start();
        }
        #endregion

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Instantiates the custom layout for the viewholder
            View row = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_workout_schedule_item, parent, false);
            // Passes the adapter as the click listener, so row taps come back to ListItemClicked.
            return new QueueItemViewHolder(row, this);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Takes the info from the model and fills the data into the layout to bind to the activity
            (holder as QueueItemViewHolder).BindModel(Items[position]);
        }

        public override int ItemCount
        {
            get { return Items.Count; }
        }

        public void Clear()
        {
            // A null or empty list returns early and requests no redraw.
            if (Items == null || Items.Count == 0)
            {
                return;
            }
            Items.Clear();
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Holds one row's views, looked up once in the constructor. It also acts as the row's
        /// click listener and as the image-load callback.
        /// </summary>
        public class QueueItemViewHolder : RecyclerView.ViewHolder, IUrlImageViewCallback, View.IOnClickListener
        {
            private View DetailsLayout { get; set; }
            private ProgressBar BusyWheel { get; set; }
            private IfitAutoTextView Title { get; set; }
            private QueueStatView StatView1 { get; set; }
            private QueueStatView StatView2 { get; set; }
            private QueueStatView StatView3 { get; set; }
            private QueueImageView ItemImage { get; set; }
            private ImageView BikerIcn { get; set; }
            private ImageView RunnerIcn { get; set; }
            private ProgressBar ImageBusyWheel { get; set; }
            private IScheduleAdapterListener Listener { get; set; }

            public QueueItemViewHolder(View view, IScheduleAdapterListener listener) : base(view)
            {
                view.FindViewById(Resource.Id.workout_items_parent_layout).SetOnClickListener(this);
                Listener = listener;
                DetailsLayout = view.FindViewById(Resource.Id.done_items_layout);
                BusyWheel = view.FindViewById<ProgressBar>(Resource.Id.done_items_busy_wheel);
                Title = view.FindViewById<IfitAutoTextView>(Resource.Id.title);
                StatView1 = view.FindViewById<QueueStatView>(Resource.Id.queue_stat_view_1);
                StatView2 = view.FindViewById<QueueStatView>(Resource.Id.queue_stat_view_2);
                StatView3 = view.FindViewById<QueueStatView>(Resource.Id.queue_stat_view_3);
                ItemImage = view.FindViewById<QueueImageView>(Resource.Id.workout_image);
                ImageBusyWheel = view.FindViewById<ProgressBar>(Resource.Id.workout_picture_busy_wheel);
                BikerIcn = view.FindViewById<ImageView>(Resource.Id.bike_icon_img_vw);
                RunnerIcn = view.FindViewById<ImageView>(Resource.Id.runner_icon_img_vw);
            }

            public void BindModel(ScheduleWorkoutItem item)
            {
                // Each bind hands this row's image wheel to the image view so OnLoaded can hide
                // it. The wheel is shown on every bind, including for loading items.
                ItemImage.QueueProgressBar = ImageBusyWheel;
                ItemImage.QueueProgressBar.Visibility = ViewStates.Visible;
                // No workout info, this means that the item is still loading.  so we will have a busy wheel
                if (item.WorkoutModel == null)
                {
                    DetailsLayout.Visibility = ViewStates.Visible;
                    BusyWheel.Visibility = ViewStates.Visible;
                    // Holders are reused, so a loading row clears the image left by the workout it
                    // showed before.
                    ItemImage.SetImageDrawable(null);
                    ItemImage.DrawBlack = false;
                    ItemImage.Background = ItemImage.Context.Resources.GetDrawable(Resource.Drawable.workout_list_item_background);
                    return;
                }
                ItemImage.DrawBlack = true;
                DetailsLayout.Visibility = ViewStates.Gone;
                BusyWheel.Visibility = ViewStates.Gone;
                string displayTitle = item.WorkoutModel.Title;
                // Titles over 30 characters are cut to 30 plus "...". For example, a 42-character
                // title displays as 33 characters.
                if (displayTitle.Length > 30)
                {
                    displayTitle = displayTitle.Substring(0, 30) + "...";
                }
                Title.Text = displayTitle;
                Title.SetSingleLine(true);

                // Differentiates whether the item is for running or cycling (from the server)
                if (item.WorkoutModel.Type == null || item.WorkoutModel.Type.EqualsIgnoreCase("run"))
                {
                    // A null type counts as a run; any value other than "run" shows the bike icon.
                    BikerIcn.Visibility = ViewStates.Gone;
                    RunnerIcn.Visibility = ViewStates.Visible;
                }
                else
                {
                    BikerIcn.Visibility = ViewStates.Visible;
                    RunnerIcn.Visibility = ViewStates.Gone;
                }

                QueueStatView.QueueStatType type;
                double value;
                // Only "meters" shows distance from GetMeters; every other value shows time from
                // GetSeconds. Equals is called on TargetType itself, so it is expected to be set.
                if (item.WorkoutModel.TargetType.Equals("meters"))
                {
                    type = QueueStatView.QueueStatType.Distance;
                    value = item.WorkoutModel.GetMeters();
                }
                else
                {
                    type = QueueStatView.QueueStatType.Time;
                    value = item.WorkoutModel.GetSeconds();
                }

                StatView1.UpdateStatView(value, type);
                StatView2.UpdateStatView(item.WorkoutModel.ElevationGainMeters, QueueStatView.QueueStatType.Elevation);
                StatView3.UpdateStatView(item.WorkoutModel.BaselineCalories, QueueStatView.QueueStatType.Calories);

                var workout = item.WorkoutModel;
                // Tells the image view which placeholder OnLoaded should draw if the load returns
                // no drawable.
                ItemImage.IsMapType = workout.LngLats != null && workout.LngLats.Count > 0;
                // Load the workout image and notify it when complete in the 'OnLoaded' method 
                ItemImage.SetUrlDrawable(item.WorkoutModel.ImageUri, this);
            }

            #region OnClickListener Implementation
            public void OnClick(View view)
            {
                if (Listener != null)
                {
                    // AdapterPosition is the row's current index into Items, which ListItemClicked
                    // uses.
                    Listener.ListItemClicked(base.AdapterPosition);
                }
            }
            #endregion

            #region IUrlImageViewCallback implementation
            public void OnLoaded(ImageView imageView, Drawable loadedDrawable, string url, bool loadedFromCache)
            {
                QueueImageView qiv = imageView as QueueImageView;
                // The cast relies on BindModel passing this row's QueueImageView to
                // SetUrlDrawable.
                qiv.QueueProgressBar.Visibility = ViewStates.Gone;
                if (loadedDrawable != null)
                {
                    imageView.Background = null;
                }
                else
                {
                    // With no drawable, a map or graph resource is decoded and cropped to the
                    // view's current width and height as a placeholder.
                    Bitmap bg = qiv.IsMapType ? BitmapUtils.CropToRect(BitmapFactory.DecodeResource(imageView.Context.Resources, Resource.Drawable.map), imageView.Width, imageView.Height) : BitmapUtils.CropToRect(BitmapFactory.DecodeResource(imageView.Context.Resources, Resource.Drawable.graph), imageView.Width, imageView.Height);
                    imageView.Background = new BitmapDrawable(imageView.Context.Resources, bg);
                }
            }
            #endregion
        }
    }
}
