/*
 * Drives the application's main window end to end through the UiTest helpers, with every step on
 * the window run through On and every alert read and closed through Answer. Each test first saves
 * a year of times and registry values, then opens the window. The tests cover the start-up path
 * into the home or settings panel, the panel switching of the menu buttons, the countdown and
 * notices, the tray menu and the about dialog. The window is driven by control and field names, so
 * renaming a control in the form breaks these tests. The serial collection keeps them from sharing
 * the window and registry with other tests at once.
 */
using Quadatec.Almoazen.Client;
using Quadatec.Almoazen.Client.Controls;
using Quadatec.Almoazen.Client.Panels;
using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.Version;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Quadatec.Almoazen.Tests
{
    /// <summary>
    /// The main window: its start, the home panel, notices, the tray and the about dialog.
    /// </summary>
    [Collection("serial")]
    public class HomePageTests : UiTest
    {
        /// <summary>
        /// The lighter shade marks the active menu button and the darker one every other button;
        /// colours are compared as ARGB integers because Color equality also weighs whether a
        /// colour is named, so a FromArgb colour and an equal named one would differ.
        /// </summary>
        static readonly int Pressed = Color.FromArgb(46, 144, 241).ToArgb(), Neutral = Color.FromArgb(25, 118, 211).ToArgb();

        (string, string) Header() => On(() => (Find<Label>("txtActvPnlTitl").Text, Find<Label>("txtActvPnlDesc").Text));

        /// <summary>
        /// Read through On, like every control property in these tests.
        /// </summary>
        bool Visible => On(() => Page.Visible);

        // Types a place in the settings panel, applies it and waits for Home to show the times
        // downloaded for it.
        void ApplyAPlaceAndWaitForItsTimesOnHome()
        {
            // Both boxes are filled in one On call, so no event in between sees only one of them
            // set.
            On(() => { Find<TextBox>("txtCity").Text = "sokhna"; Find<TextBox>("txtCountry").Text = "eg"; });
            Click("btnApply");
            // Up to 90 seconds, since applying downloads a year of times before Home appears.
            WaitFor(() => On(() => Page.HomePanel.Visible), "the home panel", 90);
            // Every time must read like "04:30 PM"; a blank or other placeholder keeps the wait
            // going.
            WaitFor(() => HomeTimes().All(t => Regex.IsMatch(t, @"^\d\d:\d\d [AP]M$")), "the downloaded times");
        }

        [Fact]
        public void OpensOnHomeAndEachMenuButtonShowsItsPanel()
        {
            SaveYearWithAsrAhead();
            Open();
            var home = Page.HomePanel;
            // Home's description is waited for before it is compared with the header, which starts
            // out titled "HOME".
            WaitFor(() => On(() => home.Description != null && Header().Equals(("HOME", home.Description))), "the home panel in the header");
            Assert.NotNull(On(() => Find<PictureBox>("imgActvPnlIcn").Image));
            Assert.Equal(Pressed, On(() => Find<Button>("btnHome").BackColor.ToArgb()));

            // The two arrays run in parallel and end with Home, so the last click returns to the
            // panel the window opened on.
            var panels = new[] { Page.SettingsPanel, Page.UpdatePanel, Page.RemindersPanel, Page.AzanPanel, Page.CustomTimesPanel, home };
            var buttons = new[] { "btnStngs", "btnUpdate", "btnRmndrs", "btnAzn", "btnCusTimes", "btnHome" };
            for (int i = 0; i < panels.Length; i++)
            {
                var icon = On(() => Find<PictureBox>("imgActvPnlIcn").Image);
                Click(buttons[i]);
                // The header takes the title and description of the panel just chosen.
                Assert.Equal(On(() => (panels[i].Title, panels[i].Description)), Header());
                Assert.NotSame(icon, On(() => Find<PictureBox>("imgActvPnlIcn").Image));
                // Exactly one panel is visible after each click: the chosen one.
                Assert.Equal(new[] { panels[i] }, panels.Where(p => On(() => p.Visible)));
                Assert.Equal(Pressed, On(() => Find<Button>(buttons[i]).BackColor.ToArgb()));
                // The button pressed before goes back to neutral; for the first click that is
                // Home, which was active at start.
                Assert.Equal(Neutral, On(() => Find<Button>(i == 0 ? "btnHome" : buttons[i - 1]).BackColor.ToArgb()));
            }
        }

        [Fact]
        public void FirstLaunchWelcomesAndKeepsToSettingsUntilTheyAreApplied()
        {
            // A year of -1 and no custom times make the start count as a first launch.
            Reg.LastDownloadedYear = -1;
            Reg.CustomTimes = null;
            Open();

            // Five alerts are answered, all with the welcome title; only one of them has to carry
            // the instruction.
            var welcome = Enumerable.Range(0, 5).Select(_ => Answer()).ToList();
            Assert.All(welcome, alert => Assert.Equal("Welcome to Aqm Alsalat", alert.Title));
            Assert.Contains(welcome, alert => alert.Message == "Please enter your country and city and save your settings");
            Assert.True(On(() => Page.SettingsPanel.Visible));

            Click("btnHome");
            // Home is refused until settings are applied, and the settings panel stays in front.
            Assert.Equal("You need to save settings first", Answer().Message);
            Assert.True(On(() => Page.SettingsPanel.Visible));

            ApplyAPlaceAndWaitForItsTimesOnHome();
            // Applying records the current year as downloaded.
            Assert.Equal(DateTime.Today.Year, Reg.LastDownloadedYear);
        }

        [Fact]
        public void AnExpiredYearAsksForARefreshAndSettingsDownloadThisYear()
        {
            SaveYearWithAsrAhead();
            // A year older than this one makes the saved data expired.
            Reg.LastDownloadedYear = DateTime.Today.Year - 1;
            Open();

            // Answer yields the alert's title and message as a pair, so both are checked at once.
            Assert.Equal(("Refresh needed", "Your yearly data has been expired, we need to reload the new year's data"), Answer());
            Assert.True(On(() => Page.SettingsPanel.Visible));
            ApplyAPlaceAndWaitForItsTimesOnHome();
            Assert.Equal(DateTime.Today.Year, Reg.LastDownloadedYear);
            // Once the countdown runs, no alert is left visible, so the refresh request does not
            // come back.
            WaitForCountDown();
            Assert.Empty(On(() => Application.OpenForms.OfType<AlertDialog>().Where(f => f.Visible).ToList()));
        }

        [Fact]
        public void HomeShowsTheSavedDayAndCountsDownToTheNextPrayer()
        {
            // The saved times run Fajr, Sunrise, Dhuhr, Asr and so on, so times[3] is Asr.
            var times = SaveYearWithAsrAhead();
            Open();
            var home = (HomePanel)Page.HomePanel;
            var asr = (PrayerPanel)home.PrayerLabels["Asr"];
            string CountDown() => On(() => Find<Label>(asr, "lblCountDown").Text);
            // Asr is next once its countdown has text and its prayer label is bold.
            WaitFor(() => CountDown() != "" && On(() => Find<Label>(asr, "lblPrayer").Font.Bold), "Asr to become the next prayer");

            Assert.Equal(times.Select(Shown), HomeTimes());
            // Only Asr's label is bold.
            Assert.Equal(new[] { "Asr" }, Prayers.Where(p => On(() => Find<Label>((Control)home.PrayerLabels[p], "lblPrayer").Font.Bold)));
            // The waiting cursor sits 20 pixels left of Asr's panel and 2 pixels below its top.
            Assert.Equal((asr.Left - 20, asr.Top + 2), On(() => (Find<PictureBox>(home, "waiterCrsr").Left, Find<PictureBox>(home, "waiterCrsr").Top)));
            var first = CountDown();
            // The countdown parses as a TimeSpan between one second and ten minutes.
            Assert.InRange(TimeSpan.Parse(first), TimeSpan.FromSeconds(1), TimeSpan.FromMinutes(10));
            // A changed text within five seconds shows the countdown is ticking.
            WaitFor(() => CountDown() != first, "the countdown to move", 5);

            var date = On(() => Find<Label>("txtActvPnlDesc").Text);
            // The description starts with the weekday, a newline and the date as "dd MMM yyyy"
            // with en-US month names.
            Assert.StartsWith(DateTime.Today.DayOfWeek + "\n" + DateTime.Today.ToString("dd MMM yyyy", CultureInfo.GetCultureInfo("en-US")), date);
            // The tray tooltip names the next prayer and its time in the same format as Home.
            Assert.Equal("AQM ALSALAT\nNext Prayer: Asr\nAt: " + Shown(times[3]), On(() => Field<NotifyIcon>("moazenTrayIcon").Text));
        }

        [Fact]
        public void NoticesComeAsAPrayerApproachesAndStartsAndAClickClosesThem()
        {
            // Saved times have whole minutes: Fajr is the next minute at least 8 seconds away.
            // As in TimeWatcherTests, a loop tick can step over a prayer's last second, so Dhuhr
            // follows a minute later.
            var fajr = DateTime.Now.AddSeconds(68);
            // Drops seconds and below; for example 10:00:51.5 plus 68 seconds is 10:01:59.5, cut
            // to 10:01:00, 8.5 seconds ahead.
            fajr = fajr.Date.AddHours(fajr.Hour).AddMinutes(fajr.Minute);
            // Fajr and Dhuhr are a minute apart, Isha is at 23:59, and the entries at 00:00 are
            // already past for the day.
            SaveYear(fajr.ToString("HH:mm"), "00:00", fajr.AddMinutes(1).ToString("HH:mm"), "00:00", "00:00", "00:00", "23:59", "00:00", "00:00");
            // A one-minute pre-prayer interval makes the approach notice come a minute ahead.
            Reg.PrePrayInterval = 1;
            Reg.IqamaInterval = 0;
            Reg.AzanNotification = true;
            Open();

            // The form title is matched exactly as the window spells it.
            var approach = WaitForForm<Form>(f => f.Text == "Prayer Time Approched", "the approach notice", 75);
            Assert.Matches("^(Fajr|Dhuhr) Time approached", On(() => approach.Controls.OfType<Label>().Last().Text));
            // 140 seconds cover Dhuhr too, in case the watcher steps over Fajr.
            var notice = WaitForForm<Form>(f => f.Text == "Prayer Time", "the prayer-time notice", 140);
            Assert.Matches("^Its now the time for (Fajr|Dhuhr) Prayer", On(() => notice.Controls.OfType<Label>().Last().Text));
            // Raising the notice's click is what should close it.
            Raise(notice);
            WaitFor(() => On(() => notice.IsDisposed || !notice.Visible), "the clicked notice to close", 5);
        }

        [Fact]
        public void HideAndCloseKeepItInTheTrayWhoseMenuOpensItShowsAboutAndAsksBeforeExit()
        {
            SaveYearWithAsrAhead();
            Open();
            // The tray icon is read from the window's private field.
            var tray = Field<NotifyIcon>("moazenTrayIcon");
            Click("btnHide");
            // Hide leaves the window hidden and the tray icon shown.
            Assert.False(Visible);
            Assert.True(tray.Visible);
            On(() => Field<ToolStripMenuItem>("tolMnuOpen").PerformClick());
            Assert.True(Visible);
            // Opening from the tray swaps them back.
            Assert.False(tray.Visible);
            // Close is started without waiting; afterwards the window is hidden and in the tray
            // rather than gone.
            Start(Page.Close);
            Assert.False(Visible);
            Assert.True(tray.Visible);

            // The about item does not return until its dialog closes, so it is started without
            // waiting.
            Start(() => Field<ToolStripMenuItem>("tolMnuAbout").PerformClick());
            var about = WaitForForm<About>(_ => true, "the about dialog");
            Assert.Equal("Version " + VersionManager.VERSION, On(() => Find<Label>(about, "txtVersion").Text));
            On(() => Find<Button>(about, "btnClose").PerformClick());

            Start(() => Field<ToolStripMenuItem>("tolMnuExit").PerformClick());
            // Cancelling the exit prompt keeps the window undisposed and still in the tray.
            Assert.Equal(("Terminate the app", "Are you sure you want to completely shutdown the application?"), Answer("btnCancel"));
            Assert.False(On(() => Page.IsDisposed));
            Assert.True(tray.Visible);
        }

        [Fact]
        public void TrayMuteTurnsAzanAndRemindersOffAndUnmuteBackOn()
        {
            SaveYearWithAsrAhead();
            Reg.AzanNotification = true;
            Open();
            var reminders = (IReminderPanel)Page.RemindersPanel;
            var azan = (IAzanPanel)Page.AzanPanel;
            // Unmuting takes the azan sound from the azan panel's list and the intervals from the
            // reminders panel's boxes, which each panel fills when first shown.
            Click("btnAzn");
            Click("btnRmndrs");
            // The intervals before muting, which unmuting must restore.
            var intervals = (Reg.ReminderInterval, Reg.IqamaInterval, Reg.PrePrayInterval);
            var mute = Field<ToolStripMenuItem>("tolMnuMute");
            // The item's text, set as the tray menu opens, decides what it does.
            void Choose() => On(() =>
            {
                var menu = Field<ContextMenuStrip>("contextMenuStrip1");
                // Showing the menu fires its opening logic, which sets the item's text first.
                menu.Show(Point.Empty);
                mute.PerformClick();
                menu.Close();
            });
            // The azan switch and the three reminder switches, in one read.
            bool[] Switches() => On(() => new[] { azan.AzanSwitched, reminders.ReminderSwitch, reminders.IqamaSwitch, reminders.PrePraySwitch });

            Choose();
            Assert.All(Switches(), Assert.False);
            Assert.False(Reg.AzanNotification);
            // Muting stores zero for every interval.
            Assert.Equal((0, 0, 0), (Reg.ReminderInterval, Reg.IqamaInterval, Reg.PrePrayInterval));

            Choose();
            Assert.All(Switches(), Assert.True);
            Assert.True(Reg.AzanNotification);
            Assert.Equal(intervals, (Reg.ReminderInterval, Reg.IqamaInterval, Reg.PrePrayInterval));
            // After unmuting, reopening the menu labels the item "Mute" again.
            Assert.Equal("Mute", On(() => { Field<ContextMenuStrip>("contextMenuStrip1").Show(Point.Empty); return mute.Text; }));
        }

        [Fact]
        public void AboutShowsTheVersionAndClosingReturns()
        {
            SaveYearWithAsrAhead();
            Open();
            var returned = false;
            // The flag turns true only once the button's click returns, which is after the dialog
            // closes.
            Start(() => { Find<Button>("btnAbout").PerformClick(); returned = true; });
            var about = WaitForForm<About>(_ => true, "the about dialog");
            Assert.Equal("Version " + VersionManager.VERSION, On(() => Find<Label>(about, "txtVersion").Text));
            // Still false while the dialog is open, so the click is blocking.
            Assert.False(returned);
            On(() => Find<Button>(about, "btnClose").PerformClick());
            WaitFor(() => returned, "the dialog to return");
            Assert.False(On(() => about.Visible));
        }
    }
}
