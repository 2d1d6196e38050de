namespace Quadatec.AlmoazenWindows.Dispatchers
{
    /// <summary>
    /// The Prayer Pannel Interface.
    /// </summary>
    public interface IPrayerPanel
    {
        /// <summary>
        /// Gets or sets the time.
        /// </summary>
        /// <value>
        /// The time.
        /// </value>
        string Time { get; set; }

        /// <summary>
        /// Sets a value indicating whether this <see cref="IPrayerPanel"/> is activated.
        /// </summary>
        /// <value>
        ///   <c>true</c> if activated; otherwise, <c>false</c>.
        /// </value>
        bool Activated { set; }

        /// <summary>
        /// Gets the location x.
        /// </summary>
        /// <value>
        /// The location x.
        /// </value>
        int LocationX { get; }

        /// <summary>
        /// Gets the location y.
        /// </summary>
        /// <value>
        /// The location y.
        /// </value>
        int LocationY { get; }

        /// <summary>
        /// Sets the count down.
        /// </summary>
        /// <value>
        /// The count down.
        /// </value>
        string CountDown { set; }

        /// <summary>
        /// Sets the color of the count down back.
        /// </summary>
        /// <value>
        /// The color of the count down back.
        /// </value>
        Colors CountDownBackColor { set; }

        /// <summary>
        /// Sets the color of the main.
        /// </summary>
        /// <value>
        /// The color of the main.
        /// </value>
        Colors MainColor { set; }

        /// <summary>
        /// Sets the color of the sub.
        /// </summary>
        /// <value>
        /// The color of the sub.
        /// </value>
        Colors SubColor { set; }
    }
}
