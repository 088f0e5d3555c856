/*
 * Holds one participant's status in a challenge: identity and display fields plus workout metrics.
 * Both constructors set the string fields to empty and imageResource to zero, so those fields
 * start non-null; the second constructor also sets username.
 */
namespace xamarinvelrenia
{
    using Android.Runtime;

    /// <summary>
    /// Keeps every member through the Xamarin linker, because the properties are set by reflection
    /// during deserialization.
    /// </summary>
    [Preserve(AllMembers=true)]
	public class NewChallengeStatusResponse : BaseResponse
	{
		public string id{ get;set;} 
		public string username{ get;set;} 
		public string challenge_id{ get;set;} 
		public string user_id{ get;set;} 
		public string workout_id{ get;set;} 
		public string firstname{ get;set;} 
		public string lastname{ get;set;} 
		public string image_url{ get;set;} 
		public int time{ get;set;} 
		public int bpm{ get;set;} 
		public double meters{ get;set;} 
		public double mps{ get;set;} 
		public double calories{ get;set;} 
		public double incline{ get;set;} 
		public double resistance{ get;set;} 
		public double elevation{ get;set;} 
		public double lat{ get;set;} 
		public double lng{ get;set;} 
		/// <summary>
		/// Not part of the metrics; ChallengeStatusBody.Create does not copy it.
		/// </summary>
		public int imageResource{ get;set;} 


		private void InitializeStrings() {
			id = "";
			username = "";
			challenge_id = ""; 
			user_id = ""; 
			workout_id = ""; 
			firstname = ""; 
			lastname = ""; 
			image_url = ""; 
			imageResource = 0;
		}

        
        public NewChallengeStatusResponse ()
		{
			InitializeStrings ();
		}

		public NewChallengeStatusResponse (string username)
		{
			InitializeStrings ();
			this.username = username;
		}
	}


}
