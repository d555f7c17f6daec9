// Stand-in for the game's server: `dotnet run --project stubs/GameServer -- PORT` serves the game on 127.0.0.1:PORT
// and HTTP (server list, notice, payment auth) on PORT+1 until standard input closes or a line "quit" is read.
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var server = new Server();
            server.Start(args.Length > 0 ? int.Parse(args[0]) : 7000);
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit") { }
            if (line == null) Thread.Sleep(Timeout.Infinite);
            server.Stop();
        }
    }
}
