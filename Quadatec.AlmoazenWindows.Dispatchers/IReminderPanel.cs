namespace Quadatec.AlmoazenWindows.Dispatchers
{
    /// <summary>
    /// Interface for Reminders view.
    /// </summary>
    public interface IReminderPanel : IMoazenPanel
    {
        /// <summary>
        /// Gets or sets the reminder interval.
        /// </summary>
        /// <value>
        /// The reminder interval.
        /// </value>
        string ReminderInterval { get; set; }

        /// <summary>
        /// Gets or sets the iqama interval.
        /// </summary>
        /// <value>
        /// The iqama interval.
        /// </value>
        string IqamaInterval { get; set; }

        /// <summary>
        /// Gets or sets the pre pray interval.
        /// </summary>
        /// <value>
        /// The pre pray interval.
        /// </value>
        string PrePrayInterval { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [enable salli reminder].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [enable salli reminder]; otherwise, <c>false</c>.
        /// </value>
        bool EnableSalliReminder { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [enable pre pray reminder].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [enable pre pray reminder]; otherwise, <c>false</c>.
        /// </value>
        bool EnablePrePrayReminder { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [enable iqama reminder].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [enable iqama reminder]; otherwise, <c>false</c>.
        /// </value>
        bool EnableIqamaReminder { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [reminder switch].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [reminder switch]; otherwise, <c>false</c>.
        /// </value>
        bool ReminderSwitch { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [pre pray switch].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [pre pray switch]; otherwise, <c>false</c>.
        /// </value>
        bool PrePraySwitch { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [iqama switch].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [iqama switch]; otherwise, <c>false</c>.
        /// </value>
        bool IqamaSwitch { get; set; }

        /// <summary>
        /// Saves the reminders.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void SaveReminders(object sender, System.EventArgs e);
    }
}
