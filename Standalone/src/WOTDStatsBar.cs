/*
 * Shows one workout's title and four stats: distance, calories, elevation and time, each in its
 * own stat view from the inflated layout. SetWorkout records the workout id, fills the title and
 * stats, then calls OnWotdFetched if it is set. UpdateStatViews refreshes only the numbers.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using DrateNex;
using Object = Java.Lang.Object;
namespace Standalone
{
	public class WOTDStatsBar : LinearLayout
	{

		IfitTextView Title
		{ get; set; }

		QueueStatView StatView1
		{ get; set; }

		QueueStatView StatView2
		{ get; set; }

		QueueStatView StatView3
		{ get; set; }

		QueueStatView StatView4
		{ get; set; }

		public Action OnWotdFetched
		{ get; set; }

		public string WorkoutId
		{ get; set; }

		public WOTDStatsBar(Context context) : base(context)
		{
			Initialize(context);
		}

		public WOTDStatsBar(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(context);				
		}

		public WOTDStatsBar(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize(context);				
		}

		void Initialize(Context context)
		{
			// Attaches the layout to this bar, so the lookups below find its children directly on
			// this view.
			LayoutInflater.From(context).Inflate(Resource.Layout.WotdStatsBar, this, true);
			Title = FindViewById<IfitTextView>(Resource.Id.tvTitle);
			StatView1 = FindViewById<QueueStatView>(Resource.Id.statView1);
			StatView2 = FindViewById<QueueStatView>(Resource.Id.statView2);
			StatView3 = FindViewById<QueueStatView>(Resource.Id.statView3);
			StatView4 = FindViewById<QueueStatView>(Resource.Id.statView4);

			// Each stat view's type is fixed once here, and the same type is passed again with
			// every update in UpdateStatViews.
			StatView1.SetStatsType(QueueStatView.QueueStatType.Distance);
			StatView2.SetStatsType(QueueStatView.QueueStatType.Calories);
			StatView3.SetStatsType(QueueStatView.QueueStatType.Elevation);
			StatView4.SetStatsType(QueueStatView.QueueStatType.Time);
		}

		public void SetWorkout(WorkoutModel workout)
		{
			WorkoutId = workout.WorkoutId;
			Title.Text = workout.Title;
			UpdateStatViews(workout);
			// The callback runs after the title and stats are filled, so it sees the new workout.
			if (OnWotdFetched != null)
			{
				OnWotdFetched();
			}
		}

		public void UpdateStatViews(WorkoutModel workout)
		{
			StatView1.UpdateStatView(workout.GetMeters(), QueueStatView.QueueStatType.Distance);
			StatView2.UpdateStatView(workout.BaselineCalories, QueueStatView.QueueStatType.Calories);
			StatView3.UpdateStatView(workout.ElevationGainMeters, QueueStatView.QueueStatType.Elevation);
			StatView4.UpdateStatView(workout.GetSeconds(), QueueStatView.QueueStatType.Time);
		}

	}
}
