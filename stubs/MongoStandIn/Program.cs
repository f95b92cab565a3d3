// Stand-in for a MongoDB server, for the example and the tests: not a database.
using System;
using System.Threading;

namespace MongoStandIn
{
    /// <summary>
    /// Serves the stand-in on 127.0.0.1, on the port given as the first argument (27017 by
    /// default), until the process is stopped.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 27017;
            port = new StandInServer().Start(port);
            Console.WriteLine($"MongoDB stand-in listening on 127.0.0.1:{port}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
