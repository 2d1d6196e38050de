/*
 * Runs TimeWatcher on its own, with no window, against custom times written to the registry, and
 * records what each event reports. Handlers run off the test thread, so results go into concurrent
 * queues and a ManualResetEventSlim tells the test when to stop the watcher. One test follows two
 * prayers seconds ahead through approach, start and iqama; one checks that Updated handlers finish
 * before NextPrayerChanged; one checks the error raised when no year has been downloaded.
 */
using Quadatec.AlmoazenWindows.TimeWatch;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xunit;

namespace Quadatec.Almoazen.Tests
{
    [Collection("serial")]
    public class TimeWatcherTests : SavedState
    {
        [Fact]
        public void WatchesStoredTimesThroughApproachStartAndIqama()
        {
            AwayFromMidnight();
            var now = DateTime.Now;
            // Trims to a whole second, for example 10:00:05.7 to 10:00:05, so the HH:mm:ss strings
            // read back equal to the dictionary values.
            now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
            var at = new Dictionary<string, DateTime> { ["Fajr"] = now.AddSeconds(10), ["Dhuhr"] = now.AddSeconds(15) };
            // Sunrise, Sunset and Midnight lie ahead but are never watched; Isha, far ahead, is
            // the last watched and keeps the day's times valid.
            var times = $"Fajr,{at["Fajr"]:HH:mm:ss};Sunrise,23:59:58;Dhuhr,{at["Dhuhr"]:HH:mm:ss};Asr,00:00:00;Sunset,23:59:58;" +
                "Maghrib,00:00:00;Isha,23:59:59;Imsak,00:00:00;Midnight,23:59:58;";
            Reg.CustomTimes = times;
            Reg.LastDownloadedYear = now.Year;
            Reg.PrePrayInterval = 1;
            // One minute both before each prayer and after it for iqama.
            Reg.IqamaInterval = 1;

            Dictionary<string, DateTime> updated = null;
            var changed = new ConcurrentQueue<string>();
            var approached = new ConcurrentQueue<string>();
            var started = new ConcurrentQueue<(string Prayer, DateTime At)>();
            var countDowns = new ConcurrentQueue<CountDownEventArgs>();
            (string Prayer, DateTime At) iqama = default;
            using (var iqamaStarted = new ManualResetEventSlim())
            {
                var watcher = new TimeWatcher();
                watcher.Updated += (s, e) => updated = e.Prayers;
                watcher.NextPrayerChanged += (s, e) => changed.Enqueue(e.Prayer);
                watcher.PrayerTimeApproached += (s, e) => approached.Enqueue(e.Prayer);
                watcher.PrayerTimeStarted += (s, e) => started.Enqueue((e.Prayer, DateTime.Now));
                watcher.CountDownUpdated += (s, e) => countDowns.Enqueue(e);
                // Iqama is the last event expected, so it releases the wait.
                watcher.IqamaTimeStarted += (s, e) => { iqama = (e.Prayer, DateTime.Now); iqamaStarted.Set(); };
                watcher.Start();
                // The watcher is stopped even when the wait times out.
                try { Assert.True(iqamaStarted.Wait(TimeSpan.FromSeconds(120)), "IqamaTimeStarted was not raised"); }
                finally { watcher.Stop(); }
            }

            // All nine stored times are reported, including the unwatched ones.
            Assert.Equal(9, updated.Count);
            Assert.Equal(at["Fajr"], updated["Fajr"]);
            // Distinct, because each next prayer may be reported more than once.
            Assert.Equal(new[] { "Fajr", "Dhuhr", "Isha" }, changed.Distinct());
            Assert.Contains(countDowns, c => c.Prayer == "Fajr" && TimeSpan.Parse(c.CountDown) <= TimeSpan.FromSeconds(10));
            Assert.Equal(new[] { "Fajr", "Dhuhr" }, started.Select(s => s.Prayer));
            // Each start comes within two seconds of its stored time.
            Assert.All(started, s => Assert.InRange((s.At - at[s.Prayer]).TotalSeconds, -2, 2));
            // No prayer is approached twice, and only started prayers are approached.
            Assert.Equal(approached.Distinct(), approached);
            Assert.Subset(new HashSet<string>(approached), new HashSet<string>(started.Select(s => s.Prayer)));
            Assert.DoesNotContain("Isha", approached);
            Assert.Equal(started.Last().Prayer, iqama.Prayer);
            // A 58-second floor for the one-minute iqama allows for timer rounding.
            Assert.True((iqama.At - started.Last().At).TotalSeconds >= 58, "Iqama came before its minute");
        }

        [Fact]
        public void UpdatedHandlersFinishBeforeTheNextPrayerIsMarked()
        {
            AwayFromMidnight();
            // Every time is 23:59:58 except Isha at 23:59:59, so Isha stays ahead.
            Reg.CustomTimes = string.Concat(Prayers.Select(p => $"{p},{(p == "Isha" ? "23:59:59" : "23:59:58")};"));
            Reg.LastDownloadedYear = DateTime.Today.Year;
            var order = new ConcurrentQueue<string>();
            using (var changed = new ManualResetEventSlim())
            {
                var watcher = new TimeWatcher();
                // The delay would let NextPrayerChanged come first if Updated handlers were not
                // awaited.
                watcher.Updated += (s, e) => { Thread.Sleep(500); order.Enqueue("Updated"); };
                watcher.NextPrayerChanged += (s, e) => { order.Enqueue("NextPrayerChanged"); changed.Set(); };
                watcher.Start();
                try { Assert.True(changed.Wait(TimeSpan.FromSeconds(10)), "NextPrayerChanged was not raised"); }
                finally { watcher.Stop(); }
            }
            Assert.Equal("Updated", order.First());
        }

        [Fact]
        public void FirstLaunchWithoutADownloadedYearReportsAnError()
        {
            // -1 means no year has been downloaded.
            Reg.LastDownloadedYear = -1;
            TimeWatcherExceptionEventArgs error = null;
            using (var raised = new ManualResetEventSlim())
            {
                var watcher = new TimeWatcher();
                watcher.ExceptionOccured += (s, e) => { error = e; raised.Set(); };
                watcher.Start();
                Assert.True(raised.Wait(TimeSpan.FromSeconds(10)), "ExceptionOccured was not raised");
                // The error also stops the watcher.
                Assert.False(watcher.IsRunning);
            }
            // The reported error wraps the underlying cause.
            Assert.NotNull(error.Error.InnerException);
        }
    }
}
