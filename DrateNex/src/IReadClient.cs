using xamarinvelrenia;

namespace DrateNex {
    /// <summary>
    /// Client-side receiver of console read data.
    /// </summary>
    public interface IReadClient : IClient {
        /// <summary>
        /// Shows one second updates on the console.
        /// </summary>
        /// <param name="info">Info.</param>
		void OnReadDataReceived(Equipment.ConsoleBasicInfo info);
    }
}
