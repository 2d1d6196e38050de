/*
 * Binds the settings panel to stored prayer preferences and saves a year of prayer times for the
 * chosen location. Load fills the combo boxes and preselects the stored values. ApplySettings
 * sends the panel's choices to PrayerTimesAPI. When the callback reports success, it raises
 * ReadyToGo and then reloads or starts the shared MoazenService.
 */
using System;
using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.Registery;
using Quadatec.AlmoazenWindows.APIs;

namespace Quadatec.AlmoazenWindows.SceneWorkers
{
	public class SettingsPanelWorker
	{
		readonly ISettingsPanel scene;

		public event EventHandler ReadyToGo;

		public SettingsPanelWorker (ISettingsPanel scene)
		{
			this.scene = scene;
		}

		public void Load ()
		{
			// A hidden panel is left unfilled, including its data sources.
			if (!scene.Visible) {
				return;
			}

			scene.MethodDataSource = PrayerTimesAPI.PrayerMethods;
			scene.SchoolsDataSource = PrayerTimesAPI.School;
			scene.MidNightModesDataSource = PrayerTimesAPI.MidNightMode;

			scene.CombosDisplayMember = "name";
			scene.CombosValueMember = "id";

			// A stored value of -1 means unset, so the method falls back to 5, and school and
			// midnight mode fall back to 0.
			scene.Method = RegisteryGuy.RegGuy.Method == -1
															? 5
															: RegisteryGuy.RegGuy.Method;
			scene.MidNightMode = RegisteryGuy.RegGuy.MidNightMode == -1
															? 0
															: RegisteryGuy.RegGuy.MidNightMode;
			scene.School = RegisteryGuy.RegGuy.School == -1
															? 0
															: RegisteryGuy.RegGuy.School;
			scene.Country = RegisteryGuy.RegGuy.Country;
			scene.City = RegisteryGuy.RegGuy.City;
		}

		public void ApplySettings ()
		{
			if (string.IsNullOrEmpty(scene.City) || string.IsNullOrEmpty(scene.Country)) {
				scene.Alert("Please specify both country and city.\nIt could be typed either in arabic or english", "Invalid data");
				return;
			}
			// Apply stays disabled while the save is pending, which blocks a second request. The
			// callback re-enables it on every outcome.
			scene.ApplyEnabled = false;
			PrayerTimesAPI.SavePrayersOfTheYear(scene.Country
																						, scene.City
																						, scene.Method
																						, scene.School
																						, scene.MidNightMode
																						, HomePageWorker.Year
																						, x => scene.Invoke(new Action(() => {
																							scene.ApplyEnabled = true;
																							if (x != null) {
																								// An exact match on this message separates a
																								// misspelled location from other failures, which are
																								// reported as connection problems.
																								if (x.Message == "Unable to find city and country pair")
																								{
																									scene.Alert("Mistyped country or city, please correct the spelling", x.Message);
																									return;
																								}
																								scene.Alert(x.Message + " Please check your connection", "Error updating data");
																								return;
																							}
																							ReadyToGo(this, EventArgs.Empty);
																							if (HomePanelWorker.MoazenService.IsRunning)
																							{
																								HomePanelWorker.MoazenService.ReloadData();
																							}
																							else
																							{
																								HomePanelWorker.MoazenService.Start();
																							}
																						})));
		}
	}
}
