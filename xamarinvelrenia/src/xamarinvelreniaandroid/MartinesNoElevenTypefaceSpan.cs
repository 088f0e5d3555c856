/*
 * A typeface span that puts a face from the app's font assets on the paint for both drawing and
 * measuring. It picks the face by the span's family name on every call.
 */
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Runtime;

namespace xamarinvelreniaandroid
{
public class MartinesNoElevenTypefaceSpan : TypefaceSpan {
	private  Context context;

	public MartinesNoElevenTypefaceSpan(Context context, string family):base(family) {
		this.context = context;
	}

	public override void UpdateDrawState(TextPaint paint) {
		ApplyCustomTypeFace(paint, FromName(this.context, Family));
	}

	public override void UpdateMeasureState(TextPaint paint) {
		ApplyCustomTypeFace(paint, FromName(this.context, Family));
	}

	private static void ApplyCustomTypeFace(Paint paint, Typeface tf) {
		paint.SetTypeface(tf);
	}

	private static Typeface FromName(Context context, string family) {
		// This is an exact, case-sensitive match. Every other family name gets the Regular face
		// from ProximaNova instead.
		if (family == "Martines No11")
		{

			return MartinesNoEleven.GetTypeface(context, MartinesNoEleven.REGULAR);
		}

		// currently works well with all of the proxima textviews
		return ProximaNova.GetTypeface(context, ProximaNova.Regular);
	}
}
}
