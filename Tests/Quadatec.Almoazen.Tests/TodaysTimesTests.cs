using Newtonsoft.Json.Linq;
using Quadatec.AlmoazenWindows.APIs;
using Quadatec.AlmoazenWindows.DataCenter;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Quadatec.Almoazen.Tests
{
    /// <summary>
    /// Downloading the year's times and reading today's from them.
    /// </summary>
    [Collection("serial")]
    public class TodaysTimesTests : SavedState
    {
        /// <summary>
        /// Blocks until the finishWork callback runs; the result is null on success.
        /// </summary>
        static Exception Download(string city, int year)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                // Country "eg", method 4, school 1 and midnight 0, which are the preferences
                // asserted after the download.
                PrayerTimesAPI.SavePrayersOfTheYear("eg", city, 4, 1, 0, year, ex => { error = ex; done.Set(); });
                Assert.True(done.Wait(TimeSpan.FromSeconds(90)), "finishWork was not called");
            }
            return error;
        }

        [Fact]
        public void DownloadSavesTheYearAndItsSettings()
        {
            var year = DateTime.Now.Year;
            // Set to the previous year, so storing the current year is visible.
            Reg.LastDownloadedYear = year - 1;

            Assert.Null(Download("sokhna", year));

            var december = (JArray)JObject.Parse(File.ReadAllText(DataFile)).SelectToken("data.12");
            // December is keyed "data.12" and holds all 31 days.
            Assert.Equal(31, december.Count);
            Assert.Matches(@"^\d\d:\d\d", december[0].SelectToken("timings.Isha").ToString());
            Assert.Equal(year, Reg.LastDownloadedYear);
            Assert.Equal(("sokhna", "eg", 4, 1, 0), (Reg.City, Reg.Country, Reg.Method, Reg.School, Reg.MidNightMode));
            Assert.NotNull(Reg.LastUpdated);
        }

        [Fact]
        public void DownloadOfAnUnknownPlaceReportsTheServiceMessageAndSavesNothing()
        {
            File.WriteAllText(DataFile, "old");
            // Markers that a failed download must leave untouched.
            Reg.LastDownloadedYear = 2000;

            Assert.Equal("Unable to find city and country pair", Download("atlantis", DateTime.Now.Year)?.Message);

            Assert.Equal("old", File.ReadAllText(DataFile));
            Assert.Equal(2000, Reg.LastDownloadedYear);
        }

        /// <summary>
        /// A year in the stand-in's shape (31 days a month) where Fajr's minute is the day of the
        /// month, so neighbouring days differ, and today's Isha is the one given.
        /// </summary>
        void WriteYear(string todaysIsha) => WriteYear((month, day) => new[] { $"04:{day:00}", "06:00", "12:00", "15:00", "17:00", "17:05",
            month == DateTime.Today.Month && day == DateTime.Today.Day ? todaysIsha : "19:00", "03:50", "23:30" });

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public async Task TodaysTimesUntilIshaThenTomorrows(bool afterIsha)
        {
            AwayFromMidnight();
            Reg.CustomTimes = null;
            // Isha at "00:00" has already passed today, so tomorrow's times are expected; "23:59"
            // keeps today's.
            WriteYear(afterIsha ? "00:00" : "23:59");
            var day = DateTime.Today.AddDays(afterIsha ? 1 : 0);
            // Follows the day used, so after Isha on 31 December the next year is the one that
            // must be downloaded.
            Reg.LastDownloadedYear = day.Year;

            var times = await Data.Manager.ParseTodaysData();

            Assert.Equal(9, times.Count);
            // Fajr's minute is the day of the month; for example, the 7th gives 04:07.
            Assert.Equal(day.AddHours(4).AddMinutes(day.Day), times["Fajr"]);
            Assert.All(times.Values, time => Assert.Equal(day, time.Date));
        }

        [Fact]
        public async Task ADayOutsideTheDownloadedYearHasExpired()
        {
            AwayFromMidnight();
            Reg.CustomTimes = null;
            WriteYear("23:59");
            // Last year's data cannot serve today, so an "Expired" error carrying its cause is
            // expected.
            Reg.LastDownloadedYear = DateTime.Today.Year - 1;

            var error = await Assert.ThrowsAsync<Exception>(() => Data.Manager.ParseTodaysData());

            Assert.Equal("Expired", error.Message);
            Assert.NotNull(error.InnerException);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public async Task StoredCustomTimesTakeOverWithoutDataOrYearUntilIshaThenTomorrows(bool afterIsha)
        {
            AwayFromMidnight();
            Reg.CustomTimes = $"Fajr,04:30;Sunrise,06:00;Dhuhr,12:00;Asr,15:30;Sunset,17:45;Maghrib,17:50;Isha,{(afterIsha ? "00:00" : "23:59")};Imsak,04:20;Midnight,23:40;";
            // With no year and no data file, the custom times alone must be enough.
            Reg.LastDownloadedYear = -1;
            File.Delete(DataFile);
            var day = DateTime.Today.AddDays(afterIsha ? 1 : 0);

            var times = await Data.Manager.ParseTodaysData();

            Assert.Equal(9, times.Count);
            Assert.Equal(day.AddHours(4).AddMinutes(30), times["Fajr"]);
            Assert.All(times.Values, time => Assert.Equal(day, time.Date));
        }
    }
}
