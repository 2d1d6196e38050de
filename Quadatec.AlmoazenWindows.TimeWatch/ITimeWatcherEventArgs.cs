namespace Quadatec.AlmoazenWindows.TimeWatch
{
    /// <summary>
    /// Marks the arguments that the watcher's events carry.
    /// </summary>
    public interface ITimeWatcherEventArgs
    {
    }
}
