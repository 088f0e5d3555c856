/*
 * Wraps an Android SpannableStringBuilder, with implicit conversions both ways. It also builds
 * styled text by appending segments, each with its own color, size and font and an optional space
 * after it.
 */
using System;
using Android.Text;
using Android.Text.Style;
using System.Collections.Generic;
using Android.Graphics;
using Android.Content;

namespace xamarinvelrenia
{
	public class CrossAttributedString
	{
		public SpannableStringBuilder attrStr;

		public CrossAttributedString(SpannableStringBuilder str)
		{
			attrStr = str;
		}

		/// <summary>
		/// This reads a field of crossStr, so converting a null wrapper throws
		/// NullReferenceException.
		/// </summary>
		public static implicit operator SpannableStringBuilder(CrossAttributedString crossStr)
		{
			return crossStr.attrStr;
		}

		public static implicit operator CrossAttributedString(SpannableStringBuilder str)
		{
			return new CrossAttributedString (str);
		}

		public static SpannableStringBuilder FormatMyListOfStrings(List<StringWithDifferentFonts> myList, Context context = null)
		{
			var result = new SpannableStringBuilder("");

			foreach (var item in myList)
			{
				// Each span covers the whole segment and is exclusive at both ends. Size is
				// rounded by Math.Round, so 14.5 becomes 14 and 15.5 becomes 16, and it is
				// measured in density-independent pixels.
				SpannableString segment = new SpannableString(item.stringSegment);

				// Deal with String with different colors
				segment.SetSpan(new ForegroundColorSpan(CrossColor.FromHex(item.stringSegmentColor)), 0, item.stringSegment.Length, SpanTypes.ExclusiveExclusive);

				// Deal with String with different sizes
				segment.SetSpan(new AbsoluteSizeSpan((int)Math.Round(item.stringSegmentSize), true), 0, item.stringSegment.Length, SpanTypes.ExclusiveExclusive);

				segment.SetSpan(new xamarinvelreniaandroid.ProximaTypefaceSpan(context, item.stringSegmentFont), 0, item.stringSegment.Length, SpanTypes.ExclusiveExclusive);


				// Deal with padding between strings
				result.Append(segment);

				// The space carries no spans, so it keeps the builder's default style.
				if(item.spaceInfrontOfStringSegment)
				{
					result.Append (new SpannableString (" "));
				}
			}
			return result;
		}
	}
}
