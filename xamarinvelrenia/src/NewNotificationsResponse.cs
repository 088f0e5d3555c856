/*
 * One notification entry, with a numeric creation time and the MetaData for its related items.
 */
using Android.Runtime;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
	public class NewNotificationsResponse
	{
		public string id {get;set;}
		public string description {get;set;}
		public string type {get;set;}
		public bool viewed {get;set;}
		public long created {get;set;}
		public MetaData meta {get;set;}
	}
}
