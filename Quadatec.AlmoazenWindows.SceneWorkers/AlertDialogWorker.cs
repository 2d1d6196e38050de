using Quadatec.AlmoazenWindows.Dispatchers;
using System;

namespace Quadatec.AlmoazenWindows.SceneWorkers
{
    /// <summary>
    /// Worker that does the magic for alert dialog
    /// </summary>
    public class AlertDialogWorker
    {
        // The scene
        private IAlertDialog scene;

        // The message
        private readonly string message;

        // The title
        private readonly string title;

        // The icon
        private readonly IDisposable icon;

        // The answer
        private bool confirmed;

        /// <summary>
        /// Inits 
        /// </summary>
        /// <param name="message"></param>
        /// <param name="title"></param>
        /// <param name="icon"></param>
        public AlertDialogWorker(string message, string title, IDisposable icon)
        {
            this.message = message;
            this.title = title;
            this.icon = icon;
        }

        /// <summary>
        /// Closes the dialog
        /// </summary>
        public void Close()
        {
            scene.Close();
        }

        public void ShowDialog(IForm form, IAlertDialog scene)
        {
            this.scene = scene;
            scene.Title = title;
            scene.AlertIcon = this.icon;
            scene.Message = message;
            // The scene is stored before showing so Close, Confirm and Cancel can reach it while
            // the dialog is open.
            scene.ShowDialog(form, this);
        }

        /// <summary>
        /// Confirm 
        /// </summary>
        public void Confirm()
        {
            confirmed = true;
            Close();
        }

        /// <summary>
        /// Reject
        /// </summary>
        public void Cancel()
        {
            confirmed = false;
            Close();
        }

        /// <summary>
        /// Returns the answer read after ShowDialog returns, so it relies on ShowDialog blocking
        /// until Confirm or Cancel has set confirmed.
        /// </summary>
        public bool ShowQuestion(string cnfrm, string cancel, IForm form, IAlertDialog scene)
        {
            this.scene = scene;
            scene.ConfirmText = cnfrm;
            scene.CancelText = cancel;
            scene.Question = true;
            scene.Title = title;
            scene.Message = message;
            System.Media.SystemSounds.Question.Play();
            scene.ShowDialog(form, this);
            // If the dialog is closed without Confirm or Cancel, this returns whatever confirmed
            // held before, false on a fresh worker.
            return confirmed;
        }

    }
}
