// Stand-in for Android.Graphics.Drawables.LayerDrawable (Mono.Android): drawables stacked in order, each with an id.
namespace Android.Graphics.Drawables
{
    public class LayerDrawable : Drawable
    {
        readonly Drawable[] layers;
        readonly int[] ids;

        /// <summary>
        /// Opacity is always Translucent in this stub, while Android works it out from the layers'
        /// own opacities.
        /// </summary>
        public LayerDrawable(Drawable[] layers) { this.layers = (Drawable[])layers.Clone(); ids = new int[layers.Length]; }

        public int NumberOfLayers => layers.Length;

        public void SetId(int index, int id) => ids[index] = id;

        public Drawable FindDrawableByLayerId(int id)
        {
            for (int i = layers.Length - 1; i >= 0; i--) if (ids[i] == id) return layers[i];
            return null;
        }

        public override void Draw(Canvas canvas) { foreach (var d in layers) d.Draw(canvas); }
        public override void SetAlpha(int alpha) { foreach (var d in layers) d.SetAlpha(alpha); }
        public override void SetColorFilter(ColorFilter colorFilter) { foreach (var d in layers) d.SetColorFilter(colorFilter); }
        public override int Opacity => (int)Format.Translucent;
    }
}
