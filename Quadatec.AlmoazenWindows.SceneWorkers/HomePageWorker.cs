using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.Registery;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Quadatec.AlmoazenWindows.SceneWorkers
{
    /// <summary>
    /// Kind of a manager for the home page scene logic stuff
    /// </summary>
    public class HomePageWorker
    {
        /// <summary>
        /// The main scene 
        /// </summary>
        private readonly INewHomePage scene;

        /// <summary>
        /// The last button clicked
        /// </summary>
        private Component lastBtn;

        /// <summary>
        /// The last panel activated
        /// </summary>
        private IMoazenPanel lastPnl;

        /// <summary>
        /// The scene of about
        /// </summary>
        private readonly IAboutPage aboutScene;

        /// <summary>
        /// The last knowwn year for navigation through years
        /// </summary>
        public static int Year;

        /// <summary>
        /// Just a little switch turned on when we are opening settings tab just at the first use
        /// </summary>
        private bool transitionAllowed = true;

        /// <summary>
        /// Inits the manager using the main scene and the related about scene
        /// </summary>
        /// <param name="aboutScene"></param>
        /// <param name="scene"></param>
        public HomePageWorker(INewHomePage scene, IAboutPage aboutScene)
        {
            this.scene = scene;
            this.lastBtn = scene.HomeBtn;
            this.lastPnl = scene.HomePanel;

            // lastPnl and lastBtn must be set before this call, since ChangePanel hides and
            // recolours them.
            this.ChangePanel(lastBtn, "home");

            this.aboutScene = aboutScene;

            /* Setting the year */
            Year = DateTime.Now.Year;
        }


        /// <summary>
        /// When the tray icon invoked 
        /// </summary>
        public void InvokeTrayAction() => scene.Show();


        /// <summary>
        /// When the form visibility changed
        /// </summary>
        public void VisibilityChanged()
        {
            scene.TrayVisible = !scene.Visible;
        }


        /// <summary>
        /// Closing
        /// </summary>
        /// <returns></returns>
        public bool Closing()
        {
            scene.Hide();
            // Hides instead of closing so the app keeps running in the tray; true tells the caller
            // the close was handled.
            return true;
        }

        /// <summary>
        /// An exit event
        /// </summary>
        public void Close() => scene.Close();

        /// <summary>
        /// A more efficiant event to kill the application
        /// </summary>
        public void Exit()
        {
            if (scene.Question("Are you sure you want to completely shutdown the application?", "Terminate the app", "Yes", "No"))
            {
                scene.TrayVisible = false;
                // Exits the whole process at once; hiding the tray icon first keeps it from
                // lingering in the notification area.
                Environment.Exit(0);
            }
        }


        /// <summary>
        /// Informs the user about first use
        /// </summary>
        /// <param name="firstUse"></param>
        public void PrepareFirstUse(bool firstUse)
        {
            if (firstUse)
            {
                // Locks the user on the settings panel until PrepareFirstUse(false) is called
                // after saving.
                this.transitionAllowed = false;
                // -1 marks that no year data was ever downloaded, meaning a true first launch
                // rather than expired data.
                if (RegisteryGuy.RegGuy.LastDownloadedYear == -1)
                {
                    scene.Alert("It seems that it's your first launch of Aqm Alsalat [Establish Prayers] app", "Welcome to Aqm Alsalat", AlertType.Question);
                    scene.Alert("Just couple of clicks to go", "Welcome to Aqm Alsalat", AlertType.Question);
                    scene.Alert("Please enter your country and city and save your settings", "Welcome to Aqm Alsalat", AlertType.Question);
                    scene.Alert("You need an internet connection for the first time only to download your city data", "Welcome to Aqm Alsalat", AlertType.Question);
                    scene.Alert("Enjoy !", "Welcome to Aqm Alsalat", AlertType.Question);
                }
                else
                {
                    Year = DateTime.Now.Year + (RegisteryGuy.RegGuy.LastDownloadedYear == DateTime.Now.Year ? 1 : 0); // next year only when this year's data expired on New Year's Eve after Isha, else this year
                    scene.Alert("Your yearly data has been expired, we need to reload the new year's data", "Refresh needed", AlertType.Question);
                }
            }
            else
            {
                this.transitionAllowed = true;
            }
        }

        /// <summary>
        /// Changes the active Panel
        /// </summary>
        /// <param name="btn"></param>
        /// <param name="tag"></param>
        public void ChangePanel(Component btn, string tag)
        {
            // Leaving settings is blocked only while the first-use lock is on.
            if (this.lastPnl == scene.SettingsPanel && !this.transitionAllowed)
            {
                scene.Alert("You need to save settings first", "No settings detected", AlertType.Error);
                return;
            }

            // An unknown tag leaves pnl null and the code below throws.
            IMoazenPanel pnl = null;

            switch (tag)
            {
                case "home":
                    pnl = scene.HomePanel;
                    break;

                case "settings":
                    pnl = scene.SettingsPanel;
                    break;

                case "update":
                    pnl = scene.UpdatePanel;
                    break;

                case "reminders":
                    pnl = scene.RemindersPanel;
                    break;

                case "azan":
                    pnl = scene.AzanPanel;
                    break;

                case "custimes":
                    pnl = scene.CustomTimesPanel;
                    break;
            }

            scene.ColorizeButton(this.lastBtn, Colors.ButtonNeutral);
            this.lastBtn = btn;
            scene.ColorizeButton(this.lastBtn, Colors.ButtonPressed);

            // The previous panel is hidden before the new one shows so only one is visible.
            this.lastPnl.Visible = false;
            this.lastPnl = pnl;

            scene.ActivePanelDesc = pnl.Description;
            scene.ActivePanelTitle = pnl.Title;
            scene.ActivePanelIcon = pnl.Icon;

            pnl.Visible = true;
        }

        /// <summary>
        /// Determine if the description of the panel updated
        /// </summary>
        public void DescriptionUpdated()
        {
            // Only the home panel's description is mirrored to the header.
            if (this.lastPnl == scene.HomePanel) scene.ActivePanelDesc = scene.HomePanel.Description;
        }

        /// <summary>
        /// Show about dialog
        /// </summary>
        public void ShowAbout() => aboutScene.ShowDialog(scene);


        /// <summary>
        /// When the scene showen
        /// </summary>
        public void Shown()
        {
        }

        /// <summary>
        /// Opens the facebook page
        /// </summary>
        public void OpenMyPage() => Process.Start("https://facebook.com/example.author");

        /// <summary>
        /// Muting the azan finally :) from tray controls
        /// </summary>
        /// <param name="unMute"></param>
        public void MuteUnMute(bool unMute)
        {
            ((IAzanPanel)scene.AzanPanel).AzanSwitched = unMute;
            ((IReminderPanel)scene.RemindersPanel).IqamaSwitch= unMute;
            ((IReminderPanel)scene.RemindersPanel).PrePraySwitch= unMute;
            ((IReminderPanel)scene.RemindersPanel).ReminderSwitch= unMute;
            // Saving is done only when unmuting; the off switches store zero intervals themselves.
            if (unMute)
                ((IReminderPanel)scene.RemindersPanel).SaveReminders(null,EventArgs.Empty);
        }


        /// <summary>
        /// Loading some stuff
        /// </summary>
        public void Load()
        {
            aboutScene.CheckUpdate();
            if (new List<string>(Environment.GetCommandLineArgs()).Contains("hide"))
            {
                // Queued with BeginInvoke so the hide runs after loading ends; a "hide" argument
                // starts the app in the tray.
                scene.BeginInvoke(new Action(this.Close));
            }
        }
    }
}
