using System.IO;
using Android.Content;

namespace DrateNex
{
    /**
	 * Helper methods for reading resources in the raw directory.
	 */
    public static class RawResourceReader
    {
        public static string ReadTextFileFromRawResource(
            Context context, int resourceId)
        {
            // Disposing the reader also closes the raw resource stream.
            using (var inputStream = new StreamReader(context.Resources.OpenRawResource(resourceId)))
            {
                return inputStream.ReadToEnd();
            }
        }
    }
}
