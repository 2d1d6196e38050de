/*
 * A UserControl that shows one PrayerPanel per prayer time and leaves the logic to a
 * HomePanelWorker, which is given this panel through IHomePanel. The worker reaches the tiles
 * through PrayerLabels, moves the waiter image through WaiterX and WaiterY, and calls back into
 * NotifyPrayer and Alert. The constructor fills PrayerLabels before it creates the worker. The
 * worker's Load runs when the panel first loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Quadatec.Almoazen.Client.Controls;
using Quadatec.Almoazen.Client.Properties;
using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.SceneWorkers;
using Quadatec.Libs.WindowsNotifier;

namespace Quadatec.Almoazen.Client.Panels
{
    public partial class HomePanel : UserControl, IHomePanel
    {
        private string description;

        private readonly HomePanelWorker worker;

        public string Description
        {
            get { return description; }
            set
            {
                // The event is raised on every set, even when the new text equals the old one.
                description = value;
                DescriptionUpdated?.Invoke(this, EventArgs.Empty);
            }
        }

        public string Title
        {
            get { return "HOME"; }
        }

        public IDisposable Icon
        {
            get { return Resources.home; }
        }

        /// <summary>
        /// Keyed by prayer name; these keys are how callers address a tile, separate from each
        /// tile's Prayer display text.
        /// </summary>
        public Dictionary<string, IPrayerPanel> PrayerLabels { get; }

        /// <summary>
        /// Write-only; it moves the waiter picture box horizontally within the panel.
        /// </summary>
        public int WaiterX
        {
            set => waiterCrsr.Left = value;
        }

        public int WaiterY
        {
            set => waiterCrsr.Top = value;
        }

        [Category("My Events")]
        public event EventHandler DescriptionUpdated;

        [Category("My Events")]
        public event EventHandler ApplicationFirstLaunch;

        public bool FormVisible
        {
            get { return (ParentForm != null) && ParentForm.Visible; }
            set { ParentForm?.Show(); }
        }

        public string TrayCaption
        {
            // Requires the parent form to be a HomePage; the cast throws if it is another form
            // type or if there is no parent yet.
            set {
                ((HomePage)ParentForm).TrayCaption = value;
            }
        }

        public HomePanel()
        {
            InitializeComponent();

            // Filled before the worker is built, so the dictionary is complete when this panel is
            // passed to HomePanelWorker.
            PrayerLabels = new Dictionary<string, IPrayerPanel>
            {
                { "Fajr", fjr },
                { "Sunrise", snrise },
                { "Dhuhr", zhr },
                { "Asr", asr },
                { "Sunset", snst },
                { "Maghrib", mghrb },
                { "Isha", isha },
                { "Midnight", mdnit },
                { "Imsak", imsk },
            };

            worker = new HomePanelWorker(this);
            // Re-raises the worker's event with this panel as sender and the worker's event args
            // unchanged.
            worker.ApplicationFirstLaunch += (s, e) => ApplicationFirstLaunch?.Invoke(this, e);
        }

        public void MoveWaiter(string prayer)
        {
            worker.MoveWaiter(prayer);
        }

        public void NotifyPrayer(string title, string message, Colors notifColor, PrayerTimeStatus status, Action notifAction)
        {
            System.Drawing.Image img;
            // TimeNow picks the azan image, TimeApproched the approach image, and any other status
            // the generic prayer image.
            if(status == PrayerTimeStatus.TimeNow) img = Resources.azan;
            else if(status == PrayerTimeStatus.TimeApproched) img = Resources.approach;
            else img = Resources.prayer;

            // Color.FromArgb with three components gives an opaque color, so any alpha in
            // notifColor is dropped.
            NotificationCenter.Notify(title
                , message
                , this.ParentForm
                , NotificationLength.Long
                , notifAction
                , System.Drawing.Color.FromArgb(notifColor.R, notifColor.G, notifColor.B)
                , img);
        }

        private void HomePanel_Load(object sender, EventArgs e)
        {
            worker.Load();
        }

        public void Alert(string content, string title, AlertType alertType)
        {
            // Requires the parent form to implement IForm, or the cast throws.
            AlertDialog.Show(content, title, alertType, (IForm)ParentForm);
        }
    }
}
