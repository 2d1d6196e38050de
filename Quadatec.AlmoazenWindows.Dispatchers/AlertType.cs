namespace Quadatec.AlmoazenWindows.Dispatchers
{
    /// <summary>
    /// Enum for a popup message.
    /// </summary>
    public enum AlertType
    {
        /// <summary>
        /// An error exception handled.
        /// </summary>
        Error,
        /// <summary>
        /// An information message.
        /// </summary>
        Info,
        /// <summary>
        /// A process has done properly.
        /// </summary>
        Ok,
        /// <summary>
        /// A notice that asks for nothing but to be read.
        /// </summary>
        Question
    }
}
