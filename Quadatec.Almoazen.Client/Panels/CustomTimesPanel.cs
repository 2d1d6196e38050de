using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quadatec.Almoazen.Client.Properties;
using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.SceneWorkers;

namespace Quadatec.Almoazen.Client.Panels
{
    public partial class CustomTimesPanel : UserControl, ICustomTimesPanel
    {
        /// <summary>
        /// The names the watcher and the home panel look times up by, in the order the downloaded
        /// timings come in.
        /// </summary>
        private static readonly string[] Prayers = { "Fajr", "Sunrise", "Dhuhr", "Asr", "Sunset", "Maghrib", "Isha", "Imsak", "Midnight" };

        private readonly CustomTimesPanelWorker worker;

        /// <summary>
        /// The hour box then the minute box of each prayer, in the order of Prayers.
        /// </summary>
        private readonly TextBox[] timeBoxes;

        public string Description
        {
            get { return "Set your own prayer times to be used instead of the downloaded ones"; }
        }

        public string Title
        {
            get { return "Custom Timings"; }
        }

        public IDisposable Icon
        {
            get { return Resources.customtimes; }
        }

        public bool CustomTimesEnabled
        {
            set
            {
                foreach (var box in timeBoxes)
                    box.Enabled = value;
                btnSaveCustTimes.Enabled = value;
            }
        }

        /// <summary>
        /// Setting a Switched value in code raises SwitchedOn or SwitchedOff and reaches the
        /// worker like a user click.
        /// </summary>
        public bool CustomTimesSwitched
        {
            set { swtchCustTimes.Switched = value; }
        }

        /// <summary>
        /// Each prayer's boxes as "hour:minute"; the worker validates them. A prayer with an empty
        /// box gives an empty value, which the worker rejects by its length.
        /// </summary>
        public Dictionary<string, string> CustomTimes
        {
            get
            {
                var times = new Dictionary<string, string>();
                for (int i = 0; i < Prayers.Length; i++)
                {
                    string hour = timeBoxes[2 * i].Text, minute = timeBoxes[2 * i + 1].Text;
                    times.Add(Prayers[i], hour.Length == 0 || minute.Length == 0 ? string.Empty : hour + ":" + minute);
                }
                return times;
            }
        }

        public CustomTimesPanel()
        {
            InitializeComponent();
            timeBoxes = new[] { txtFjrH, txtFjrM, txtSnrsH, txtSnrsM, txtDhrH, txtDhrM, txtAsrH, txtAsrM, txtSnstH, txtSnstM,
                txtMghrbH, txtMghrbM, txtIshaH, txtIshaM, txtImskH, txtImskM, txtMdntH, txtMdntM };
            worker = new CustomTimesPanelWorker(this);
        }

        public void Alert(string content, string title, AlertType alertType)
        {
            AlertDialog.Show(content, title, alertType, (IForm)ParentForm);
        }

        public void ClearCustomTimes()
        {
            foreach (var box in timeBoxes)
                box.Text = string.Empty;
        }

        /// <summary>
        /// Takes hour, minute, hour, minute... in the order of Prayers.
        /// </summary>
        public void FillCustTimes(List<string> timesReady)
        {
            for (int i = 0; i < timeBoxes.Length; i++)
                timeBoxes[i].Text = timesReady[i];
        }

        private void SwtchCustTimes_SwitchedOn(object sender, EventArgs e)
        {
            worker.CustomTimesSwitchedOn();
        }

        private void SwtchCustTimes_SwitchedOff(object sender, EventArgs e)
        {
            worker.SwitchOffCutomTimes();
        }

        private void TimeBoxes_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !CustomTimesPanelWorker.IsValidInput(e.KeyChar);
        }

        private void BtnSaveCustTimes_Click(object sender, EventArgs e)
        {
            if (worker.ValidateTimes()) worker.SaveCustomTimes();
        }

        private void CustomTimesPanel_VisibleChanged(object sender, EventArgs e)
        {
            worker.Load();
        }
    }
}
