using System.Collections.Generic;

namespace BleConnectionManager
{
    /// <summary>
    /// The band's reminder messages. Length is the size of the file they make: per message the day
    /// mask, hour, minute, the text and two end bytes.
    /// </summary>
    public class WearableMessages : WearableBaseData
    {
        public List<Message> Messages { get; } = new List<Message>();

        public int Length
        {
            get
            {
                int length = 0;
                foreach (var message in Messages)
                {
                    length += 3 + (message.Text ?? "").Length + 2;
                }
                return length;
            }
        }

        public void AddMessage(Message message)
        {
            Messages.Add(message);
        }

        public class Message
        {
            public byte DayMask;
            public int Hour;
            public int Minute;
            public string Text;
        }
    }
}
