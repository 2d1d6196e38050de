/*
 * Carries the prayer name for the approach, start, next-prayer and iqama events.
 */
using System;

namespace Quadatec.AlmoazenWindows.TimeWatch
{
    public class PrayerTimeEventArgs : EventArgs, ITimeWatcherEventArgs
    {
        public string Prayer { get; set; }
    }
}
