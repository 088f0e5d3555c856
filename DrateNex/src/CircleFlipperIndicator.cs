/*
 * A circle indicator that also holds a per-value index map and, when clicked, moves the selection
 * forward by one if the map has more than one entry.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using xamarinvelrenia;

namespace DrateNex
{
    public class CircleFlipperIndicator : CircleIndicator, View.IOnClickListener
    {
        private Dictionary<FlipperValueType, int?> _indexMap;

        public CircleFlipperIndicator(Context context, IAttributeSet attrs): base(context, attrs) {}

        public void SetItemContainer(IFlipperIndicatorMaster flipper, Dictionary<FlipperValueType, int?> map)
        {
            SetItemContainer(flipper);
            _indexMap = map;
        }

        public override void OnClick(View view)
        {
            // SetItemContainer must run before any click, since the map is read here; with zero or
            // one entries a click does nothing.
            if (_indexMap.Count > 1) 
            {
                SwitchTo(_selectedIndex + 1);
            }
        }
    }
}
