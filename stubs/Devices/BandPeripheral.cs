// Stand-in for a fitness band: the shared FitPro Bluetooth module over a small file store. A read request
// [02 02 02 06 file start(4, little-endian) length] is answered with its first 9 bytes and the file's bytes from
// start; a write request [02 01 02 0B file start(4) length] + data stores the data at start and is answered with its
// first 10 bytes. Every file has a 44-byte header (name, created and modified dates, version, size, big-endian as the
// band keeps them); the index file (slot 0) lists each file's slot and type. It starts with an unset clock (2016-01-01), a user, a goal,
// current totals, versions and a week of daily totals.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SimulatedDevices
{
    public class BandPeripheral : FitProPeripheral
    {
        public const int HeaderSize = 44;

        // File types as the band's index names them; each file sits in the slot of its type's number.
        public const int Version = 1, SystemSettings = 2, Time = 3, User = 4, Goal = 5, CurrentTotals = 6,
            OffsetTotals = 7, Messages = 8, Popup = 9, Day = 11;

        readonly Dictionary<int, byte[]> files = new Dictionary<int, byte[]>();

        public BandPeripheral(string address, string name = "Vue 4321", ushort pairKey = 0x4321) : base(address, name, pairKey, 0x0401)
        {
            var now = DateTime.Now;
            Put(Version, Encoding.ASCII.GetBytes("csem-1.0\0icon-2.0\0act2-3.0\0"));
            Put(SystemSettings, new byte[16]);
            // The clock is unset until the app writes the time.
            Put(Time, new byte[] { 16, 1, 1, 0, 0, 0 });
            Put(User, new byte[] { 75, 0x02, 0xBC, 175, 1, 35, 0x06, 0x40 });
            Put(Goal, BigEndian(10000, 4).Concat(BigEndian(5000, 4)).Concat(BigEndian(4000, 4)).Concat(BigEndian(1000, 4))
                .Concat(BigEndian(8000, 3)).Concat(BigEndian(2000, 2)).Concat(BigEndian(2500, 2)).Concat(new byte[] { 30, 9, 0, 17, 30 }).ToArray());
            Put(CurrentTotals, Totals(3));
            Put(OffsetTotals, new byte[31]);
            Put(Messages, new byte[64]);
            Put(Popup, new byte[64]);
            var days = new List<byte>();
            for (int i = 0; i < 7; i++)
            {
                var date = now.Date.AddDays(-i);
                days.Add((byte)date.Month);
                days.Add((byte)date.Day);
                days.AddRange(Totals(i));
            }
            Put(Day, days.ToArray());
            WriteIndex();
        }

        /// <summary>The bytes of a file after its header.</summary>
        public byte[] Body(int slot)
        {
            lock (Gate)
            {
                return files[slot].Skip(HeaderSize).ToArray();
            }
        }

        /// <summary>Totals as the band keeps them: ten 3-byte counts (calories in and out, steps by activity, distances) and the heart rate.</summary>
        public static byte[] Totals(int seed)
        {
            int walk = 4000 + 100 * seed, run = 2000 + 10 * seed, cycle = 300, other = 50;
            var counts = new[] { 1800 + seed, 2200 + seed, walk + run + cycle + other, walk, run, cycle, other, 5000 + seed, 3000, 1500 + seed };
            return counts.SelectMany(c => BigEndian(c, 3)).Concat(new byte[] { (byte)(60 + seed) }).ToArray();
        }

        protected override byte[] Answer(byte[] message)
        {
            if (message.Length < 10 || message[0] != 0x02 || message[2] != 0x02)
            {
                return null;
            }
            int slot = message[4];
            int start = BitConverter.ToInt32(message, 5);
            int length = message[9];
            byte[] file;
            if (message[1] == 0x02 && message[3] == 0x06)
            {
                files.TryGetValue(slot, out file);
                var reply = new byte[9 + length];
                Array.Copy(message, reply, 9);
                for (int i = 0; i < length; i++)
                {
                    int at = start + i;
                    reply[9 + i] = file != null && at < file.Length ? file[at] : (byte)0;
                }
                return reply;
            }
            if (message[1] == 0x01 && message[3] == 0x0B && files.TryGetValue(slot, out file))
            {
                int count = Math.Min(length, message.Length - 10);
                if (file.Length < start + count)
                {
                    Array.Resize(ref file, start + count);
                }
                Array.Copy(message, 10, file, start, count);
                Stamp(file, slot);
                files[slot] = file;
                return message.Take(10).ToArray();
            }
            return null;
        }

        void Put(int slot, byte[] body)
        {
            var file = new byte[HeaderSize + body.Length];
            Array.Copy(body, 0, file, HeaderSize, body.Length);
            Stamp(file, slot);
            files[slot] = file;
        }

        /// <summary>Name, created and modified dates (hour, minute, second, day, month, 2-byte year), version, size.</summary>
        static void Stamp(byte[] file, int slot)
        {
            var name = Encoding.ASCII.GetBytes("file" + slot);
            Array.Copy(name, file, name.Length);
            var now = DateTime.Now;
            foreach (int at in new[] { 25, 32 })
            {
                file[at] = (byte)now.Hour;
                file[at + 1] = (byte)now.Minute;
                file[at + 2] = (byte)now.Second;
                file[at + 3] = (byte)now.Day;
                file[at + 4] = (byte)now.Month;
                BigEndian(now.Year, 2).CopyTo(file, at + 5);
            }
            file[39] = 1;
            BigEndian(file.Length, 4).CopyTo(file, 40);
        }

        void WriteIndex()
        {
            var entries = files.Keys.OrderBy(k => k).SelectMany(k => new[] { (byte)k, (byte)k }).ToArray();
            Put(0, entries);
        }

        static byte[] BigEndian(int value, int length)
        {
            var bytes = new byte[length];
            for (int i = 0; i < length; i++)
            {
                bytes[i] = (byte)(value >> (8 * (length - 1 - i)));
            }
            return bytes;
        }
    }
}
