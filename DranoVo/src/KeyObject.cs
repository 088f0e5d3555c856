/*
 * Describes a single key event: the decoded key code, the raw code as received, and the pressed
 * and held times. Raw integers become KeyCodes through KeyCodes.GetKeyCode, both in the
 * four-argument constructor and in both SetCode overloads.
 */
using DranoVo;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net.NetworkInformation;

namespace DranoVo
{
    [JsonObject(MemberSerialization.OptIn)]
    public class KeyObject
    {

        [JsonProperty]
        public KeyCodes Code { get; set; }
        [JsonProperty]
        public long RawKeyCode { get; set; }
        [JsonProperty]
        public Int32 TimePressed { get; set; }
        [JsonProperty]
        public Int32 TimeHeld { get; set; }


	    public KeyObject()
	    {
		    Code = KeyCodes.NO_KEY;
		    RawKeyCode = 0;
		    TimePressed = 0;
		    TimeHeld = 0;
	    }

	    public KeyObject(int rawCode, long rawKey, int timePressed, int timeHeld)
	    {
		    Code = KeyCodes.GetKeyCode(rawCode);
		    RawKeyCode = rawKey;
		    TimePressed = timePressed;
		    TimeHeld = timeHeld;
	    }

	    public void SetCode(int rawCode)
	    {
		    Code = KeyCodes.GetKeyCode(rawCode);
	    }

	    public void SetCode(long rawCode)
	    {
		    // The cast keeps only the low 32 bits of the long, so codes above Int32.MaxValue reach
		    // GetKeyCode changed.
		    Code = KeyCodes.GetKeyCode((int)rawCode);
	    }

        public void WriteObject(MemoryStream stream)
        {
        
        }

        public void ReadObject(MemoryStream stream)
        {
        
        }

	    public override string ToString()
	    {
		    String strOut = "Key ";
		    strOut += "cooked " + Code.Name;
		    strOut += ", category " + Code.Category;
		    strOut += ", value " + Code.Key + "\n";
		    // The raw code prints in uppercase hex without a prefix; for example, 255 prints as
		    // FF.
		    strOut += "rawCode " + RawKeyCode.ToString("X") + "\n";
		    strOut += "timeHeld " + TimeHeld + "\n";
		    strOut += "timePressed " + TimePressed;
		    return strOut;
	    }
    
    }
  
}
