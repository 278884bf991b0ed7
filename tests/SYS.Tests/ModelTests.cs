/*
 * Checks that both log models build their ID from station, line and start time in yyyyMMddHHmmss
 * form, joined by underscores.
 */
using System;
using SYS_MODEL;
using Xunit;

namespace SYS.Tests
{
    public class ModelTests
    {
        [Fact]
        public void LogModels_BuildIdFromStationLineAndStartTime()
        {
            var start = new DateTime(2020, 3, 5, 14, 5, 9);
            Assert.Equal("A_3_20200305140509", new DemarcateLogModel("A", "3", start).ID);
            Assert.Equal("S01_2_20200305140509", new SelfCheckLogModel("S01", "2", start).ID);
        }
    }
}
