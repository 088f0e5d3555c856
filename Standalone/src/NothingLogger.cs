/*
 * A BleLogger that discards every message and error and reports the tag "Nothing".
 */
namespace Standalone
{
    using BleConnectionManager;

    public class NothingLogger: BleLogger {
        public void L (string tag, string message) {}

        public void LogError (ErrorCode error) {}

        public string Tag {
            get {
                return "Nothing";
            }
        }
    }
}
