/*
 * Checks that a console reporting software 60 stays locked: its device-info reply is rewritten in
 * flight, startup data is read, and a later speed command never reaches the simulated belt.
 */
using Equipment;
using SimulatedConsole;
using Xunit;

namespace DranoVo.Tests
{
    public class EquipmentConsoleTests
    {
        [Fact]
        public void ConsoleAtTheLockVersionStaysLocked()
        {
            var comm = new ConsoleComm(new FitProConsole());
            // The console reports software 60 in its device info: at or above the lock version.
            comm.AlterReply = reply => reply[2] == 0x81 ? WithByte(reply, 4, 60) : reply;
            var console = new EquipmentConsole(comm, null, null);

            console.ReadStartupData();
            console.SetKph(5.0);

            Assert.True(console.FitProSys.IsLocked);
            Assert.Null(console.GetConsoleInfo());
            Assert.Equal(0.0, comm.Device.Speed);
        }

        static byte[] WithByte(byte[] reply, int index, byte value)
        {
            var altered = (byte[])reply.Clone();
            altered[index] = value;
            // The last byte becomes the low eight bits of the sum of all the others, so bytes 200
            // and 100 give (byte)300 = 44 as the trailing byte.
            int sum = 0;
            for (int i = 0; i < altered.Length - 1; i++)
            {
                sum += altered[i];
            }
            altered[altered.Length - 1] = (byte)sum;
            return altered;
        }
    }
}
