using System;
using System.Linq;
using Android.Content;
using Android.Util;
using DrateNex;

namespace Standalone
{
	/// <summary>
	/// The tutorial overlay's views and steps. The layout attribute tutorialSteps lists the
	/// HighlightData indexes the overlay shows, in order (e.g. "0,1,2,3").
	/// </summary>
	public partial class TutorialView
	{
		const string StepsAttribute = "tutorialSteps";

		void Initialize(Context context, IAttributeSet attrs)
		{
			Android.Views.LayoutInflater.From(context).Inflate(Resource.Layout.view_tutorial, this, true);
			_title = FindViewById<IfitTextView>(Resource.Id.tutorial_title);
			_detailText = FindViewById<IfitTextView>(Resource.Id.tutorial_detail);
			_doneButton = FindViewById<IfitTextView>(Resource.Id.doneButton);
			_circleIndicator = FindViewById<CircleIndicator>(Resource.Id.tutorial_indicator);
			_doneButton.SetOnClickListener(this);
			// A tap anywhere else on the overlay moves on to the next step.
			SetOnClickListener(this);
			// The overlay is drawn by OnDraw, which a layout never calls on its own.
			SetWillNotDraw(false);

			var steps = attrs?.GetAttributeValue(null, StepsAttribute);
			SetHighlightData(string.IsNullOrEmpty(steps)
				? new int[0]
				: steps.Split(',').Select(s => int.Parse(s.Trim())).ToArray());
		}
	}
}
