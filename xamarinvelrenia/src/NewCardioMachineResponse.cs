/*
 * Cardio machine record as deserialized from the cardio machine request, with nested brand
 * details; property names use the service's snake_case field names.
 */
namespace xamarinvelrenia
{
    using Android.Runtime;
    public class NewCardioMachineResponse : BaseResponse
    {
        public class Brand
        {
            public string id { get; set; }
            public string name { get; set; }
            public string description { get; set; }

            public string[] equipment_types { get; set; }
        }
        
        public string id { get; set; }
        public string name { get; set; }
        public string model_number { get; set; }
        public int model_version { get; set; }
        public string console_id { get; set; }
        public string manufacture_date { get; set; }
        public string user_manual { get; set; }
        public string image { get; set; }
        public Brand brand { get; set; }
    }
}
