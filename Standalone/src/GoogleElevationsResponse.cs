/*
 * Classes shaped like the Elevation API JSON: a status and one result per requested location, each
 * with elevation, position and resolution.
 */
using xamarinvelrenia;
using System.Collections.Generic;

namespace Standalone
{
  public class GoogleElevationsResponse : BaseResponse {
    public List<Results> results { get; set;}
    public string status {get;set;}


    public class Results {
      public double elevation { get; set; }
      public Location location { get; set; }
      public double resolution { get; set; }

      public class Location {
        public double lat {get; set;}
        public double lng {get; set;}
      }
    }
  }
}
