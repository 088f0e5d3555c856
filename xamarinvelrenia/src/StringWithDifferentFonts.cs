/*
 * Holds one text segment together with its font name, size, color and whether a space precedes it.
 */
namespace xamarinvelrenia
{
	public class StringWithDifferentFonts
	{
		public StringWithDifferentFonts(string s, string font, float size, bool spaceInFront, int color)
		{
			this.stringSegment = s;
			this.stringSegmentFont = font;
			this.stringSegmentSize = size;
			this.spaceInfrontOfStringSegment = spaceInFront;
			this.stringSegmentColor = color;
		}

		public string stringSegment { get; set; }

		public string stringSegmentFont { get; set; }

		public float stringSegmentSize { get; set; }

		public bool spaceInfrontOfStringSegment { get; set; }

		public int stringSegmentColor { get; set; }
		/// <summary>
		/// Throws NullReferenceException when stringSegment is null.
		/// </summary>
		public int stringLength { 
			get {
				return this.stringSegment.Length;
			} 
		}
	}
}
