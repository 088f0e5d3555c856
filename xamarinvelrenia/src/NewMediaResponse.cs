/*
 * Deserialized audio clip record with its encoded formats, tags and playback url; code and message
 * are declared here directly because the class has no base type.
 */
namespace xamarinvelrenia
{
	using System.Collections.Generic;
    using Android.Runtime;

    [Preserve(AllMembers = true)]
	public class NewMediaResponse
	{
		public class Formats
		{
			public int file_size{ get;set;} 
			public string mime_type{ get;set;} 
			public string name{ get;set;} 
			public string short_code{ get;set;} 
			public string template_id{ get;set;} 
			public string url{ get;set;} 
		}
		public string code{ get;set;} 
		public string message{ get;set;} 
		public string id{ get;set;} 
		public bool available{ get;set;} 
		public List<Formats> formats{ get;set;} 
		public string mime_type{ get;set;} 
		public bool reencoded{ get;set;} 
		public List<string> tags{ get;set;} 
		public string title{ get;set;} 
		public string url{ get;set;} 
	}
}
