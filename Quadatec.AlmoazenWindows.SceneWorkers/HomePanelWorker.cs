using Quadatec.AlmoazenWindows.TimeWatch;
using System;
using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.Registery;
using Quadatec.AlmoazenWindows.SceneWorkers.Properties;
using System.Media;
using System.Threading.Tasks;

namespace Quadatec.AlmoazenWindows.SceneWorkers
{
    /// <summary>
    /// Worker class that does the magic stuff for the home panel
    /// </summary>
    public class HomePanelWorker
    {
        // The scene
        private readonly IHomePanel scene;

        // The main time watcher of the application
        public static TimeWatcher MoazenService { get; set; }

        /// <summary>
        /// Important event to be handled by main form :D
        /// </summary>
        public event EventHandler ApplicationFirstLaunch;

        // Sets a default active prayer just in case some wired things happened
        private string actvPrayer = "Fajr";


        /// <summary>
        /// Inits the manager using the scene
        /// </summary>
        /// <param name="scene"></param>
        public HomePanelWorker(IHomePanel scene)
        {
            this.scene = scene;

            MoazenService = new TimeWatcher();
            MoazenService.Updated += MoazenService_Updated;
            MoazenService.ExceptionOccured += MoazenService_ExceptionOccured;

            MoazenService.NextPrayerChanged += MoazenService_NextPrayerChanged;
            MoazenService.PrayerTimeApproached += MoazenService_PrayerTimeApproached;
            MoazenService.PrayerTimeStarted += MoazenService_PrayerTimeStarted;
            MoazenService.IqamaTimeStarted += MoazenService_IqamaTimeStarted;

            MoazenService.CountDownUpdated += MoazenService_CountDownUpdated;

            MoazenService.DateChanged += MoazenService_DateChanged;
        }

        /// <summary>
        /// Updates when the date changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoazenService_DateChanged(object sender, EventArgs e)
        {
            scene.Invoke(new Action(() =>
            {
                var hijriMonths = new string[] { "Muharram", "Safar", "Rabi al-Awwal", "Rabi al-Akhir", "Jamadi al-Awwal", "Jamadi al-Akhir", "Rajab", "Shabaan", "Ramadan", "Shawwal", "Zilqad", "Zilhajj" };
                // Hijri month is 1 to 12, so subtracting 1 indexes the name array; the date digits
                // use the ar-SA calendar while the name comes from HijriCalendar.
                scene.Description = DateTime.Now.DayOfWeek.ToString() + "\n" + DateTime.Now.ToString("dd MMM yyyy", System.Globalization.CultureInfo.GetCultureInfo("en-US")) + "      " + DateTime.Now.ToString("dd '" + hijriMonths[(new System.Globalization.HijriCalendar().GetMonth(DateTime.Now)) - 1] + "' yyyy", System.Globalization.CultureInfo.GetCultureInfo("ar-SA"));
            }));
        }

        /// <summary>
        /// Dispatches the count down update event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void MoazenService_CountDownUpdated(TimeWatcher sender, CountDownEventArgs args)
        {
            scene.Invoke(new Action(() =>
            {
                // Clears a countdown that has reached zero instead of showing "00:00:00".
                scene.PrayerLabels[args.Prayer].CountDown = args.CountDown.Replace("00:00:00", "");
            }));
        }

        /// <summary>
        /// Dispatches iqama time stratred event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void MoazenService_IqamaTimeStarted(TimeWatcher sender, PrayerTimeEventArgs args)
        {
            scene.Invoke(new Action(() =>
            {
                // Imsak has no iqama, so neither the sound nor the notice is given for it.
                if (args.Prayer == "Imsak") return;
                Task.Run(() =>
                {
                    using (var sound = new SoundPlayer(Resource.iqama))
                    {
                        // AzanPlaying stays true for the whole synchronous play so the watcher can
                        // tell a sound is running.
                        MoazenService.AzanPlaying = true;
                        sound.PlaySync();
                        MoazenService.AzanPlaying = false;
                    }
                });
                scene.NotifyPrayer("Prayer Iqama", $"{args.Prayer} Iqama now\n", Colors.Green, PrayerTimeStatus.Iqama);
            }));

        }

        /// <summary>
        /// Dispatches the prayer time started event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void MoazenService_PrayerTimeStarted(TimeWatcher sender, PrayerTimeEventArgs args)
        {
            // Runs on the caller's thread without Invoke, unlike the other handlers here.
            scene.PrayerLabels[args.Prayer].CountDownBackColor = Colors.White; // little trick to change the time color lighly toooo :))
            if (RegisteryGuy.RegGuy.AzanNotification)
            {
                if (args.Prayer == "Imsak")
                {
                    // The Imsak notice is shown only while the description shows Ramadan, which
                    // DateChanged writes.
                    if (scene.Description.Contains("Ramadan"))
                        scene.NotifyPrayer("Imsak Time", "Its now the time for Imsak\nPress this notification to mute", Colors.Green, PrayerTimeStatus.TimeNow);
                }
                else
                    Task.Run(() =>
                    {
                        using (var sound = new SoundPlayer(Settings.Default.AzanSound))
                        {

                            MoazenService.AzanPlaying = true;
                            // Notify is raised before PlaySync so the user can press it to stop
                            // the sound mid-play.
                            scene.NotifyPrayer("Prayer Time", $"Its now the time for {args.Prayer} Prayer\nPress this notification to mute", Colors.Green, PrayerTimeStatus.TimeNow, sound.Stop);
                            sound.PlaySync();
                            MoazenService.AzanPlaying = false;
                        }
                    });
            }
        }

        /// <summary>
        /// Dispatches the prayer time approached event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void MoazenService_PrayerTimeApproached(TimeWatcher sender, PrayerTimeEventArgs args)
        {
            scene.Invoke(new Action(() =>
            {
                scene.PrayerLabels[args.Prayer].MainColor = Colors.DarkRed;
                scene.PrayerLabels[args.Prayer].SubColor = Colors.LightRed;
                // The approaching notice is shown only when a pre-prayer interval is set; the
                // colour change happens regardless.
                if (RegisteryGuy.RegGuy.PrePrayInterval > 0)
                    scene.NotifyPrayer("Prayer Time Approched", $"{args.Prayer} Time approached\nPlease be prepaired", Colors.Green, PrayerTimeStatus.TimeApproched);
            }));
        }

        /// <summary>
        /// Dispatches the time watcher prayer changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void MoazenService_NextPrayerChanged(TimeWatcher sender, PrayerTimeEventArgs args)
        {
            // The recolouring is queued while actvPrayer is still the previous prayer; MoveWaiter
            // below changes it after.
            scene.BeginInvoke(new Action(() =>
            {
                scene.PrayerLabels[actvPrayer].MainColor = Colors.DarkSkyBlue;
                // Old prayer's sub colour and new prayer's countdown background both become light
                // sky blue.
                scene.PrayerLabels[actvPrayer].SubColor = scene.PrayerLabels[args.Prayer].CountDownBackColor = Colors.LightSkyBlue;
            }));

            scene.TrayCaption = $"AQM ALSALAT\nNext{(args.Prayer == "Imsak" ? "" : " Prayer")}: {args.Prayer}\nAt: {scene.PrayerLabels[args.Prayer].Time}";

            scene.MoveWaiter(args.Prayer);
        }

        /// <summary>
        /// Dispatches the time watcher exception
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void MoazenService_ExceptionOccured(TimeWatcher sender, TimeWatcherExceptionEventArgs args)
        {
            scene.Invoke(new Action(() =>
            {
                if (!scene.FormVisible)
                    scene.FormVisible = true;
                sender.Stop();
                if (args.Error.InnerException != null)
                {
                    // An error with an inner exception is treated as missing setup data and raised
                    // as first launch; the event must have a subscriber or this throws.
                    ApplicationFirstLaunch(this, EventArgs.Empty);
                }
                else
                    scene.Alert(args.Error.Message, "Error", AlertType.Error);
            }));
        }

        /// <summary>
        /// Dispatches the time watcher updated event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoazenService_Updated(TimeWatcher sender, TimeWatcherUpdateEventArgs e)
        {
            scene.Invoke(new Action(() =>
            {
                foreach (var pry in e.Prayers.Keys)
                {
                    scene.PrayerLabels[pry].Time = e.Prayers[pry].ToString("hh':'mm tt");
                    scene.PrayerLabels[pry].CountDown = "";
                    scene.PrayerLabels[pry].CountDownBackColor = Colors.White;
                }
            }));

        }


        /// <summary>
        /// Approaches the wait box into new prayer label
        /// </summary>
        /// <param name="prayer"></param>
        public void MoveWaiter(string prayer)
        {
            scene.Invoke(new Action(() =>
            {
                scene.PrayerLabels[actvPrayer].Activated = false;
                // Offsets place the waiter 20 pixels left and 2 pixels below the label's corner.
                scene.WaiterX = scene.PrayerLabels[prayer].LocationX - 20;
                scene.WaiterY = scene.PrayerLabels[prayer].LocationY + 2;
                scene.PrayerLabels[prayer].Activated = true;
                // Updated last so the next move deactivates this label.
                actvPrayer = prayer;
            }));
        }

        /// <summary>
        /// Loads some stuff
        /// </summary>
        public void Load()
        {
            MoazenService.Start();
        }
    }
}
