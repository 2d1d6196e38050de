using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.Registery;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Media;

namespace Quadatec.AlmoazenWindows.SceneWorkers
{
    /// <summary>
    /// Azan worker
    /// </summary>
    public class AzanPanelWorker
    {
        // The scene
        private readonly IAzanPanel scene;

        /// <summary>
        /// Inits as usual
        /// </summary>
        /// <param name="scene"></param>
        public AzanPanelWorker(IAzanPanel scene)
        {
            this.scene = scene;
        }


        /// <summary>
        /// Loads for each scene visibility
        /// </summary>
        public void Load()
        {
            if (scene.Visible)
            {
                scene.AzanSwitched = RegisteryGuy.RegGuy.AzanNotification; // initially for toggle
                // The folder path is relative, so it resolves against the current working
                // directory, not the executable location.
                scene.AzansDataSource = new List<string>(Directory.EnumerateFiles(@"Azan sounds", "*.wav")); // loading the azan sounds from azans folder
                if (!string.IsNullOrEmpty(Properties.Settings.Default.AzanSound))
                    scene.AzanSelectedItem = Properties.Settings.Default.AzanSound; // Loading last known azan selection
                // Subscribing on every visible load and unsubscribing on hide keeps the handler
                // attached at most once per show.
                scene.AzanSelectionChanged += AzanChanged;  // the agent
            }
            else
            {
                // Stops any preview still playing when the panel is hidden; null when nothing has
                // been previewed.
                scene.MuteAction?.Invoke();
                scene.AzanSelectionChanged -= AzanChanged; // Removing the agent
            }
        }

        /// <summary>
        /// Adding an azan sound file to the collection
        /// </summary>
        public void AddAzanSound(Func<string> fileChoosing)
        {
            scene.Alert("Azan sound files should be of .wav format, If you have .mp3 or any other sound format file, please connvert it to wav first", "Only wav files accepted", AlertType.Question);

            string soundFile = fileChoosing.Invoke(); // the dialog file choosing return value
            if (soundFile != null)
            {

                try
                {
                    // Playing and stopping first makes SoundPlayer reject an unreadable file
                    // before it is copied into the folder.
                    using (var player = new SoundPlayer(soundFile))
                    {
                        player.Play();
                        player.Stop(); // Be sure the sound format is acceptable
                        // File.Copy without overwrite throws if a file of the same name is already
                        // there, which lands in the catch below.
                        File.Copy(soundFile,
                               Path.Combine(@"Azan sounds", Path.GetFileName(soundFile))); // Copying the azan sound file to the app dir

                        scene.AzansDataSource = new List<string>(Directory.EnumerateFiles(@"Azan sounds", "*.wav")); // Update the combobox
                        scene.AzanSelectedItem = Path.Combine(@"Azan sounds", Path.GetFileName(soundFile)); // Update the selected item
                    }
                }
                catch (Exception ex)
                {
                    scene.Alert(ex.Message, "Error importing sound file", AlertType.Error);
                }
            }
        }

        /// <summary>
        /// Azan changed handler for combobox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AzanChanged(object sender, EventArgs e)
        {
            if (scene.AzanSelectedItem != null)
                try
                {
                    // The player is disposed when this block ends, so the MuteAction closure later
                    // acts on a disposed player.
                    using (var player = new SoundPlayer(scene.AzanSelectedItem))
                    {
                        player.Play();
                        // Only a file that started playing gets saved as the selection; a failing
                        // file reaches the catch and is not stored.
                        Properties.Settings.Default.AzanSound = scene.AzanSelectedItem; // Saving the last known azan selection
                        Properties.Settings.Default.Save();
                        scene.MuteAction = () =>
                        {
                            player.Stop();
                            player.Dispose();
                        };
                    }
                }
                catch (Exception ex)
                {
                    scene.Alert(ex.Message, "Error", AlertType.Error);
                }
        }

        /// <summary>
        /// Azan we are gonna switched on ;)
        /// </summary>
        public void AzanSwitchedOn()
        {
            // Without a selected sound the switch stays off and nothing is saved.
            if (scene.AzanSelectedItem != null)
            {
                Properties.Settings.Default.AzanSound = scene.AzanSelectedItem; // Saving the last known azan selection in case it is changed lately
                Properties.Settings.Default.Save();
                RegisteryGuy.RegGuy.AzanNotification = scene.EnableAzan = true;
            }
        }

        /// <summary>
        /// We got another job to do :D
        /// </summary>
        public void AzanSwitchedOff()
        {
            RegisteryGuy.RegGuy.AzanNotification = scene.EnableAzan = false;
        }
    }
}
