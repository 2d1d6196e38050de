using System;

namespace Quadatec.AlmoazenWindows.Dispatchers
{
    /// <summary>
    /// Interface of the main form
    /// </summary>
    public interface IForm
    {
        /// <summary>
        /// Alerts the specified content.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="title">The title.</param>
        /// <param name="alertType">Type of the alert.</param>
        void Alert(string content, string title, AlertType alertType);

        /// <summary>
        /// Invokes the specified delegate.
        /// </summary>
        /// <param name="d">The delegate to set.</param>
        /// <returns></returns>
        object Invoke(Delegate d);

        /// <summary>
        /// Begins the invoke.
        /// </summary>
        /// <param name="d">The delegate to begin.</param>
        /// <returns></returns>
        IAsyncResult BeginInvoke(Delegate d);

        /// <summary>
        /// Closes this instance.
        /// </summary>
        void Close();

        /// <summary>
        /// Hides this instance.
        /// </summary>
        void Hide();

        /// <summary>
        /// Shows this instance.
        /// </summary>
        void Show();
    }
}
