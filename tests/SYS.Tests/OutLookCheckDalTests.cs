using System;
using System.IO;
using SYS_DAL;
using Xunit;

namespace SYS.Tests
{
    public class OutLookCheckDalTests
    {
        // The text that INIIO.saveLogInf appends to today's log file while action runs.
        internal static string LogWrittenBy(Action action)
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

        [Fact]
        public void GetWaitCarList_WithoutLink_ReturnsNullAndLogs()
        {
            object result = new object();
            string log = LogWrittenBy(() => result = new OutLookCheckDal().GetWaitCarList());
            Assert.Null(result);
            Assert.Contains("查询待检车辆列表出错", log);
        }
    }
}
