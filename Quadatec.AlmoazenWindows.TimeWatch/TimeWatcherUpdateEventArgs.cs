/*
 * Carries the full prayer-name-to-time table once today's times are loaded.
 */
using System;
using System.Collections.Generic;

namespace Quadatec.AlmoazenWindows.TimeWatch
{
    public class TimeWatcherUpdateEventArgs : EventArgs, ITimeWatcherEventArgs
    {
        public Dictionary<string, DateTime> Prayers { get; set; }
    }
}
