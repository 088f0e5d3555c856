/*
 * Declares the four distance unit choices MI, KM, M and FT.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using xamarinvelrenia;

namespace DrateNex
{
    public enum DistanceUnit{
        MI,KM,M,FT
    }
}
