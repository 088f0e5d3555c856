/*
 * Loads the single regular face from the app's font assets on first use and caches it.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace xamarinvelreniaandroid
{
public class MartinesNoEleven {
	public const int REGULAR = 0;

	private static Typeface _regular;

	public static Typeface GetTypeface(Context context) 
	{ 
		return GetTypeface(context, REGULAR);
	}

	public static Typeface GetTypeface(Context context, int typeface) 
	{
		switch (typeface) 
		{
			case REGULAR:
				if (_regular == null) 
				{
					_regular = Typeface.CreateFromAsset(context.Assets, "fonts/Martines-No-11.otf");
				}
				return _regular;
			// Any unknown code goes through the one-argument overload, which asks for REGULAR, so
			// it returns the cached regular face without looping.
			default:
				return GetTypeface(context);
		}
	}
}
}
