
/*
 * A logger that discards every message and error and reports a fixed tag.
 */
namespace BleConnectionManager
{
	public class NopeLogger : BleLogger
	{
		public NopeLogger()
		{}

        public string Tag { get { return "Nothing"; } }

        public void L(string tag, string message)
        {
            
        }

        public void LogError(ErrorCode error)
        {

        }
    }
}
