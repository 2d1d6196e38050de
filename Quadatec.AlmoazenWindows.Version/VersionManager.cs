namespace Quadatec.AlmoazenWindows.Version
{
    /// <summary>
    /// The Version class
    /// </summary>
    public class VersionManager
    {

        /// <summary>
        /// The version of the application as a const.
        /// </summary>
        public const string VERSION = "1.3";

    }
}
