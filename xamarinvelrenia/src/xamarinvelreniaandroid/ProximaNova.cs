/*
 * Maps fourteen integer style codes to font files in the app's assets and caches each loaded
 * Typeface in its own static field. A face is created on the first request for its style and
 * reused afterward by every caller. The context is only used for its assets when a style is first
 * loaded. Unknown codes fall back to the Light style.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace xamarinvelreniaandroid
{
public class ProximaNova {
	/// <summary>
	/// Style codes accepted by GetTypeface. Their values only need to be distinct, since each one
	/// is matched by its own switch case.
	/// </summary>
	public const int Black = 0;
	public const int BlackItalic = 1;
	public const int Bold = 2;
	public const int BoldItalic = 3;
	public const int Extrabold = 4;
	public const int ExtraboldItalic = 5;
	public const int Light = 6;
	public const int LightItalic = 7;
	public const int Regular = 8;
	public const int RegularItalic = 9;
	public const int Semibold = 10;
	public const int SemiboldItalic = 11;
	public const int Thin = 12;
	public const int ThinItalic = 13;

	/// <summary>
	/// One cache slot per style, null until that style is first requested. Because the fields are
	/// static, the cached faces outlive any single Context.
	/// </summary>
	private static Typeface _black;
	private static Typeface _blackItalic;
	private static Typeface _bold;
	private static Typeface _boldItalic;
	private static Typeface _extrabold;
	private static Typeface _extraboldItalic;
	private static Typeface _light;
	private static Typeface _lightItalic;
	private static Typeface _regular;
	private static Typeface _regularItalic;
	private static Typeface _semibold;
	private static Typeface _semiboldItalic;
	private static Typeface _thin;
	private static Typeface _thinItalic;

	/// <summary>
	/// The default style is Light, not Regular.
	/// </summary>
	public static Typeface GetTypeface(Context context) 
	{ 
		return GetTypeface(context, Light);
	}

	public static Typeface GetTypeface(Context context, int typeface) 
	{
		switch (typeface) 
		{
			case Black:

				// The null check plus assignment makes loading lazy: the first call for Black
				// reads the file, and later calls go straight to the return.
				if (_black == null) 
				{
					_black = Typeface.CreateFromAsset(context.Assets, "fonts/Proxima-Nova-Black.otf");
				}
				return _black;
			case BlackItalic:

				if (_blackItalic == null) 
				{
					_blackItalic = Typeface.CreateFromAsset(context.Assets, "fonts/Proxima-Nova-Black-Italic.otf");

				}
				return _blackItalic;
			case Bold:

				if (_bold == null) 
				{
					_bold = Typeface.CreateFromAsset(context.Assets, "fonts/Proxima-Nova-Bold.otf");

				}
				return _bold;
			case BoldItalic:

				if (_boldItalic == null) 
				{
					_boldItalic = Typeface.CreateFromAsset(context.Assets, "fonts/Proxima-Nova-Bold-Italic.otf");

				}
				return _boldItalic;
			case Extrabold:

				if (_extrabold == null) 
				{
					_extrabold = Typeface.CreateFromAsset(context.Assets, "fonts/Proxima-Nova-Extrabold.otf");

				}
				return _extrabold;
			case ExtraboldItalic:

				if (_extraboldItalic == null) 
				{
					_extraboldItalic = Typeface.CreateFromAsset(context.Assets, "fonts/Proxima-Nova-Extrabold-Italic.otf");

				}
				return _extraboldItalic;
			case Light:

				if (_light == null) 
				{
					_light = Typeface.CreateFromAsset(context.Assets, "fonts/Proxima-Nova-Light.otf");

				}
				return _light;
			case LightItalic:

				if (_lightItalic == null) 
				{
					_lightItalic = Typeface.CreateFromAsset(context.Assets, "fonts/Proxima-Nova-Light-Italic.otf");

				}
				return _lightItalic;
			case Regular:

				// Regular is also the face both span classes fall back to when a family name
				// doesn't match.
				if (_regular == null) {
					_regular = Typeface.CreateFromAsset(context.Assets, "fonts/Proxima-Nova-Regular.otf");

				}
				return _regular;
			case RegularItalic:

				if (_regularItalic == null) 
				{
					_regularItalic = Typeface.CreateFromAsset(context.Assets, "fonts/Proxima-Nova-Regular-Italic.otf");

				}
				return _regularItalic;
			case Semibold:

				if (_semibold == null) 
				{
					_semibold = Typeface.CreateFromAsset(context.Assets, "fonts/Proxima-Nova-Semibold.otf");

				}
				return _semibold;
			case SemiboldItalic:

				if ( _semiboldItalic == null) 
				{
					 _semiboldItalic = Typeface.CreateFromAsset(context.Assets, "fonts/Proxima-Nova-Semibold-Italic.otf");

				}
				return _semiboldItalic;
			case Thin:


				if ( _thin == null) 
				{
					_thin = Typeface.CreateFromAsset(context.Assets, "fonts/Proxima-Nova-Thin.otf");

				}
				return _thin;
			case ThinItalic:


				if ( _thinItalic == null) {
					_thinItalic = Typeface.CreateFromAsset(context.Assets, "fonts/Proxima-Nova-Thin-Italic.otf");

				}
				return _thinItalic;
			// Any other code, for example 99, goes through the one-argument overload to Light. The
			// recursion ends there because Light has its own case.
			default:
				return GetTypeface(context);
		}
	}
}
}
