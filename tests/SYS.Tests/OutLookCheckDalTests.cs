using System;
using System.Data;
using System.Data.SqlClient;
using SYS_DAL;
using SYS_MODEL;
using Xunit;
using static SYS.Tests.StandInFixture;

namespace SYS.Tests
{
    [Collection("database")]
    public class OutLookCheckDalTests
    {
        readonly StandInFixture fixture;
        readonly OutLookCheckDal dal = new OutLookCheckDal();

        public OutLookCheckDalTests(StandInFixture fixture)
        {
            this.fixture = fixture;
        }

        static object Value(string sql, string key) =>
            DBHelperSQL.DBHelper.GetOnline(sql, CommandType.Text, new[] { new SqlParameter("@key", key) });

        [Fact]
        public void GetWaitCarList_ListsWaitingVehicles()
        {
            DataTable waiting = dal.GetWaitCarList();
            // The test expects the seeded order, C001 then C002.
            Assert.Equal(new object[] { "C001", "C002" }, new[] { waiting.Rows[0]["CLID"], waiting.Rows[1]["CLID"] });
            Assert.Equal(2, waiting.Rows.Count);
        }

        [Fact]
        public void GetCarInfo_FindsPlate_NullWhenAbsent_QuoteStaysLiteral()
        {
            Assert.Equal("蓝", dal.GetCarInfo("京A12345")["HPYS"]);
            Assert.Null(dal.GetCarInfo("京Z00000"));
            // A plate that contains a single quote is stored through a parameter and must still be
            // found, so GetCarInfo is expected to handle the quote in its lookup.
            Run("insert into [车辆信息] (CLHP, HPYS) values (@p0, @p1)", "京C'001", "绿");
            Assert.Equal("绿", dal.GetCarInfo("京C'001")["HPYS"]);
        }

        [Fact]
        public void SaveOutLookCheckLog_StoresModel_MinusTwoAndLoggedForDuplicateId()
        {
            var model = new OutLookCheckDataModel { ID = "C001_20261214093015", CLHP = "京A12345", HPYS = "蓝", VIN = "LSVAA4180E2123456", RLZL = "A", JYLB = "01", JCFF = "1",
                                                    JYR = "张三", CheckResult = "合格", CheckTime = new DateTime(2026, 12, 14, 9, 30, 15), CheckStatus = "Y", UploadStatus = "N" };
            for (int i = 1; i <= 19; i++)
                typeof(OutLookCheckDataModel).GetProperty("Data" + i).SetValue(model, (i % 10).ToString());
            Assert.Equal(1, dal.SaveOutLookCheckLog(model));
            DataRow row = DBHelperSQL.DBHelper.GetDataTable("select * from [外观检验记录] where ID = @ID", CommandType.Text, new[] { new SqlParameter("@ID", model.ID) }).Rows[0];
            // Every property, CheckTime included, must read back equal. This needs a column named
            // after each property and a type that keeps the value.
            foreach (var property in typeof(OutLookCheckDataModel).GetProperties())
                Assert.Equal(property.GetValue(model), row[property.Name]);

            int saved = 0;
            string log = LogWrittenBy(() => saved = dal.SaveOutLookCheckLog(model));
            Assert.Equal(-2, saved);
            Assert.Contains("保存外观检验记录出错", log);
            Assert.Contains("UNIQUE constraint failed", log);
        }

        [Fact]
        public void UpdateWaitCarInfo_UpdateCarInfo_MarkRow_ZeroForUnknownKey()
        {
            Assert.Equal(1, dal.UpdateWaitCarInfo("C002", "Y"));
            Assert.Equal("Y", Value("select WJZT from [待检车辆] where CLID = @key", "C002"));
            Assert.Equal("N", Value("select WJZT from [待检车辆] where CLID = @key", "C001"));
            Assert.Equal(0, dal.UpdateWaitCarInfo("C999", "Y"));
            Assert.Equal(1, dal.UpdateCarInfo("京B67890"));
            Assert.Equal("Y", Value("select JCZT from [车辆信息] where CLHP = @key", "京B67890"));
            Assert.Equal(0, dal.UpdateCarInfo("京Z00000"));
        }

        [Fact]
        public void EveryCall_LogsFailureAndReturnsItsMark()
        {
            // Relinking the shared helper to the empty server makes every call fail. The finally
            // links back to Server, so later tests still find the tables.
            Link(fixture.EmptyServer); // reachable, but without the tables
            try
            {
                string log = LogWrittenBy(() =>
                {
                    Assert.Null(dal.GetWaitCarList());
                    Assert.Null(dal.GetCarInfo("京A12345"));
                    Assert.Equal(-2, dal.UpdateWaitCarInfo("C001", "Y"));
                    Assert.Equal(-2, dal.UpdateCarInfo("京A12345"));
                });
                Assert.Contains("查询待检车辆列表出错：SQLite Error 1: 'no such table: 待检车辆'", log);
                Assert.Contains("查询待检车辆的车辆信息出错", log);
                Assert.Contains("更新待检车辆信息出错", log);
                Assert.Contains("更新车辆检测状态出错", log);
            }
            finally
            {
                Link(fixture.Server);
            }
        }
    }
}
