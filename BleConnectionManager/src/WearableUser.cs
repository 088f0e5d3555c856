
/*
 * Plain user-profile record of public fields, with two text forms: a one-line summary and a
 * Markdown list.
 */
namespace BleConnectionManager
{
    /// <summary>
    /// Class to hold wearable user profile
    /// </summary>
    public class WearableUser : WearableBaseData
    {
        public int strideCm;
        public int weightKgTenths;
        public int heightCm;
        public bool isMale;
        public int age;
        public int restingRmr;

        public WearableUser() { } 

        public string FormattedString()
        {
            return string.Format("strideCm(unused):{0} weightKgTenths:{1} heightCm:{2} isMale:{3} age:{4}", this.strideCm, this.weightKgTenths, this.heightCm, this.isMale, this.age);
        }

        public override string Markdown()
        {
            // Weight is stored in tenths of a kilogram and shown with one decimal, so 725 prints
            // as 72.5.
            return $"## User Results\n\n* Stride cm: {strideCm}\n* Weight Kg: {string.Format("{0:N1}", this.weightKgTenths / 10.0)}\n* Height cm: {heightCm}\n* Is Male: {this.isMale}\n* Age: {age}\n* RMR: {restingRmr}";
        }
    }
}
