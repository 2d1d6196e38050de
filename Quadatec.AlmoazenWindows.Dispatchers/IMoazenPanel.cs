using System;

namespace Quadatec.AlmoazenWindows.Dispatchers
{

    /// <summary>
    /// Interface of a Muezzin Panel For Desktop.
    /// </summary>
    public interface IMoazenPanel
    {
        /// <summary>
        /// Title, Description and Icon are read-only here so the main window can copy them into its
        /// active-panel header. IHomePanel redeclares Description with a setter. The icon is an
        /// IDisposable for the same UI-independence as the alert dialog icon.
        /// </summary>
        string Description { get; }

        string Title { get; }

        IDisposable Icon { get; }

        /// <summary>
        /// Begins the invoke.
        /// </summary>
        /// <param name="d">The delegate.</param>
        /// <returns></returns>
        IAsyncResult BeginInvoke(Delegate d);

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="IMoazenPanel"/> is visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if visible; otherwise, <c>false</c>.
        /// </value>
        bool Visible { get; set; }

        /// <summary>
        /// Invokes the specified delegate.
        /// </summary>
        /// <param name="d">The d.</param>
        /// <returns></returns>
        object Invoke(Delegate d);

        /// <summary>
        /// Alerts the specified content.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="title">The title.</param>
        /// <param name="alertType">Type of the alert.</param>
        void Alert(string content, string title, AlertType alertType = AlertType.Error);
    }
}
