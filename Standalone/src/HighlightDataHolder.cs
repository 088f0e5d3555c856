/*
 * Supplies the circle indicator with the tutorial steps. The step count is the data array's
 * length, and every child index maps to the one tutorial view. Changing the displayed step makes
 * that view redraw.
 */
using Android.Views;
using DrateNex;

namespace Standalone
{
	public class HighlightDataHolder : IFlipperIndicatorMaster
	{
		TutorialView _parentView;
		HighlightData[] _highlightData;
		public HighlightDataHolder(TutorialView parentView, HighlightData[] highlightData)
		{
			_parentView = parentView;
			_highlightData = highlightData;
		}

		public HighlightData GetDataAt(int index)
		{
			return _highlightData[index];
		}

		int _displayedChild;

		public View GetChildAt(int index)
		{
			return _parentView;
		}

		public int ChildCount
		{
			get
			{ return _highlightData == null ? 0 : _highlightData.Length; }
		}

		public int DisplayedChild
		{
			get { return _displayedChild; }
			set
			{              
				_displayedChild = value;
				_parentView.Invalidate(); // invalidate so that new 'data' will be rendered properly;
			}
		}
	}
}
