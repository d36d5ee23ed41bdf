extern alias OzEngine;

using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// The hour a field's time string sets in the engine's calendar, the time and timestamp a field's
    /// text reads as, the file a file-cached report writes the server's rows to, and the row range
    /// of a worksheet's print titles.
    /// </summary>
    public class EngineDataFileTests
    {
        // Field 10 sets the hour within the morning or afternoon the time is in.
        [Theory]
        [InlineData(9, 3)]
        [InlineData(15, 15)]
        public void TheTwelveHourFieldKeepsTheHalfOfTheDay(int hourOfDay, int expected)
        {
            var calendar = new OzEngine::oz.client.util.Calendar(new OzEngine::oz.client.util.TimeZone("UTC"));
            calendar.setTime((long)(new DateTime(2024, 3, 5, hourOfDay, 30, 0, DateTimeKind.Utc) - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds);
            calendar.set(10, 3);
            Assert.Equal(expected, calendar.get(11));
            Assert.Equal(30, calendar.get(12));
        }

        // A timestamp without a fraction reads as the same time with a zero fraction, and a time
        // counts milliseconds: one second later is about 1000 more.
        [Fact]
        public void AFieldsTextReadsAsItsTimestampAndTimeInMilliseconds()
        {
            var field = new OzEngine::HCStringField(1, 12);
            field.setNull(false);
            field.setString("2024-03-05 10:20:30.0");
            long withFraction = field.getTimestamp();
            field.setString("2024-03-05 10:20:30");
            Assert.Equal(withFraction, field.getTimestamp());

            field.setString("10:20:30");
            long time = field.getTime();
            field.setString("10:20:31");
            Assert.InRange(field.getTime() - time, 0, 2000);
        }

        [Fact]
        public void AFileCachedReportWritesTheRowsToTheModulesFile()
        {
            var module = (OzEngine::FileDataModule)OzEngine::DataModuleFactory.GetInstance(3);
            OzEngine::ReportDataModule report = OzEngine::HCDataModuleFactory.GetInstance(3);
            report.InitBatchReportStream(module);
            try
            {
                report.WriteToOutputStream(new byte[] { 9, 1, 2, 3, 4 }, 1, 3);
                report.AppFetchEnd();
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(module.GetFileName()));
            }
            finally
            {
                File.Delete(module.GetFileName());
            }
        }

        [Fact]
        public void APrintTitleRangeReadsBothNumbers()
        {
            var setup = new OzEngine::XlsPageSetup(null);
            var args = new object[] { "10:20", 0, 0 };
            bool ok = (bool)typeof(OzEngine::XlsPageSetup).GetMethod("StrToRange", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(setup, args);
            Assert.True(ok);
            Assert.Equal(10, args[1]);
            Assert.Equal(20, args[2]);
        }
    }
}
