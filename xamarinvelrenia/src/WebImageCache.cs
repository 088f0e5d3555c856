/*
 * Fetches images by URL, with a cache in front and a cap on concurrent downloads. GetImageWithUrl
 * returns a cached image at once. Otherwise it waits for a semaphore slot, downloads, releases the
 * slot, then post-processes and caches the result under the absolute URI. A default image lives in
 * the same cache under a fixed key.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace xamarinvelrenia
{
    public class WebImageCache {
        protected SemaphoreSlim _semaphore;
        private readonly ICache<string, CrossImage> _cache;
        private const string DefaultDefaultImageKey = "WebImageWorker:default-image";
        private int _maxConcurrentRequests;

        public WebImageCache(ICache<string, CrossImage> cache, int maxConcurrentRequests, CrossImage defaultImage) {
            _maxConcurrentRequests = maxConcurrentRequests;
            _cache = cache;

            _semaphore = new SemaphoreSlim(maxConcurrentRequests);

            if (defaultImage != null)
                AddDefaultImage(defaultImage);
        }

        public async Task<CrossImage> GetImageWithUrl(Uri url, CancellationToken ct, Func<CrossImage, CrossImage> postProcess)
		{
			var cacheKey = url.AbsoluteUri;

			var perhapsImage = _cache.Get(cacheKey);
			if (perhapsImage != null) {
				return perhapsImage;
			}

			// If cancellation comes while waiting, this throws without taking a slot. If it comes
			// after a slot is taken, the else branch releases the slot before throwing.
			await _semaphore.WaitAsync(ct);

			if (!ct.IsCancellationRequested) {
                CrossImage newImage;
                try {
                    // get the image async
                    var imageData = await ImageHelper.GetImageAtUrlAsync(url);
                    newImage = new CrossImage(imageData);
                } finally {
					// Releasing in finally keeps a failed download from permanently cutting
					// capacity, for example from 4 slots to 3.
					_semaphore.Release ();
                }

				if (newImage == null) {
					return null;
				}

				// The cache stores the post-processed image, so later cache hits skip postProcess.
				newImage = postProcess (newImage);
				_cache.Put (cacheKey, newImage);

				return newImage;
			} else {
				_semaphore.Release ();
				ct.ThrowIfCancellationRequested ();

				return null;
			}
        }

        public virtual void AddDefaultImage(CrossImage image) {
            AddDefaultImage(WebImageCache.DefaultDefaultImageKey, image);
        }

        public virtual void AddDefaultImage(string key, CrossImage image) {
            _cache.Put(key, image);
        }

        public virtual CrossImage GetDefaultImage() {
            return GetDefaultImage(WebImageCache.DefaultDefaultImageKey);
        }

        public CrossImage GetDefaultImage(string key) {
            return _cache.Get(key);
        }
    }
}
