/*
 * Loads every custom font once in Init and keeps them in a static dictionary keyed by the Type
 * enum, which GetCustomTypeface and the GetTypeface extension read. Each raw font resource is
 * first copied to a file under the cache directory, because Typeface.CreateFromFile needs a path.
 */
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Widget;

namespace DrateNex
{
	public static class IfitTypeface
	{
		private static readonly Dictionary<Type, Typeface> typefaces = new Dictionary<Type, Typeface>();
		public enum Type
		{
			ProximaRegular,
			ProximaBold,
			ProximaExtraBold,
			ProximaLightItalic,
			RobotoRegular, 
			ProximaSemibold,
			ProximaBlack,
			ProximaThin,
			ProximaLight,
			GeorgiaRegular,
			Martines
		}
		
		static Context _context;
		
		/// <summary>
		/// Must run before any view asks for a font; GetCustomTypeface throws KeyNotFoundException
		/// for a type not loaded here.
		/// </summary>
		public static void Init(Context context)
		{
			_context = context;
			CreateFromResource (_context, Type.ProximaRegular, Resource.Raw.proxima_regular);
			CreateFromResource (_context, Type.ProximaBold, Resource.Raw.proxima_bold);
			CreateFromResource (_context, Type.ProximaExtraBold, Resource.Raw.proxima_extra_bold);
			CreateFromResource (_context, Type.ProximaLightItalic, Resource.Raw.proxima_light_italic);
			CreateFromResource (_context, Type.RobotoRegular, Resource.Raw.roboto_regular);
			CreateFromResource (_context, Type.ProximaSemibold, Resource.Raw.proxima_semibold);
			CreateFromResource (_context, Type.ProximaBlack, Resource.Raw.proxima_black);
			CreateFromResource (_context, Type.ProximaThin, Resource.Raw.proxima_thin);
			CreateFromResource (_context, Type.ProximaLight, Resource.Raw.proxima_light);
			CreateFromResource (_context, Type.GeorgiaRegular, Resource.Raw.georgia_regular);
			CreateFromResource (_context, Type.Martines, Resource.Raw.martines);
		}
		
		static Typeface CreateFromResource (Context context, Type type, int rawRes)
		{
			var dirPath = context.CacheDir + "/tmp/";
			// For example, Type.ProximaBold gives "<cache dir>/tmp/ProximaBold.raw"; the enum name
			// keeps each font's file distinct.
			var path = dirPath + type + ".raw";

			// A file left in the cache by an earlier run is reused without copying, and a type
			// already in the dictionary also skips the copy.
			if (!File.Exists (path) && !typefaces.ContainsKey (type)) 
			{
				using (var input = context.Resources.OpenRawResource (rawRes)) 
				{
					if (!Directory.Exists (dirPath))
					{
						Directory.CreateDirectory (dirPath);
					}
					using (var output = File.Create (path)) 
					{
						input.CopyTo (output);
					}
				}
			}

			// If the typeface has already been added return it
			if (typefaces.ContainsKey (type))
			{
				// Repeated Init calls return the typeface created earlier instead of loading the
				// file again.
				return typefaces[type];
			}

			var typeface = Typeface.CreateFromFile (path);
			typefaces [type] = typeface;
			return typeface;
		}
		
		public static Typeface GetCustomTypeface(Type type)
		{
			return typefaces[type];
		}
	}
	
	public static class TypeFaceExtensions
	{
		public static Typeface GetTypeface(this IfitTypeface.Type ifitTypeFace)
		{
			return IfitTypeface.GetCustomTypeface(ifitTypeFace);
		}
	}
}
