namespace Quadatec.AlmoazenWindows.Dispatchers
{
    /// <summary>
    /// Interface for the view.
    /// </summary>
    public interface IAboutPage: IForm
    {
        /// <summary>
        /// Sets the repository details.
        /// </summary>
        /// <value>
        /// The repository details.
        /// </value>
        string[] RepositoryDetails { set; }

        /// <summary>
        /// Checks the update.
        /// </summary>
        void CheckUpdate();

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="form">The form.</param>
        void ShowDialog(IForm form);
    }
}
