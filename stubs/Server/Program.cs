// Stand-in for the outside web services (local replacement server): started as a program.
using System;
using System.Threading;

namespace ReplacementServer
{
	/// <summary>
	/// mono ReplacementServer.exe [port] [seed.json] : starts the server, prints its base URL on one line and
	/// serves, without the test-only endpoints, until a line "quit" is read (or, with no input, until the process is ended).
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			int port = -1;
			if (args.Length > 0 && !int.TryParse(args[0], out port))
			{
				Console.Error.WriteLine("usage: ReplacementServer.exe [port] [seed.json]");
				return 2;
			}
			var server = new Server(port, args.Length > 1 ? args[1] : null, testControls: false).Start();
			Console.WriteLine(server.BaseUrl);
			Console.Out.Flush();
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				if (line.Trim() == "quit")
				{
					server.Stop();
					return 0;
				}
			}
			// No console input (started in the background): serve until the process is ended.
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
