using System.Collections.Generic;

namespace xamarinvelrenia
{
    /// <summary>
    /// Contains a weight response, with each item in the WeightRange depicting a weight that was logged,
    /// the time it was logged and other information.
    /// </summary>
    public class WeightRangeResponse : FenrevioResponse
    {
        /// <summary>
        /// A range of weights the user has logged
        /// </summary>
        public List<WeightItem> range { get; set; }
    }
}
