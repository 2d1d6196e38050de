using System;
using System.Collections.Generic;

namespace Quadatec.AlmoazenWindows.Dispatchers
{
    /// <summary>
    /// Interface of the home window.
    /// </summary>
    public interface IHomePanel : IMoazenPanel
    {

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        string Description { get; set; }

        /// <summary>
        /// Gets the prayers labels.
        /// </summary>
        /// <value>
        /// The prayers labels.
        /// </value>
        Dictionary<string, IPrayerPanel> PrayerLabels { get; }

        /// <summary>
        /// Sets the waiter x.
        /// </summary>
        /// <value>
        /// The waiter x.
        /// </value>
        int WaiterX { set; }

        /// <summary>
        /// Sets the waiter y.
        /// </summary>
        /// <value>
        /// The waiter y.
        /// </value>
        int WaiterY { set; }

        /// <summary>
        /// Moves the waiter.
        /// </summary>
        /// <param name="prayer">The prayer.</param>
        void MoveWaiter(string prayer);

        /// <summary>
        /// Gets or sets a value indicating whether [form visible].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [form visible]; otherwise, <c>false</c>.
        /// </value>
        bool FormVisible { get; set; }

        /// <summary>
        /// Sets the tray caption.
        /// </summary>
        /// <value>
        /// The tray caption.
        /// </value>
        string TrayCaption { set; }

        /// <summary>
        /// Colors and PrayerTimeStatus are passed as shared value types, so the view can style the
        /// notice without the caller touching UI types. The colour may be null, because
        /// Colors.Transparent is null. The action is supplied by the caller to run from the
        /// notification.
        /// </summary>
        void NotifyPrayer(string title, string message, Colors notifColor, PrayerTimeStatus status, Action notifAction = null);

    }
}
