/*
 * Builds a made-up band file for the requested type and copies the asked-for slice of it behind a
 * reply header. It splits the result into packets with MessageSizeManager and passes those packets
 * through each response mod in turn. Only day and hour files get records; every other type is a
 * 44-byte header alone.
 */
using System;
using System.Linq;

namespace BleConnectionManager
{
    /// <summary>
    /// Builds the band's reply to a file read for BleConnectionWearableTest: the requested bytes of
    /// a made-up file, behind the 9-byte reply header, split into packets as the band sends them,
    /// with the parameters' changes applied. Day and hour files hold a week of days and a day of
    /// hours whose totals add up; other files hold only their header.
    /// </summary>
    public static class TestResponsePacketProducer
    {
        /// <summary>
        /// These are byte sizes. MockFile places the records directly after the header.
        /// </summary>
        private const int HeaderSize = 44;
        private const int DayRecordSize = 33;
        private const int HourRecordSize = 22;

        public static byte[][] GetResponsePackets(CommTestParameters parameters)
        {
            var file = MockFile(parameters.FileType);
            // Nine header bytes come first, then exactly Length bytes of file, whatever size the
            // file is.
            var payload = new byte[9 + parameters.Length];
            payload[0] = 0x02;
            payload[1] = 0x02;
            payload[2] = 0x02;
            payload[3] = 0x06;
            payload[4] = (byte)parameters.FileType;
            // Bytes 5 to 8 hold the start position low byte first, so a start of 300 gives 0x2C,
            // 0x01, 0, 0.
            for (int i = 0; i < 4; i++)
            {
                payload[5 + i] = (byte)(parameters.StartPosition >> (8 * i));
            }
            for (int i = 0; i < parameters.Length; i++)
            {
                int at = parameters.StartPosition + i;
                // Bytes past the end of the file read as zero, so a request beyond the file still
                // gets a reply of full length.
                payload[9 + i] = at < file.Length ? file[at] : (byte)0;
            }

            var manager = new MessageSizeManager();
            manager.SetMessage(payload);
            // ToArray walks the range in order, so GetNextMessage is called once for each packet
            // that GetNumberOfMessages reports.
            byte[][] packets = Enumerable.Range(0, manager.GetNumberOfMessages()).Select(i => manager.GetNextMessage()).ToArray();
            foreach (var mod in parameters.ResponseMods)
            {
                // Mods run in the order they were added, and each one sees the output of the one
                // before.
                packets = mod.ModifyResponse(packets);
            }
            return packets;
        }

        private static byte[] MockFile(WearableIndex.FileType type)
        {
            var today = DateTime.Today;
            // Seven day records, 24 hour records, or none for any other type.
            int records = type == WearableIndex.FileType.DAY ? 7 : type == WearableIndex.FileType.HOUR ? 24 : 0;
            int recordSize = type == WearableIndex.FileType.DAY ? DayRecordSize : HourRecordSize;
            var file = new byte[HeaderSize + records * recordSize];

            var name = type.ToString();
            // The type name, cut to 24 bytes, fills the name field.
            for (int i = 0; i < name.Length && i < 24; i++)
            {
                file[i] = (byte)name[i];
            }
            // Created (25-31) and modified (32-38): hour, minute, second, day, month, year.
            for (int at = 25; at <= 32; at += 7)
            {
                // The minute and second bytes stay zero, so both times read 08:00:00 today.
                file[at] = 8;
                file[at + 3] = (byte)today.Day;
                file[at + 4] = (byte)today.Month;
                SetBigEndian(file, at + 5, 2, today.Year);
            }
            file[39] = 1;
            // Bytes 40 to 43 hold the length of the whole file: 44 + 7 × 33 = 275 for a day file,
            // or 44 + 24 × 22 = 572 for an hour file.
            SetBigEndian(file, 40, 4, file.Length);

            for (int r = 0; r < records; r++)
            {
                int at = HeaderSize + r * recordSize;
                // Day values take 3 bytes and hour values 2. A day record is 2 date bytes + 10 × 3
                // + 1 = 33 bytes, and an hour record is 1 + 10 × 2 + 1 = 22 bytes, which match the
                // record sizes.
                int size = type == WearableIndex.FileType.DAY ? 3 : 2;
                if (type == WearableIndex.FileType.DAY)
                {
                    // Record r is r days before today, so record 0 is today.
                    var date = today.AddDays(-r);
                    file[at++] = (byte)date.Month;
                    file[at++] = (byte)date.Day;
                }
                else
                {
                    file[at++] = (byte)r;
                }
                int walk = 100 + r, run = 50 + r, cycle = 10, other = 5;
                // The third value is the sum of the four after it; for r = 0 that is 165 = 100 +
                // 50 + 10 + 5.
                int[] totals = { 20 * r, 150 + r, walk + run + cycle + other, walk, run, cycle, other, 2 * (walk + run), walk, 2 * run };
                foreach (var value in totals)
                {
                    SetBigEndian(file, at, size, value);
                    at += size;
                }
                file[at] = 70;
            }
            return file;
        }

        /// <summary>
        /// Writes the low length bytes of value, most significant first, so 275 in 2 bytes gives
        /// 0x01, 0x13. Any higher bytes are dropped.
        /// </summary>
        private static void SetBigEndian(byte[] bytes, int index, int length, int value)
        {
            for (int i = 0; i < length; i++)
            {
                bytes[index + i] = (byte)(value >> (8 * (length - 1 - i)));
            }
        }
    }
}
