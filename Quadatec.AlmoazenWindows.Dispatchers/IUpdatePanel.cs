namespace Quadatec.AlmoazenWindows.Dispatchers
{
    /// <summary>
    /// Interface for update view.
    /// </summary>
    public interface IUpdatePanel: IMoazenPanel
    {
        /// <summary>
        /// Sets the last updated.
        /// </summary>
        /// <value>
        /// The last updated.
        /// </value>
        string LastUpdated { set; }

        /// <summary>
        /// Sets a value indicating whether [update data enabled].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [update data enabled]; otherwise, <c>false</c>.
        /// </value>
        bool UpdateDataEnabled { set; }
    }
}
