/*
 * Finds where a view sits in the window, and defines the fixed list of tutorial steps that
 * highlight views. HighlightHelper looks an element up under its parent and returns its top-left
 * corner in window coordinates. HighlightData builds its eight steps once in the static
 * constructor and hands them out by index through From.
 */
using Android.Graphics;
using Android.Views;
using PointF = System.Drawing.PointF;

namespace Standalone
{
	public class HighlightHelper
	{
		ViewGroup _parentView;

		public HighlightHelper(ViewGroup parentView)
		{
			_parentView = parentView;
		}

		public PointF GetCoordinatesForElement(int elementResId)
		{
			var element = _parentView.FindViewById(elementResId);
			var location = new int[2];
			// GetLocationInWindow fills the array with x then y, so the result is the view's
			// top-left corner, not its centre. An id not found under the parent leaves element
			// null.
			element.GetLocationInWindow(location);
			return new PointF(location[0], location[1]);
		}
	}

	public class HighlightData
	{
		/// <summary>
		/// List position is the step number that From and the ordinals passed to TutorialView refer
		/// to.
		/// </summary>
		private static System.Collections.Generic.List<HighlightData> _highlightData;

		/// <summary>
		/// The tutorial steps, by index: 0-3 the schedule screen, 4-7 the create-map screen.
		/// </summary>
		static HighlightData()
		{
			_highlightData = new System.Collections.Generic.List<HighlightData>();
			Create(Resource.Id.workout_list, Resource.String.tutorial_schedule_queue_title, Resource.String.tutorial_schedule_queue_text);
			Create(Resource.Id.start_wotd_btn, Resource.String.tutorial_schedule_wotd_title, Resource.String.tutorial_schedule_wotd_text);
			Create(Resource.Id.quick_start_btn, Resource.String.tutorial_schedule_quick_title, Resource.String.tutorial_schedule_quick_text);
			Create(Resource.Id.create_workout_btn, Resource.String.tutorial_schedule_create_title, Resource.String.tutorial_schedule_create_text);
			Create(Resource.Id.map_search, Resource.String.tutorial_map_search_title, Resource.String.tutorial_map_search_text);
			Create(Resource.Id.map_snap, Resource.String.tutorial_map_snap_title, Resource.String.tutorial_map_snap_text);
			Create(Resource.Id.map_undo, Resource.String.tutorial_map_undo_title, Resource.String.tutorial_map_undo_text);
			Create(Resource.Id.map_save_btn, Resource.String.tutorial_map_save_title, Resource.String.tutorial_map_save_text);
		}
		private static void Create(int viewId, int title, int detail, int offsetTop = 0, int offsetRight = 0, int? highlightRadius = null)
		{
			// When no radius is passed, the pixel size of the dimension resource is used. No step
			// above passes one, so every step gets that size rather than the constructor's default
			// of 61.
			highlightRadius = highlightRadius ?? Android.App.Application.Context.Resources.GetDimensionPixelSize(Resource.Dimension.circle_indicator_radius);

			_highlightData.Add(new HighlightData(viewId, title, detail, offsetTop, offsetRight, highlightRadius.Value));
		}

		public static HighlightData From(int index)
		{
			// An index outside 0 to 7 throws ArgumentOutOfRangeException from the list.
			return _highlightData[index];
		}

		public int HighlightViewResId { get; set; }
		public int TitleResId { get; set; }
		public int DetailTextResId { get; set; }
		public int HighlightRadius { get; set; }
		public int OffsetTop { get; set; }
		public int OffsetRight { get; set; }

		/// <summary>
		/// Protected, so instances come only from Create or from a subclass.
		/// </summary>
		protected HighlightData(int highlightViewResId, int titleResId, int detailTextResId, int offsetTop = 0, int offsetRight = 0, int highlightRadius = 61)
		{
			HighlightViewResId = highlightViewResId;
			TitleResId = titleResId;
			DetailTextResId = detailTextResId;
			HighlightRadius = highlightRadius;
			OffsetTop = offsetTop;
			OffsetRight = offsetRight;
		}
	}
}
