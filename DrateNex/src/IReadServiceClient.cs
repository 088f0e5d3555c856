using xamarinvelrenia;

namespace DrateNex {
    /// <summary>
    /// Service-side hook for passing updated console values on.
    /// </summary>
    public interface IReadServiceClient : IServiceClient {
        /// <summary>
        /// Ondata changed for all listeners
        /// </summary>
        /// <param name="info">Info.</param>
        void OnValuesUpdated(Equipment.ConsoleBasicInfo info);
    }
}
