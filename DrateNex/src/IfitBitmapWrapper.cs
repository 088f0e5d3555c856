/*
 * Pairs a decoded bitmap with a name; the downloader stores the answering URL there.
 */
using Android.Graphics;

namespace DrateNex
{
	public class IfitBitmapWrapper
	{
		public Bitmap Bitmap { get; set; }

		public string Name { get; set; }

		public static IfitBitmapWrapper NewInstance(Bitmap bitmap, string name)
		{
			return new IfitBitmapWrapper { Bitmap = bitmap, Name = name };
		}
	}
}
