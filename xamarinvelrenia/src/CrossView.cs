/*
 * An Android View that fills the ICrossView role by returning itself from GetContainedView,
 * whatever index is passed. Its three constructors only pass through to View's, including the ones
 * used for layout inflation.
 */
using Android.Views;
using Android.Content;
using Android.Util;

namespace xamarinvelrenia
{
    public class CrossView : View, xamarinvelrenia.ICrossView
    {
        public CrossView (Context context) : base(context) 
        {

        }

        public CrossView (Context context, IAttributeSet attrs) : base(context, attrs)
        {

        }

        public CrossView (Context context, IAttributeSet attrs, int style) : base(context, attrs, style)
        {

        }

        public View GetContainedView(int index = 0)
        {
            return this;
        }
    }
}
