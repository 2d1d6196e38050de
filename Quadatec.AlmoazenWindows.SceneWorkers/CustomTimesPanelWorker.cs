using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.Registery;
using System;
using System.Collections.Generic;
using System.Media;

namespace Quadatec.AlmoazenWindows.SceneWorkers
{
    /// <summary>
    /// Kind of 'worker' related to Custom times panel
    /// </summary>
    public class CustomTimesPanelWorker
    {
        // The scene
        private readonly ICustomTimesPanel scene;

        /// <summary>
        /// As usual, inits
        /// </summary>
        /// <param name="scene"></param>
        public CustomTimesPanelWorker(ICustomTimesPanel scene)
        {
            this.scene = scene;
        }

        /// <summary>
        /// Determines whether the entered char is valid
        /// </summary>
        /// <param name="inpt"></param>
        /// <returns></returns>
        public static bool IsValidInput(char inpt)
        {
            // Control characters such as backspace are let through so editing keys still work in
            // the box.
            if (char.IsControl(inpt)) return true;

            if (!char.IsDigit(inpt))
            {
                SystemSounds.Beep.Play();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the entered times
        /// </summary>
        /// <returns></returns>
        public bool ValidateTimes()
        {
            foreach (var prayer in scene.CustomTimes.Keys)
            {
                // Fewer than three characters cannot hold both hours and minutes around the colon,
                // e.g. "5:3" is the shortest accepted.
                if (scene.CustomTimes[prayer].Length < 3)
                {
                    scene.Alert($"Please correct {prayer} time", "Invalid times",AlertType.Error);
                    return false;
                }

                // Only upper bounds are checked; a value without a colon or with non-digits is
                // refused like one out of range.
                var parts = scene.CustomTimes[prayer].Split(':');
                if (parts.Length != 2 || !int.TryParse(parts[0], out int hour) || !int.TryParse(parts[1], out int minute) || hour > 23 || minute > 59)
                {
                    scene.Alert($"Please correct {prayer} time", "Invalid times", AlertType.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Get the saved times ready to call
        /// </summary>
        /// <returns></returns>
        private List<string> GetTimesReady()
        {
            var timesParsed = new List<string>();
            // Stored format is "Prayer,HH:MM;" per entry; each entry yields hour then minute, so
            // "Fajr,04:30;" adds "04" and "30".
            foreach (var times in RegisteryGuy.RegGuy.CustomTimes.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                timesParsed.Add(times.Split(',')[1].Split(':')[0]);
                timesParsed.Add(times.Split(',')[1].Split(':')[1]);
            }
            return timesParsed;
        }

        /// <summary>
        /// Custom times switched event
        /// </summary>
        public void CustomTimesSwitchedOn()
        {
            scene.CustomTimesEnabled = true;
        }

        /// <summary>
        /// Saving
        /// </summary>
        public void SaveCustomTimes()
        {
            var times = string.Empty;
            foreach (var prayer in scene.CustomTimes)
            {
                // Builds the same "Key,Value;" format that GetTimesReady splits apart.
                times += $"{prayer.Key},{prayer.Value};";
            }
            RegisteryGuy.RegGuy.CustomTimes = times;

            scene.Alert("Custom times was applied successfully", "Applied", AlertType.Question);

            // The watcher must pick up the new times, so it is reloaded if running or started
            // otherwise.
            if (HomePanelWorker.MoazenService.IsRunning)
                HomePanelWorker.MoazenService.ReloadData();
            else
                HomePanelWorker.MoazenService.Start();
        }

        /// <summary>
        /// Switched off
        /// </summary>
        public void SwitchOffCutomTimes()
        {
            // Read before clearing so the watcher is only reloaded when custom times were actually
            // stored.
            var disable = RegisteryGuy.RegGuy.CustomTimes != null;

            scene.CustomTimesEnabled = false;
            scene.ClearCustomTimes();

            if (disable)
            {
                RegisteryGuy.RegGuy.CustomTimes = null; // Erasing custom times
                if (HomePanelWorker.MoazenService.IsRunning)
                    HomePanelWorker.MoazenService.ReloadData();
                else
                    HomePanelWorker.MoazenService.Start();
            }
        }

        /// <summary>
        /// Loading
        /// </summary>
        public void Load()
        {
            if (!scene.Visible) return;

            scene.CustomTimesSwitched = RegisteryGuy.RegGuy.CustomTimes != null;

            if (RegisteryGuy.RegGuy.CustomTimes != null)
                scene.FillCustTimes(GetTimesReady());
        }
    }
}
