using System;

namespace BleConnectionManager
{
    /// <summary>
    /// Logger that writes to the console output under its tag.
    /// </summary>
    public class ConsoleLogger : BleLogger
    {
        public ConsoleLogger(string tag)
        {
            Tag = tag;
        }

        public string Tag { get; private set; }

        public void L(string tag, string message)
        {
            Console.WriteLine("{0}: {1}", tag, message);
        }

        public void LogError(ErrorCode error)
        {
            Console.WriteLine("{0}: error {1}", Tag, error);
        }
    }
}
