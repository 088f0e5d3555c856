// Stands in for Android.Graphics.LightingColorFilter (Mono.Android): multiplies then adds a colour.
namespace Android.Graphics
{
    public class LightingColorFilter : ColorFilter
    {
        public LightingColorFilter(int mul, int add) { Mul = mul; Add = add; }

        public int Mul { get; }
        public int Add { get; }
    }
}
