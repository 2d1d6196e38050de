using Quadatec.AlmoazenWindows.Dispatchers;
using System;

namespace Quadatec.AlmoazenWindows.SceneWorkers
{
    /// <summary>
    /// Interactions for about page
    /// </summary>
    public class AboutWorker
    {
        /// <summary>
        /// Just initiate the logic
        /// </summary>
        /// <param name="scene"></param>
        public AboutWorker(IAboutPage scene)
        {
            // Sets the repository details
            scene.RepositoryDetails = new string[] { "almoazen.windows", "1.3" };
        }

        /// <summary>
        /// Check for updates
        /// </summary>
        /// <param name="updtAction">the action to invoke in case of new version available</param>
        public void CheckUpdate(Action updtAction)
        {
            // The caller decides whether a newer version exists; this method always runs the
            // action and does no checking of its own.
            updtAction.Invoke();
        }

        /// <summary>
        /// Invoke the about dialog
        /// </summary>
        /// <param name="dialogViewer">the dialogViewer</param>
        public void ShowDialog(Action dialogViewer)
        {
            // Runs the supplied viewer unconditionally, so the caller owns how and where the
            // dialog appears.
            dialogViewer.Invoke();
        }
    }
}
