/*
 * A typeface span that maps a few family names to cached faces from ProximaNova and applies the
 * chosen face to the paint for both measuring and drawing.
 */
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Runtime;

namespace xamarinvelreniaandroid
{
public class ProximaTypefaceSpan : TypefaceSpan {
	private  Context context;

	public ProximaTypefaceSpan(Context context, string family):base(family) {
		this.context = context;
	}

	/// <summary>
	/// Drawing and measuring apply the same face, so text is laid out with the same widths it is
	/// later drawn with.
	/// </summary>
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
		// Only these four names match, and only exactly. "ProximaNova-Black", for instance, falls
		// through to Regular, not Black.
		switch (family) {
			case "ProximaNova-Bold":

				return ProximaNova.GetTypeface(context, ProximaNova.Bold);
			case "ProximaNova-Light":

				return ProximaNova.GetTypeface(context, ProximaNova.Light);
			case "ProximaNova-Thin":

				return ProximaNova.GetTypeface(context, ProximaNova.Thin);
			case "ProximaNova-Semibold":

				return ProximaNova.GetTypeface(context, ProximaNova.Semibold);
		}
		// then all other default cases
		return ProximaNova.GetTypeface(context, ProximaNova.Regular);
	}
}
}
