using Android.Widget;
using Android.Graphics.Drawables;

namespace DrateNex {
    /// <summary>
    /// UrlImageView Callback interface
    /// </summary>
    public interface IUrlImageViewCallback {
        /// <summary>
        /// Called when image has been loaded from URL to the UrlImageView.
        /// </summary>
        /// <param name="imageView">ImageView used.</param>
        /// <param name="loadedDrawable">Loaded drawable.</param>
        /// <param name="url">URL of the loaded image.</param>
        /// <param name="loadedFromCache">If set to <c>true</c> loaded from cache.</param>
        void OnLoaded(ImageView imageView, Drawable loadedDrawable, string url, bool loadedFromCache);
    }
}
