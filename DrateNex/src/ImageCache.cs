/*
 * Holds bitmaps by string key in an LRUCache and can recycle them all at once.
 */
using Android.Graphics;

namespace DrateNex
{
	public class ImageCache
	{
		LRUCache<string, Bitmap> _memoryCache;

		public ImageCache(int cacheSize)
		{
			_memoryCache = new LRUCache<string, Bitmap>(cacheSize);
		}

		public void AddBitmapToMemoryCache(string key, Bitmap bitmap)
		{
			// An existing key keeps its first bitmap; later adds for that key are ignored.
			if (!_memoryCache.ContainsKey(key))
			{
				_memoryCache.Add(key, bitmap);
			}
		}

		public Bitmap GetBitmapFromMemCache(string key)
		{
			// A missing key yields null.
			Bitmap wasThere;
			_memoryCache.TryGetValue(key, out wasThere);
			return wasThere;
		}

		public bool ContainsBitmapForKey(string key)
		{
			return _memoryCache.ContainsKey(key);
		}

		public void EraseCache()
		{
			// Every cached bitmap is recycled before clearing, so bitmaps handed out earlier
			// become unusable.
			foreach (var kvp in _memoryCache)
			{
				kvp.Value.Recycle();
			}
			_memoryCache.Clear();
		}
	}
}
