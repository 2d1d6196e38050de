/*
 * Keeps the salli, iqama and pre-pray reminder intervals in step between the reminder panel and
 * the registry store. Load copies each stored interval into the panel only while the panel is
 * visible. SaveReminderSettings checks every enabled interval as an integer before writing any.
 * The turn-on methods only enable the panel input, while the turn-off methods also zero the stored
 * interval, which Load later reads as switched off.
 */
using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.Registery;

namespace Quadatec.AlmoazenWindows.SceneWorkers
{
    /// <summary>
    /// Reminders manipulator
    /// </summary>
    public class RemindersPanelWork
    {
        // The scene
        private readonly IReminderPanel scene;

        /// <summary>
        /// Inits as usual
        /// </summary>
        /// <param name="scene"></param>
        public RemindersPanelWork(IReminderPanel scene)
        {
            this.scene = scene;
        }

        /// <summary>
        /// Loading some stuff
        /// </summary>
        public void Load()
        {
            // Returning early while the panel is hidden leaves its switches and text exactly as
            // they were.
            if (!scene.Visible) return;
            int interval = RegisteryGuy.RegGuy.ReminderInterval;
            // A stored 0 or negative value switches the reminder off and keeps the old interval
            // text; a stored 15 gives switch on and text "15".
            if (interval > 0)
            {
                scene.ReminderSwitch = true;
                scene.ReminderInterval = interval.ToString();
            }
            else
                scene.ReminderSwitch = false;


            interval = RegisteryGuy.RegGuy.IqamaInterval;
            if (interval > 0)
            {
                scene.IqamaSwitch = true;
                scene.IqamaInterval = interval.ToString();
            }
            else
                scene.IqamaSwitch = false;

            interval = RegisteryGuy.RegGuy.PrePrayInterval;
            if (interval > 0)
            {
                scene.PrePraySwitch = true;
                scene.PrePrayInterval = interval.ToString();
            }
            else
                scene.PrePraySwitch = false;
        }

        /// <summary>
        /// Saves
        /// </summary>
        public void SaveReminderSettings(bool feedBack)
        {
            // Every enabled reminder must have a number, checked before any is stored; disabled
            // ones keep their stored interval untouched.
            if ((scene.EnableIqamaReminder && !int.TryParse(scene.IqamaInterval, out _)) || (scene.EnablePrePrayReminder && !int.TryParse(scene.PrePrayInterval, out _)) || (scene.EnableSalliReminder && !int.TryParse(scene.ReminderInterval, out _)))
            {
                // One bad entry among the enabled reminders stops the save here, so none of the
                // three intervals is written.
                scene.Alert("Please enter a valid data", "Invalid period", AlertType.Error);
                return;
            }

            // int.Parse cannot throw here because the same text passed TryParse above; a zero or
            // negative number still passes and is stored, and Load then reads it as off.
            if (scene.EnableIqamaReminder)
                RegisteryGuy.RegGuy.IqamaInterval = int.Parse(scene.IqamaInterval);

            if (scene.EnablePrePrayReminder)
                RegisteryGuy.RegGuy.PrePrayInterval = int.Parse(scene.PrePrayInterval);

            if (scene.EnableSalliReminder)
                RegisteryGuy.RegGuy.ReminderInterval = int.Parse(scene.ReminderInterval);

            // With feedBack false the save is silent; the alert only reports success, never the
            // validation failure above.
            if (feedBack)
                scene.Alert("Changes saved", "Saved", AlertType.Question);
        }

        /// <summary>
        /// Switched one way
        /// </summary>
        public void TurnOnReminder()
        {
            scene.EnableSalliReminder = true;
        }
        /// <summary>
        /// Switched off
        /// </summary>
        public void TurnOffReminder()
        {
            // Zeroing the interval before disabling the input is what makes Load show this
            // reminder as off; switching it back on stores nothing until a save.
            RegisteryGuy.RegGuy.ReminderInterval = 0;
            scene.EnableSalliReminder = false;
        }

        /// <summary>
        /// Switched yet another one way
        /// </summary>
        public void TurnOnPrePrayReminder()
        {
            scene.EnablePrePrayReminder = true;
        }


        /// <summary>
        /// Switched yet another one way :D
        /// </summary>
        public void TurnOnIqamaReminder()
        {
            scene.EnableIqamaReminder = true;
        }


        /// <summary>
        /// Switched off 1
        /// </summary>
        public void TurnOffPrePrayReminder()
        {
            // A zero here also stops the home panel's approach notification, which checks
            // PrePrayInterval above 0.
            RegisteryGuy.RegGuy.PrePrayInterval = 0;
            scene.EnablePrePrayReminder = false;
        }
        /// <summary>
        /// Switched off 2
        /// </summary>
        public void TurnOffIqamaReminder()
        {
            RegisteryGuy.RegGuy.IqamaInterval = 0;
            scene.EnableIqamaReminder = false;
        }
    }
}
