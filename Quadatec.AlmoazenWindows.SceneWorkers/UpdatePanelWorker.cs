/*
 * Refreshes the stored year of prayer times using the preferences already saved in the registry;
 * it reads no inputs from the panel. Load shows when the data was last updated. UpdateData checks
 * that every preference is set and calls PrayerTimesAPI.SavePrayersOfTheYear with them. Its
 * callback re-enables the button, reports failures, shows the new update time, and reloads or
 * starts the shared MoazenService.
 */
using System;
using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.Registery;
using Quadatec.AlmoazenWindows.APIs;

namespace Quadatec.AlmoazenWindows.SceneWorkers
{
    public class UpdatePanelWorker
    {
        readonly IUpdatePanel scene;

        public UpdatePanelWorker(IUpdatePanel scene)
        {
            this.scene = scene;
        }

        public void Load()
        {
            if (scene.Visible)
            {
                // A null stored time is shown as "[Never]"; a hidden panel is left untouched.
                scene.LastUpdated = RegisteryGuy.RegGuy.LastUpdated ?? "[Never]";
            }
        }

        public void UpdateData()
        {
            // A null country or city, or -1 in any numeric preference, means settings were never
            // saved. Unlike the settings panel, no defaults are substituted here, so the update is
            // refused.
            if (RegisteryGuy.RegGuy.Country == null ||
                RegisteryGuy.RegGuy.City == null ||
                RegisteryGuy.RegGuy.Method == -1 ||
                RegisteryGuy.RegGuy.School == -1 ||
                RegisteryGuy.RegGuy.MidNightMode == -1)
            {
                scene.Alert("There is no preferences saved to update data accordingly.\nPlease save settings first", "Invalid data");
                return;
            }

            // The button is disabled while the request is in flight. The callback re-enables it
            // before checking the result, so it comes back on both success and failure.
            scene.UpdateDataEnabled = false;
            PrayerTimesAPI.SavePrayersOfTheYear(RegisteryGuy.RegGuy.Country
                                                                            , RegisteryGuy.RegGuy.City
                                                                            , RegisteryGuy.RegGuy.Method
                                                                            , RegisteryGuy.RegGuy.School
                                                                            , RegisteryGuy.RegGuy.MidNightMode
                                                                            , HomePageWorker.Year
                                                                            , x =>
                                                                            {
                                                                                // Only the property writes on the panel are wrapped
                                                                                // in scene.Invoke; the alerts and service calls
                                                                                // below run directly in the callback.
                                                                                scene.Invoke(new Action(() => scene.UpdateDataEnabled = true));
                                                                                if (x != null)
                                                                                {
                                                                                    // An exact match on this message gets a spelling
                                                                                    // hint, and any other error is reported as a
                                                                                    // connection problem.
                                                                                    if (x.Message == "Unable to find city and country pair")
                                                                                    {
                                                                                        scene.Alert("Mistyped country or city, please correct the spelling", x.Message);
                                                                                        return;
                                                                                    }
                                                                                    scene.Alert(x.Message + " Please check your connection", "Error updating data");
                                                                                    return;
                                                                                }
                                                                                // The label reads LastUpdated back from the registry
                                                                                // rather than using a local time, so it shows
                                                                                // whatever value is stored once the save has
                                                                                // reported success.
                                                                                scene.Invoke(new Action(() => scene.LastUpdated = RegisteryGuy.RegGuy.LastUpdated));
                                                                                // The service is reloaded if it is already running,
                                                                                // otherwise it is started.
                                                                                if (HomePanelWorker.MoazenService.IsRunning)
                                                                                {
                                                                                    HomePanelWorker.MoazenService.ReloadData();
                                                                                }
                                                                                else
                                                                                {
                                                                                    HomePanelWorker.MoazenService.Start();
                                                                                }
                                                                            });
        }
    }
}
