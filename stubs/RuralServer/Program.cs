// Stand-in for the RuralSystem server: starts it on 127.0.0.1 and the port of the first
// argument (default 8080), and serves until the process is ended.
using System;
using System.Threading;

namespace RuralServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            Server server = new Server(port);
            server.Start();
            Console.WriteLine("RuralServer (stand-in) listening on " + server.URL);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
