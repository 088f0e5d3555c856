/*
 * Holds one Android Color and converts between it, packed ARGB ints and the CrossColor wrapper
 * through implicit operators. Constructors and FromRGB/FromRGBA fill the Color. The static palette
 * properties build a new instance on every read, so changing a returned instance never changes the
 * palette. Equals compares packed ARGB values, so two wrappers built from the same components are
 * equal.
 */
using Android.Graphics;

namespace xamarinvelrenia
{
	public class CrossColor
	{
		public Color Color { get; set;}

		/// <summary>
		/// Colors built from three components are fully opaque; the four-argument form takes alpha
		/// last.
		/// </summary>
		public CrossColor (int red, int green, int blue)
		{
			CreateColor (red, green, blue);
		}

		public CrossColor (int red, int green, int blue, int alpha)
		{
			CreateColor (red, green, blue, alpha);
		}

		public static CrossColor FromRGB (int red, int green, int blue)
		{
			return new CrossColor (red, green, blue);
		}

		public static CrossColor FromRGBA (int red, int green, int blue, int alpha)
		{
			return new CrossColor (red, green, blue, alpha);
		}

		public static CrossColor White {
			get {
				return FromRGB (255, 255, 255);
			}
		}

		/// <summary>
		/// Fully transparent, because alpha is zero as well as the color channels.
		/// </summary>
		public static CrossColor Clear {
			get {
				return FromRGBA (0, 0, 0, 0);
			}
		}
			
		private void CreateColor (CrossColor color)
		{	
			Color = color.Color;
		}

		private void CreateColor (int red, int green, int blue)
		{
			this.Color = new Color(red, green, blue);
		}

		private void CreateColor (int red, int green, int blue, int alpha)
		{
			this.Color = new Color (red, green, blue, alpha);
		}

		/// <summary>
		/// argb packs alpha in the top byte, then red, green and blue, so 0xFF0000FF is opaque
		/// blue.
		/// </summary>
		public CrossColor (int argb)
		{
			Color = new Color (argb);
		}

		public static implicit operator int (CrossColor c)
		{
			// Yields the packed ARGB int, so a CrossColor can be passed straight to Android calls
			// such as SetTextColor or SetBackgroundColor.
			return (int) c.Color;
		}

		public static implicit operator Color (CrossColor c)
		{
			return (Color) c.Color;
		}

		/// <summary>
		/// Goes through ToArgb, so the new wrapper holds an equal Color.
		/// </summary>
		public static implicit operator CrossColor (Color c) {
			return new CrossColor (c.ToArgb ());
		}

		public static implicit operator CrossColor (int argb) {
			return new CrossColor (argb);

		}

		public static CrossColor Named141414 {
			get {
				return FromRGB (20, 20, 20);
			}
		}

		public static CrossColor Named1E1E1E {
			get {
				
				return FromRGB (30, 30, 30);
			}
		}


		public static CrossColor Named282828 {
			get {

				return FromRGB (40, 40, 40);
			}
		}

		public static CrossColor Named424242 {
			get {

				return FromRGB (66, 66, 66);
			}
		}

		public static CrossColor Named747474 {
			get {

				return FromRGB (116, 116, 116);
			}
		}

		public static CrossColor Named888888 {
			get {

				return FromRGB(136, 136, 136);
			}
		}

		public static CrossColor Named929292 {
			get {

				return FromRGB (146, 146, 146);
			}
		}

		public static CrossColor Named999999 {
			get {

				return FromRGB (153, 153, 153);
			}
		}

		public static CrossColor NamedCECECE {
			get {

				return FromRGB (206, 206, 206);
			}
		}

		public static CrossColor Named99CCFF {
			get {

				return FromRGB (153, 204, 0);
			}
		}

		public static CrossColor Named33CCFF {
			get {

				return FromRGB (51, 204, 255);
			}
		}

		public static CrossColor NamedEBEBEB {
			get {

				return FromRGB(235, 235, 235);
			}
		}

		public static CrossColor Purple {
			get {

				return FromRGB(153, 0, 102);
			}
		}

		public static CrossColor LightPurple {
			get {

				return FromRGB(204, 127, 178);
			}
		}

		public static CrossColor Pink {
			get {

				return FromRGB(255, 0, 102);
			}
		}

		public static CrossColor LightPink {
			get {

				return FromRGB(255, 127, 178);
			}
		}

		public static CrossColor Blue {
			get {

				return FromRGB(0, 150, 214);
			}
		}

		public static CrossColor MediumBlue {
			get {

				return FromRGB(51, 204, 255);
			}
		}

		public static CrossColor LightBlue {
			get {

				return FromRGB(153, 229, 255);
			}
		}

		public static CrossColor Green {
			get {

				return FromRGB(153, 204, 0);
			}
		}

		public static CrossColor LightGreen {
			get {

				return FromRGB(204, 229, 127);
			}
		}

		public static CrossColor Red {
			get {

				return FromRGB(222, 8, 15);
			}
		}

		public static CrossColor TableTextColor {
			get {

				return FromRGB(90, 90, 90);
			}
		}

		/// <summary>
		/// These aliases return new instances of the named palette entries, not shared objects.
		/// </summary>
		public static CrossColor TableSubTextColor {
			get {

				return Named888888;
			}
		}

		public static CrossColor TableDefaultBackgroundColor {
			get {

				return NamedEBEBEB;
			}
		}

		public static CrossColor DividerDefaultColor {
			get {

				return FromRGB(211, 211, 211);
			}
		}

		/// <summary>
		/// Reads only the low 24 bits and always gives an opaque color: 0x3366CC gives red 51,
		/// green 102, blue 204, and any top byte is ignored. It returns an Android Color, not a
		/// CrossColor.
		/// </summary>
		public static Color FromHex (int hexValue)
		{
			return Color.Rgb ((hexValue & 0xFF0000) >> 16, (hexValue & 0xFF00) >> 8, (hexValue & 0xFF));
		}



		public override bool Equals (object obj)
		{
			var other = obj as CrossColor;
			// A null argument, or one that is not a CrossColor, gives false.
			return other != null && other.Color.ToArgb() == this.Color.ToArgb();
		}
	}
}
