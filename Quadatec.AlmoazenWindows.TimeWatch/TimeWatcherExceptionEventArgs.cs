/*
 * Carries the exception caught by the watcher's loop, helpers or loading.
 */
using System;

namespace Quadatec.AlmoazenWindows.TimeWatch
{
    public class TimeWatcherExceptionEventArgs : EventArgs, ITimeWatcherEventArgs
    {
        public Exception Error { get; set; }
    }
}
