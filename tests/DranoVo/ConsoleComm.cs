using System;
using System.IO;
using SimulatedConsole;

namespace DranoVo.Tests
{
    /// <summary>
    /// Test transport: hands 003's request frames to the simulated console and its replies back,
    /// optionally altered on the way.
    /// </summary>
    internal class ConsoleComm : IFitProComm
    {
        public readonly FitProConsole Device;
        public Func<byte[], byte[]> AlterReply;

        public ConsoleComm(FitProConsole device)
        {
            Device = device;
        }

        public bool IsAsyncSupported()
        {
            return false;
        }

        public MemoryStream SendAndReceiveMsg(MemoryStream buff)
        {
            byte[] reply = Device.Handle(buff.ToArray());
            return new MemoryStream(AlterReply != null ? AlterReply(reply) : reply);
        }

        public void SendAndReceiveAsyncMsg(MemoryStream buff, Action<MemoryStream> callback)
        {
            callback(SendAndReceiveMsg(buff));
        }

        public string GetUniqueConsoleString()
        {
            return "simulated-console";
        }
    }
}
