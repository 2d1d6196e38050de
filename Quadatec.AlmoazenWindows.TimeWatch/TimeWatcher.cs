/*
 * Watches today's prayer times on a one-second background loop and raises events as each prayer
 * nears, starts and reaches its iqama. Start launches the loop. Its first pass finds no validity
 * limit, so it stops itself and calls ParseTodays. ParseTodays loads the name-to-time table,
 * resets the scan cursor, takes the Isha time as the limit and calls Start again. Each pass spawns
 * the iqama, date and reminder checks and at most one helper that moves the next prayer, all as
 * pool tasks sharing the same fields.
 */
using static Quadatec.AlmoazenWindows.DataCenter.Data;
using Quadatec.AlmoazenWindows.Registery;
using Quadatec.AlmoazenWindows.TimeWatch.Properties;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Media;
using System.Threading.Tasks;

namespace Quadatec.AlmoazenWindows.TimeWatch
{
    public class TimeWatcher
    {
        /// <summary>
        /// Set by callers; while it is true the periodic reminder sound is held back, even after
        /// its countdown reaches zero.
        /// </summary>
        public bool AzanPlaying { get; set; }

        public event TimeWatcherEventsHandler<
            TimeWatcherUpdateEventArgs> Updated;

        public event TimeWatcherEventsHandler<
            TimeWatcherExceptionEventArgs> ExceptionOccured;

        public event TimeWatcherEventsHandler<
            TimeWatcherStateChangedEventArgs> StateChanged;

        public event TimeWatcherEventsHandler<
            PrayerTimeEventArgs> PrayerTimeApproached;

        public event TimeWatcherEventsHandler<
            PrayerTimeEventArgs> PrayerTimeStarted;

        public event TimeWatcherEventsHandler<
            PrayerTimeEventArgs> NextPrayerChanged;

        public event TimeWatcherEventsHandler<
            PrayerTimeEventArgs> IqamaTimeStarted;

        public event TimeWatcherEventsHandler<
            CountDownEventArgs> CountDownUpdated;

        /// <summary>
        /// Raised straight from a pool task rather than through LaunchEvent, on each pass where the
        /// day of month differs from the last one seen.
        /// </summary>
        public event EventHandler DateChanged;

        /// <summary>
        /// Write-only switch for the loop, which checks IsRunning on each pass; every assignment
        /// raises StateChanged, even when the value does not change.
        /// </summary>
        bool Run
        {
            set
            {
                IsRunning = value;
                LaunchEvent(StateChanged,
                    new TimeWatcherStateChangedEventArgs() { Running = value });
            }
        }

        public bool IsRunning { get; private set; }

        /// <summary>  
        /// Initialize the watcher in the stopped state.  
        /// </summary>  
        public TimeWatcher()
        {
            lastDateDay = 0;
            validity = null;
            // StateChanged is raised here before any handler can subscribe; LaunchEvent receives
            // the delegate's value at call time, so this raise reaches no one.
            Run = false;
        }

        /// <summary>  
        /// Load today's prayer times and start the watch.  
        /// </summary>  
        async void ParseTodays()
        {
            try
            {
                data = await Manager.ParseTodaysData();
                Reset();
                // The Isha time marks when this table goes stale. A table without that key throws
                // here, the error is reported, and the loop stays stopped because IsDataValid
                // already turned it off.
                validity = data["Isha"];
                // Raised here, not through LaunchEvent, so its handlers finish before the loop
                // marks the next prayer.
                Updated?.Invoke(this, new TimeWatcherUpdateEventArgs() { Prayers = data });
                // Starts a fresh loop; the loop that asked for this load has already ended.
                Start();
            }
            catch (Exception ex)
            {
                LaunchEvent(ExceptionOccured, new TimeWatcherExceptionEventArgs() { Error = ex });
            }
        }

        /// <summary>  
        /// Start the watch guys.  
        /// </summary>  
        public void Start()
        {
            // Set before the task starts so the loop condition holds on its first check.
            Run = true;
            Task.Run(async () =>
            {
                try
                {
                    // A year of -1 means no times were downloaded yet; the exception carries that
                    // marker in its inner exception, goes to ExceptionOccured and stops the
                    // watcher.
                    if (RegisteryGuy.RegGuy.LastDownloadedYear == -1) throw new Exception("", new Exception("firstTime"));
                    // Table positions 1, 4 and 8 are skipped, so they are never taken as the next
                    // prayer, alerted or announced.
                    List<int> nonCountedTimings = new List<int>() { 1, 4, 8 };
                    while (IsRunning)
                    {
                        // Validate before processing.
                        if (!IsDataValid()) break;

                        // These checks run as separate pool tasks on each pass, so each countdown
                        // they keep drops by one second per pass.
                        CheckForIqama();
                        CheckForDate();

                        // The scan resumes at the cursor left by earlier passes, skipping entries
                        // already handled.
                        int i = lastIndx;
                        for (; i < data.Count; i++)
                        {
                            if (nonCountedTimings.Contains(i)) continue;
                            // if the time pass no need for computing it.
                            var currentDiff = data.Values.ElementAt(i).Subtract(DateTime.Now);
                            if (currentDiff > TimeSpan.Zero)
                            {
                                // if a change happened then update to new one.
                                if (nextPrayer != data.Keys.ElementAt(i))
                                { ChangeNextPrayer(i); break; }

                                // if it's within two seconds then alert the listener and break; a
                                // tick takes a little over a second, so a one-second window can
                                // fall between two ticks.
                                else if (currentDiff <= new TimeSpan(0, 0, 2))
                                { CallForThePray(i); break; }

                                // if it's close to the time check if it's the right appropriate to alert to.
                                else if (lastAlerted == nextPrayer) break;
                                else if (currentDiff >= new TimeSpan(
                                    0, RegisteryGuy.RegGuy.PrePrayInterval > 0 ? RegisteryGuy.RegGuy.PrePrayInterval : 5, 0)) break;
                                // Reached once per prayer, inside the pre-prayer window. With
                                // PrePrayInterval 0 the window is 5 minutes, so at 4:59 left this
                                // fires and sets lastAlerted, and later passes stop at the check
                                // above.
                                NotifyPrePray(i); break;
                            }
                        }

                        // When the scan ends at position 9, the cursor wraps to 0 so the next pass
                        // scans the table from its start.
                        if (i == 9) lastIndx = 0;
                        CheckForSalliReminder();
                        // Reset empties nextPrayer, so no countdown is sent until ChangeNextPrayer
                        // runs; 1 h 5 min 3 s left is sent as 01:05:03.
                        if (!string.IsNullOrEmpty(nextPrayer))
                            LaunchEvent(
                                CountDownUpdated, new CountDownEventArgs()
                                {
                                    CountDown = data[nextPrayer].Subtract(DateTime.Now).ToString(@"hh\:mm\:ss"),
                                    Prayer = nextPrayer
                                });
                        // This wait is the second that the iqama and reminder countdowns subtract
                        // on each pass.
                        await Task.Delay(1000);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in a pass ends the loop, and it is not restarted here.
                    Run = false;
                    LaunchEvent(ExceptionOccured, new TimeWatcherExceptionEventArgs() { Error = ex });
                }
            });
        }

        void CheckForDate()
        {
            Task.Run(() =>
            {
                // lastDateDay starts at 0, which no day of month equals, so the first pass always
                // raises DateChanged.
                if (lastDateDay != DateTime.Now.Day)
                {
                    DateChanged?.Invoke(this, EventArgs.Empty);
                    lastDateDay = DateTime.Now.Day;
                }
            });
        }

        bool IsDataValid()
        {
            // validity is null before the first load and after ReloadData, and is passed once the
            // Isha time goes by; either case triggers a reload.
            if (validity == null || DateTime.Now > validity)
            {
                // Stops the current loop before the reload starts a new one, so the reload's
                // Start is never undone.
                Run = false; ParseTodays(); return false;
            }
            return true;
        }

        void NotifyPrePray(int i)
        {
            Task.Run(() =>
            {
                try
                {
                    // Recording lastAlerted limits the pre-prayer notice to one per prayer; the
                    // cursor stays on this entry.
                    lastAlerted = nextPrayer; lastIndx = i;
                    LaunchEvent(PrayerTimeApproached, new PrayerTimeEventArgs() { Prayer = lastAlerted });
                }
                catch (Exception ex)
                {
                    Run = false;
                    LaunchEvent(ExceptionOccured, new TimeWatcherExceptionEventArgs() { Error = ex });
                }
            });
        }

        void CallForThePray(int i)
        {
            Task.Run(() =>
            {
                try
                {
                    // Moving the cursor past this entry keeps the started prayer out of later
                    // scans, so the next future entry becomes the next prayer.
                    lastIndx = i + 1;
                    LaunchEvent(
                        PrayerTimeStarted, new PrayerTimeEventArgs()
                        { Prayer = nextPrayer });
                    // Starts the iqama countdown in minutes; an interval of 0 or less is still
                    // stored, but CheckForIqama counts down only when the interval is positive.
                    timeForIqamaReminder = new TimeSpan(0, RegisteryGuy.RegGuy.IqamaInterval, 0);
                    // Kept for the iqama event, because nextPrayer moves on to the following
                    // prayer on a later pass.
                    prevPray = nextPrayer;
                }
                catch (Exception ex)
                {
                    Run = false;
                    LaunchEvent(ExceptionOccured, new TimeWatcherExceptionEventArgs() { Error = ex });
                }
            });
        }

        void ChangeNextPrayer(int i)
        {
            Task.Run(() =>
            {
                try
                {
                    // Positions follow the dictionary's enumeration order, the same order the loop
                    // scans.
                    nextPrayer = data.Keys.ElementAt(i);
                    lastIndx = i;
                    LaunchEvent(
                        NextPrayerChanged, new PrayerTimeEventArgs() { Prayer = nextPrayer });
                }
                catch (Exception ex)
                {
                    Run = false;
                    LaunchEvent(ExceptionOccured, new TimeWatcherExceptionEventArgs() { Error = ex });
                }
            });
        }

        /// <summary>
        /// Time after which data is stale; null forces a reload on the next pass.
        /// </summary>
        DateTime? validity;
        /// <summary>
        /// lastAlerted holds the prayer already given its pre-prayer notice; nextPrayer is the key
        /// being counted down to, and is empty after Reset; prevPray is the prayer whose iqama is
        /// pending.
        /// </summary>
        string prevPray, lastAlerted, nextPrayer;
        /// <summary>
        /// Countdowns reduced by one second per pass; null means that countdown is idle.
        /// </summary>
        TimeSpan? timeForIqamaReminder = null, timeForSalliReminder = null;
        /// <summary>
        /// lastIndx is the scan cursor into data; lastDateDay is the last day of month seen.
        /// </summary>
        int lastIndx, lastDateDay;
        /// <summary>
        /// Maps each prayer name to today's time, as loaded by ParseTodays and sent with Updated.
        /// </summary>
        Dictionary<string, DateTime> data;

        void CheckForSalliReminder()
        {
            Task.Run(() =>
            {
                try
                {
                    // With ReminderInterval 10, the first pass only sets 10:00; about 600 passes
                    // later the countdown reaches zero and the sound plays.
                    if (RegisteryGuy.RegGuy.ReminderInterval > 0 && timeForSalliReminder != null)
                    {
                        timeForSalliReminder = timeForSalliReminder.Value.
                            Subtract(new TimeSpan(0, 0, 1));
                        // Returning keeps the reduced value, so while AzanPlaying is true the
                        // countdown goes below zero, and the sound plays on the first pass after
                        // it turns false.
                        if (AzanPlaying || timeForSalliReminder > TimeSpan.Zero)
                            return;
                        using (SoundPlayer player = new SoundPlayer(Resources.allahumasalli))
                            player.Play();
                    }
                    // Reached after the sound plays, on the first pass, or when the interval is 0
                    // or less; it restarts the countdown at the full interval or clears it.
                    timeForSalliReminder = RegisteryGuy.RegGuy.ReminderInterval <= 0
                        ? null : (TimeSpan?)new TimeSpan(0, RegisteryGuy.RegGuy.ReminderInterval, 0);
                }
                catch (Exception ex)
                {
                    Run = false;
                    LaunchEvent(ExceptionOccured, new TimeWatcherExceptionEventArgs() { Error = ex });
                }
            });
        }

        void CheckForIqama()
        {
            Task.Run(() =>
            {
                try
                {
                    // Counts only when a positive interval is set and CallForThePray has started
                    // the countdown; with IqamaInterval 10, IqamaTimeStarted comes about 600
                    // passes after the prayer starts.
                    if (RegisteryGuy.RegGuy.IqamaInterval > 0)
                        if (timeForIqamaReminder != null)
                        {
                            timeForIqamaReminder = timeForIqamaReminder.Value.
                                    Subtract(new TimeSpan(0, 0, 1));
                            if (timeForIqamaReminder <= TimeSpan.Zero)
                            {
                                // Cleared so the iqama event is raised once per started prayer.
                                timeForIqamaReminder = null;
                                LaunchEvent(IqamaTimeStarted, new PrayerTimeEventArgs() { Prayer = prevPray });
                            }
                        }
                }
                catch (Exception ex)
                {
                    Run = false;
                    LaunchEvent(ExceptionOccured, new TimeWatcherExceptionEventArgs() { Error = ex });
                }
            });
        }

        /// <summary>
        /// Handlers run on a pool thread, so they never block the loop; the loop's events and
        /// StateChanged may run out of order with one another, while Updated is raised directly.
        /// </summary>
        void LaunchEvent<T>(TimeWatcherEventsHandler<T> evnt, T args)
            where T : ITimeWatcherEventArgs
        {
            Task.Run(() => { evnt?.Invoke(this, args); });
        }

        /// <summary>  
        /// Stop the watch.  
        /// </summary>  
        public void Stop()
        {
            // The loop sees this at its next check, after its current one-second wait ends.
            Run = false;
        }

        /// <summary>  
        /// Reset to the starting point.  
        /// </summary>  
        public void ReloadData()
        {
            // Clearing the validity makes the running loop load the times again on its next pass.
            Reset();
            validity = null;
        }

        void Reset()
        {
            // The first scan after a load starts at position 7; if nothing from there on is in the
            // future and the scan ends at 9, the loop wraps the cursor to 0.
            lastIndx = 7; lastAlerted =
                nextPrayer = string.Empty;
        }

        /// <summary>
        /// Shared handler type for the typed events; the constraint lets LaunchEvent take any of
        /// them.
        /// </summary>
        public delegate void TimeWatcherEventsHandler<T>(TimeWatcher sender, T args) where T : ITimeWatcherEventArgs;
    }
}
