using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using SqlServerStandIn;
using SYS_DAL;
using Xunit;

namespace SYS.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on two fresh SQLite files, one with the schema and two
    /// waiting vehicles, one empty, and links DBHelperSQL's shared helper to the first.
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        public readonly TdsServer Server, EmptyServer;

        public StandInFixture()
        {
            string dir = Directory.CreateTempSubdirectory("sys-tests").FullName;
            Server = new TdsServer(Path.Combine(dir, "station.db"), 0, new[] { Path.Combine(AppContext.BaseDirectory, "schema.sql") });
            EmptyServer = new TdsServer(Path.Combine(dir, "empty.db"), 0, new string[0]);
            Link(Server);
            foreach (var (clid, clhp, hpys) in new[] { ("C001", "京A12345", "蓝"), ("C002", "京B67890", "黄") })
            {
                Run("insert into [待检车辆] (CLID, CLHP, HPYS, WJZT) values (@p0, @p1, @p2, @p3)", clid, clhp, hpys, "N");
                Run("insert into [车辆信息] (CLHP, HPYS, JCZT) values (@p0, @p1, @p2)", clhp, hpys, "N");
            }
        }

        public static string Address(TdsServer server) => "127.0.0.1," + server.Port;

        public static bool Link(TdsServer server) => DBHelperSQL.DBHelper.Init_DBlink(Address(server), "station", "sa", "pw");

        public static int Run(string sql, params object[] values) =>
            DBHelperSQL.DBHelper.Execute(sql, values.Select((value, i) => new SqlParameter("@p" + i, value)).ToArray());

        // The text that INIIO.saveLogInf appends to today's log file while action runs.
        public static string LogWrittenBy(Action action)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "log", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            long before = File.Exists(file) ? new FileInfo(file).Length : 0;
            action();
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Seek(before, SeekOrigin.Begin);
                return new StreamReader(stream).ReadToEnd();
            }
        }

        public void Dispose()
        {
            Server.Dispose();
            EmptyServer.Dispose();
        }
    }

    // Tests on the shared link run one at a time.
    [CollectionDefinition("database")]
    public class DatabaseCollection : ICollectionFixture<StandInFixture> { }
}
