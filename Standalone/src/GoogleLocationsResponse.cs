/*
 * Classes shaped like the Geocoding API JSON: a status and results. Each result has address
 * components, a formatted address, a geometry with location and location type, and result types.
 */
using xamarinvelrenia;
using System.Collections.Generic;

namespace Standalone
{
  public class GoogleLocationsResponse : BaseResponse {
    public string status {get; set;}
    public List<Results> results {get; set;}

    public class Results {
      public List<Address_Components> address_components {get;set;}
      public string formatted_address {get;set;}
      public Geometry geometry {get;set;}
      public List<string> types {get; set;}

      public class Geometry {
        public string location_type {get; set;}
        public Location location {get; set;}

        public class Location {
          public double lat {get; set;}
          public double lng {get; set;}
        }

      }

      public class Address_Components {
        public string long_name {get; set;}
        public string short_name {get; set;}
        public List<string> types {get; set;}
      }
    }
  }
}
