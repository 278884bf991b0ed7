using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Net.Sockets;
using SYS_DAL;
using Xunit;
using static SYS.Tests.StandInFixture;

namespace SYS.Tests
{
    [Collection("database")]
    public class DBHelperOtherTests
    {
        readonly StandInFixture fixture;
        readonly DBHelperOther db = DBHelperSQL.DBHelper;

        public DBHelperOtherTests(StandInFixture fixture)
        {
            this.fixture = fixture;
        }

        static SqlParameter[] Parameter(string name, object value) => new[] { new SqlParameter(name, value) };

        [Fact]
        public void Init_DBlink_RefusesEmptySetting_ProbesSYSConfig()
        {
            var helper = new DBHelperOther();
            // An empty password counts as a missing setting. The test expects false, a false
            // DB_Status, and DB_ErrorInf naming all four settings, while four filled settings
            // link.
            Assert.False(helper.Init_DBlink(Address(fixture.Server), "station", "sa", ""));
            Assert.False(helper.DB_Status);
            Assert.Contains("DB_Address:" + Address(fixture.Server) + ", DB_Name:station, DB_User:sa, DB_Pwd:", helper.DB_ErrorInf);
            Assert.True(helper.Init_DBlink(Address(fixture.Server), "station", "sa", "pw"));
            Assert.True(helper.DB_Status);
            // The empty server accepts the login but has no tables. The test expects Init_DBlink
            // to fail there, so reaching the server is not enough.
            Assert.False(helper.Init_DBlink(Address(fixture.EmptyServer), "empty", "sa", "pw"));
            Assert.False(helper.DB_Status);
        }

        [Fact]
        public void DB_Link_Test_TrueWhenReachable_FalseAndLoggedWhenNothingListens()
        {
            Assert.True(db.DB_Link_Test());
            // Taking a free port and stopping the listener at once leaves a port where nothing
            // listens, so the connection is refused.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var helper = new DBHelperOther();
            helper.Init_DBlink("127.0.0.1," + port, "station", "sa", "pw");
            bool linked = true;
            string log = LogWrittenBy(() => linked = helper.DB_Link_Test());
            Assert.False(linked);
            Assert.Contains("连接数据库失败", log);
        }

        [Fact]
        public void GetDataSet_TableEachResultSet_GetDataTable_BindsParameters()
        {
            DataSet ds = db.GetDataSet("select CLID from [待检车辆]; select CLHP from [车辆信息] where CLHP = @CLHP", Parameter("@CLHP", "京A12345"));
            Assert.Equal(2, ds.Tables.Count);
            Assert.Equal(2, ds.Tables[0].Rows.Count);
            Assert.Single(ds.Tables[1].Rows);
            DataTable dt = db.GetDataTable("select CLID from [待检车辆] where CLHP = @CLHP", CommandType.Text, Parameter("@CLHP", "京B67890"));
            Assert.Single(dt.Rows);
            Assert.Equal("C002", dt.Rows[0]["CLID"]);
        }

        [Fact]
        public void GetOnline_NullWithoutRows_DBNullForNull_ExecuteScalar_ReadsCount()
        {
            Assert.Equal("C001", db.GetOnline("select CLID from [待检车辆] where CLHP = @CLHP", CommandType.Text, Parameter("@CLHP", "京A12345")));
            // GetOnline is expected to tell a NULL column, given as DBNull.Value because the seed
            // leaves VIN unset, from no row at all, given as null.
            Assert.Equal(DBNull.Value, db.GetOnline("select VIN from [待检车辆] where CLHP = @CLHP", CommandType.Text, Parameter("@CLHP", "京A12345")));
            Assert.Null(db.GetOnline("select CLID from [待检车辆] where 1 = 0"));
            Assert.Equal(2, db.ExecuteScalar("select count(*) from [待检车辆]"));
        }

        [Fact]
        public void Execute_CountsRows_FailureFreesParametersForRetry()
        {
            SqlParameter[] parameters = { new SqlParameter("@ConfigName", "lane"), new SqlParameter("@ConfigValue", "1") };
            // The same parameter array is reused after the failed insert. SqlClient throws when a
            // parameter still belongs to another command's collection, so the second Execute shows
            // that a failed call leaves the parameters free.
            Assert.Throws<SqlException>(() => db.Execute("insert into [不存在] (ConfigName, ConfigValue) values (@ConfigName, @ConfigValue)", parameters));
            Assert.Equal(1, db.Execute("insert into SYSConfig (ConfigName, ConfigValue) values (@ConfigName, @ConfigValue)", parameters));
            Assert.Equal(1, db.Execute("delete from SYSConfig where ConfigName = @ConfigName", CommandType.Text, Parameter("@ConfigName", "lane")));
            Assert.Equal(0, db.Execute("delete from SYSConfig where ConfigName = @ConfigName", CommandType.Text, Parameter("@ConfigName", "lane")));
        }

        [Fact]
        public void ExecuteCount_ReadsNumber_ZeroWithoutRows_ExecuteNonQuery_Runs()
        {
            Assert.Equal(2, db.ExecuteCount("select count(*) as number from [待检车辆]"));
            Assert.Equal(0, db.ExecuteCount("select CLID as number from [待检车辆] where 1 = 0"));
            // The new table stays in the shared database. ExecuteCount reads the column aliased
            // number, which is 0 for the empty table.
            db.ExecuteNonQuery("create table [临时] (ID int)");
            Assert.Equal(0, db.ExecuteCount("select count(*) as number from [临时]"));
        }
    }
}
