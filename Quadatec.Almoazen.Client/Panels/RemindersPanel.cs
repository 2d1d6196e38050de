/*
 * A settings page for three reminders (before-prayer, iqama, and the one labeled Allahuma Sally),
 * each with an on/off switch and a minutes box, exposed through IReminderPanel to a
 * RemindersPanelWork. Every switch change is forwarded straight to a matching worker method.
 * Saving and loading go through the worker as well, and loading is triggered whenever the panel's
 * visibility changes. The panel's string and bool properties just read and write the text boxes
 * and switches, so the worker sees and sets the live control state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quadatec.Almoazen.Client.Properties;
using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.SceneWorkers;

namespace Quadatec.Almoazen.Client.Panels
{
    public partial class RemindersPanel : UserControl, IReminderPanel
    {
        private readonly RemindersPanelWork worker;

        public string Description
        {
            get { return "Turn notifications and reminder on or off and set their intervals or periods as per your prefernce"; }
        }

        public string Title
        {
            get { return "Reminders Settings"; }
        }

        public IDisposable Icon
        {
            get { return Resources.reminder; }
        }

        /// <summary>
        /// Raw text, not parsed here; it can be empty when the user clears the box.
        /// </summary>
        public string ReminderInterval
        {
            get { return txtRmndrIntrvl.Text; }
            set { txtRmndrIntrvl.Text = value; }
        }

        public string IqamaInterval
        {
            get { return txtIqamaIntrvl.Text; }
            set { txtIqamaIntrvl.Text = value; }
        }

        public string PrePrayInterval
        {
            get { return txtPrePrayIntrvl.Text; }
            set { txtPrePrayIntrvl.Text = value; }
        }

        /// <summary>
        /// Enables or disables only the minutes box; the switch itself stays usable.
        /// </summary>
        public bool EnablePrePrayReminder
        {
            get { return txtPrePrayIntrvl.Enabled; }
            set { txtPrePrayIntrvl.Enabled = value; }
        }
        public bool EnableSalliReminder
        {
            get { return txtRmndrIntrvl.Enabled; }
            set { txtRmndrIntrvl.Enabled = value; }
        }
        public bool EnableIqamaReminder
        {
            get { return txtIqamaIntrvl.Enabled; }
            set { txtIqamaIntrvl.Enabled = value; }
        }

        /// <summary>
        /// Reads and writes the switch state directly; whether setting it raises SwitchedOn or
        /// SwitchedOff depends on the Switch control.
        /// </summary>
        public bool ReminderSwitch
        {
            get { return swtchRmndr.Switched; }
            set { swtchRmndr.Switched = value; }
        }
        public bool PrePraySwitch
        {
            get { return swtchPrePray.Switched; }
            set { swtchPrePray.Switched = value; }
        }
        public bool IqamaSwitch
        {
            get { return swtchIqama.Switched; }
            set { swtchIqama.Switched = value; }
        }


        public RemindersPanel()
        {
            InitializeComponent();
            worker = new RemindersPanelWork(this);
        }

        public void Alert(string content, string title, AlertType alertType)
        {
            AlertDialog.Show(content, title, alertType, (IForm)ParentForm);
        }

        private void SwtchIqama_SwitchedOff(object sender, EventArgs e)
        {
            worker.TurnOffIqamaReminder();
        }

        private void SwtchPrePray_SwitchedOff(object sender, EventArgs e)
        {
            worker.TurnOffPrePrayReminder();
        }

        private void SwtchRmndr_SwitchedOff(object sender, EventArgs e)
        {
            worker.TurnOffReminder();
        }

        private void SwtchPrePray_SwitchedOn(object sender, EventArgs e)
        {
            worker.TurnOnPrePrayReminder();
        }

        private void SwtchIqama_SwitchedOn(object sender, EventArgs e)
        {
            worker.TurnOnIqamaReminder();
        }

        private void SwtchRmndr_SwitchedOn(object sender, EventArgs e)
        {
            worker.TurnOnReminder();
        }

        private void NumericFeilds_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the keystroke, so only characters that
            // CustomTimesPanelWorker.IsValidInput accepts reach the boxes.
            e.Handled = !CustomTimesPanelWorker.IsValidInput(e.KeyChar);
        }

        public void SaveReminders(object sender, EventArgs e)
        {
            // A Save button click passes the button as sender, so the worker gets true; calling
            // this in code with a null sender passes false.
            worker.SaveReminderSettings(sender != null);
        }

        private void RemindersPanel_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires when the panel is hidden as well as when it is shown, so the
            // worker reloads on both.
            worker.Load();
        }
    }
}
