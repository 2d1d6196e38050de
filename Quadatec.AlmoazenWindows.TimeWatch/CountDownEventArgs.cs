/*
 * Carries a prayer name and its remaining time, formatted as text, to countdown listeners.
 */
using System;

namespace Quadatec.AlmoazenWindows.TimeWatch
{
    public class CountDownEventArgs : EventArgs, ITimeWatcherEventArgs
    {
        public string Prayer { get; set; }
        public string CountDown { get; set; }
    }
}
