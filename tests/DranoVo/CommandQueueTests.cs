using System;
using System.IO;
using System.Threading;
using SimulatedConsole;
using Xunit;

namespace DranoVo.Tests
{
    public class CommandQueueTests
    {
        /// <summary>
        /// Commands added at once from several threads (periodic ticks, a one-off read, a write) go
        /// over the link one at a time: the link carries a single request and reply at once.
        /// </summary>
        [Fact]
        public void CommandsAddedAtOnceAreSentOneAtATime()
        {
            var comm = new CountingComm(new FitProConsole());
            var handler = new FifoCmdHandler(comm);
            for (int round = 0; round < 20; round++)
            {
                var adders = new Thread[4];
                var start = new ManualResetEventSlim(false);
                for (int i = 0; i < adders.Length; i++)
                {
                    adders[i] = new Thread(() => { start.Wait(); handler.AddFitProCmd(new FitProCmd(new InfoCmd()), false); });
                    adders[i].Start();
                }
                start.Set();
                foreach (var adder in adders)
                {
                    adder.Join();
                }
                var deadline = DateTime.UtcNow.AddSeconds(10);
                while (handler.CommandList.Count > 0 && DateTime.UtcNow < deadline)
                {
                    Thread.Sleep(20);
                }
                Thread.Sleep(20);
            }
            Assert.True(comm.Sent >= 80);
            Assert.Equal(1, comm.MostAtOnce);
        }

        /// <summary>
        /// A command added just as the sender finds the queue empty is still sent, with no later add.
        /// </summary>
        [Fact]
        public void CommandAddedAsTheSenderStopsIsSent()
        {
            var comm = new CountingComm(new FitProConsole());
            var handler = new FifoCmdHandler(comm);
            for (int round = 0; round < 300; round++)
            {
                int sent = comm.Sent;
                handler.AddFitProCmd(new FitProCmd(new InfoCmd()), false);
                SpinWait.SpinUntil(() => comm.Sent > sent, 2000);
                Thread.SpinWait(round * 10);
                handler.AddFitProCmd(new FitProCmd(new InfoCmd()), false);
                SpinWait.SpinUntil(() => comm.Sent == sent + 2, 2000);
                Assert.Equal(sent + 2, comm.Sent);
            }
        }

        /// <summary>
        /// Clearing all commands stops the periodic ones: none is sent once the clear is done.
        /// </summary>
        [Fact]
        public void ClearedPeriodicCommandIsNoLongerSent()
        {
            var comm = new CountingComm(new FitProConsole());
            var handler = new FifoCmdHandler(comm);
            handler.AddFitProCmd(new FitProCmd(new InfoCmd(), null, 20), false);
            Thread.Sleep(200);
            Assert.True(comm.Sent > 0);

            handler.ClearAllCommands();
            Thread.Sleep(100); // a tick already under way may still send
            int sent = comm.Sent;
            Thread.Sleep(300);
            Assert.Equal(sent, comm.Sent);
        }

        /// <summary>
        /// A direct send over a link that throws reads as failed, so the console stays locked.
        /// </summary>
        [Fact]
        public void UnlockOverALinkThatThrowsIsRefused()
        {
            var comm = new ConsoleComm(new FitProConsole());
            var sys = FitProSetupHandler.FitProSysQuickPeek(comm);
            comm.AlterReply = reply => { throw new IOException("link lost"); };

            Assert.False(FitProSetupHandler.UnlockSystem(new MemoryStream(new byte[32]), sys, comm));
            Assert.True(sys.IsLocked);
        }

        private sealed class CountingComm : IFitProComm
        {
            private readonly FitProConsole device;
            private int inFlight;
            public int Sent, MostAtOnce;

            public CountingComm(FitProConsole device)
            {
                this.device = device;
            }

            public bool IsAsyncSupported() => false;

            public MemoryStream SendAndReceiveMsg(MemoryStream buff)
            {
                int now = Interlocked.Increment(ref inFlight);
                lock (this)
                {
                    MostAtOnce = Math.Max(MostAtOnce, now);
                }
                Thread.Sleep(2);
                var reply = device.Handle(buff.ToArray());
                Interlocked.Increment(ref Sent);
                Interlocked.Decrement(ref inFlight);
                return new MemoryStream(reply);
            }

            public void SendAndReceiveAsyncMsg(MemoryStream buff, Action<MemoryStream> callback) => callback(SendAndReceiveMsg(buff));

            public string GetUniqueConsoleString() => "counting-console";
        }
    }
}
