using System;

namespace Quadatec.AlmoazenWindows.Dispatchers
{
    /// <summary>
    /// Interface for Alert Dialog
    /// </summary>
    public interface IAlertDialog
    {

        /// <summary>
        /// The icon is typed as IDisposable so the contract does not depend on a drawing library.
        /// The implementing view decides the concrete image type. ShowDialog takes the worker as a
        /// plain object for the same reason.
        /// </summary>
        IDisposable AlertIcon { set; }

        /// <summary>
        /// Sets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        string Message { set; }

        /// <summary>
        /// Sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        string Title { set; }

        /// <summary>
        /// Sets the confirm text.
        /// </summary>
        /// <value>
        /// The confirm text.
        /// </value>
        string ConfirmText { set; }

        /// <summary>
        /// Sets the cancel text.
        /// </summary>
        /// <value>
        /// The cancel text.
        /// </value>
        string CancelText { set; }

        /// <summary>
        /// Sets the question is the question or not.
        /// </summary>
        /// <value>
        /// The question.
        /// </value>
        bool Question { set; }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="form">The form.</param>
        /// <param name="worker">The worker.</param>
        void ShowDialog(IForm form, object worker);

        /// <summary>
        /// Closes this instance.
        /// </summary>
        void Close();
    }
}
