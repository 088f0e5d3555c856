/*
 * Shows a tutorial overlay that darkens the view everywhere except a circle around the highlighted
 * element, with a title and text for the current step. Steps are picked by ordinal from
 * HighlightData and wrapped in a HighlightDataHolder that the circle indicator pages through.
 * Changing the step invalidates the view. OnDraw then reads the step, updates the texts and
 * locates the target through the helper given to SetData, so SetData must be called before the
 * first draw.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using DrateNex;
using Java.Interop;
using Object = Java.Lang.Object;
namespace Standalone
{
	public partial class TutorialView : LinearLayout, View.IOnClickListener
	{
		IfitTextView _title;
		IfitTextView _detailText;
		HighlightHelper _helper;
		IfitTextView _doneButton;
		CircleIndicator _circleIndicator;
		HighlightDataHolder _dataHolder;

		public event EventHandler OnTutorialDismissed;

		public TutorialView(Context context) : base(context)
		{
			Initialize(context, null);
		}

		public TutorialView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(context, attrs);				
		}

		public TutorialView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize(context, attrs);				
		}

		/// <summary>
		/// The done button hides the overlay and raises OnTutorialDismissed. Any other click is
		/// passed to the circle indicator.
		/// </summary>
		public void OnClick(View view)
		{
			switch (view.Id)
			{
				case Resource.Id.doneButton:
					Visibility = ViewStates.Gone;
					if (OnTutorialDismissed != null)
					{
						OnTutorialDismissed(this, EventArgs.Empty);
					}
					break;
				default:
					_circleIndicator.OnClick(view);
					break;
			}
		}

		public void SetData(HighlightHelper helper)
		{
			_helper = helper;
		}

		void SetHighlightData(int[] highlightInfoOrdinals)
		{
			var highlightData = new HighlightData[highlightInfoOrdinals.Length];
			for (var i = 0; i < highlightInfoOrdinals.Length; i++)
			{
				highlightData[i] = HighlightData.From(highlightInfoOrdinals[i]);
			}
			_dataHolder = new HighlightDataHolder(this, highlightData);
			_circleIndicator.SetItemContainer(_dataHolder);
		}

		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);
			// With no steps, the overlay hides itself instead of drawing.
			if (_dataHolder.ChildCount == 0)
			{
				Visibility = ViewStates.Invisible;
				return;  
			}                

			var data = _dataHolder.GetDataAt(_dataHolder.DisplayedChild);

			_title.Text = Resources.GetString(data.TitleResId);
			_detailText.Text = Resources.GetString(data.DetailTextResId);
			Console.WriteLine("Looking for view {0}", data.HighlightViewResId);
			// The target's top-left corner in window coordinates, plus the step's offsets, becomes
			// the circle centre.
			var pointF = _helper.GetCoordinatesForElement(data.HighlightViewResId);
			var saveCount = canvas.Save();
			var mPath = new Path();
			mPath.Reset();
			var x = pointF.X + data.OffsetRight;
			var y = pointF.Y + data.OffsetTop;
			var r = data.HighlightRadius;
			mPath.AddCircle(x, y, r, Path.Direction.Cw);

			mPath.Close();
			// Difference clipping leaves the circle out, so the overlay colour covers everything
			// but the highlighted area. Restoring the save count removes the clip again.
			canvas.ClipPath(mPath, Region.Op.Difference);
			canvas.DrawColor(Resources.GetColor(Resource.Color.tutorial_screen_overlay));
			canvas.RestoreToCount(saveCount);


		}
	}
}
