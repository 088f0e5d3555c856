// Stand-in for Android.Text.Method.ITransformationMethodExtensions (Mono.Android): the string form of
// ITransformationMethod.GetTransformationFormatted.
namespace Android.Text.Method
{
    public static class ITransformationMethodExtensions
    {
        public static string GetTransformation(this ITransformationMethod self, string source, Android.Views.View view) =>
            self.GetTransformationFormatted(source == null ? null : new Java.Lang.String(source), view)?.ToString();
    }
}
