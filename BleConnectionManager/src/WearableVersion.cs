
/*
 * Holds three version strings and renders them as a Markdown list under a heading; a null field
 * prints as empty text.
 */
namespace BleConnectionManager
{
	/// <summary>
	/// Class to hold wearable semantic version
	/// </summary>

	public class WearableVersion : WearableBaseData
	{
		public string csemLibraryVersion;
		public string iconLibraryVersion;
		public string act2ReleaseVersion;

		public WearableVersion() { }

        public override string Markdown()
        {
            return $"## Version Results\n\n* CSEM: {csemLibraryVersion}\n* ICON: {iconLibraryVersion}\n* Release:{act2ReleaseVersion}";
        }
    }

}
