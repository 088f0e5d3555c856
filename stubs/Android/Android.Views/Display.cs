// Stands in for Android.Views.Display (Mono.Android): the screen, sized as DisplayMetrics says.
namespace Android.Views
{
    public class Display : Java.Lang.Object
    {
        public void GetSize(Android.Graphics.Point outSize)
        {
            var metrics = Android.Content.Res.Resources.System.DisplayMetrics;
            outSize.Set(metrics.WidthPixels, metrics.HeightPixels);
        }
    }
}
