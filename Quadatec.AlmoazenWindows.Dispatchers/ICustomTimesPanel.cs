using System.Collections.Generic;

namespace Quadatec.AlmoazenWindows.Dispatchers
{
    /// <summary>
    /// Interface for cutom prayers view.
    /// </summary>
    public interface ICustomTimesPanel : IMoazenPanel
    {
        /// <summary>
        /// Sets a value indicating whether [custom times enabled].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [custom times enabled]; otherwise, <c>false</c>.
        /// </value>
        bool CustomTimesEnabled { set; }

        /// <summary>
        /// Sets a value indicating whether [custom times switched].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [custom times switched]; otherwise, <c>false</c>.
        /// </value>
        bool CustomTimesSwitched { set; }

        /// <summary>
        /// Gets the custom times array.
        /// </summary>
        /// <value>
        /// The custom times array.
        /// </value>
        Dictionary<string,string> CustomTimes { get; }

        /// <summary>
        /// Clears the custom times.
        /// </summary>
        void ClearCustomTimes();

        /// <summary>
        /// Fills the cust times.
        /// </summary>
        /// <param name="timesReady">The times ready.</param>
        void FillCustTimes(List<string> timesReady);
    }

}
