/*
 * Carries whether the watcher is running each time its state is set.
 */
using System;

namespace Quadatec.AlmoazenWindows.TimeWatch
{
    public class TimeWatcherStateChangedEventArgs : EventArgs, ITimeWatcherEventArgs
    {
        public bool Running { get; set; }
    }
}
