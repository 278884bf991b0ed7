// A stand-in for SQL Server, for running and testing this project here:
//   dotnet run --project stubs/SqlServerStandIn -- --port PORT --db FILE [--init SQLFILE]...
// serves TDS on 127.0.0.1:PORT and hands every statement to the SQLite database FILE.
using System;
using System.Collections.Generic;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = 0;
            string dbFile = null;
            var initFiles = new List<string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--db": dbFile = args[i + 1]; break;
                    case "--init": initFiles.Add(args[i + 1]); break;
                    default: throw new ArgumentException("Unknown option " + args[i]);
                }
            }
            if (dbFile == null)
                throw new ArgumentException("Usage: --port PORT --db FILE [--init SQLFILE]...");
            using var server = new TdsServer(dbFile, port, initFiles);
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + server.Port + " (SQLite " + dbFile + ")");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
