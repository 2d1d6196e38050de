/*
 * Opens each menu panel in the real window and checks what it shows, what it stores in the
 * registry and data file, and how it refuses bad input. Settings and Update can download through
 * the prayer-times service, and AlertOf repoints that service at a closed local port to force the
 * offline failure, putting the address back afterwards. Reminders, Azan and Custom times are
 * checked by editing their controls, saving and reading Reg back. Sound files are copied into the
 * azan sound folder and removed again in finally blocks, so each test leaves the folder as it
 * found it.
 */
using Quadatec.Almoazen.Client.Panels;
using Quadatec.Controls.Switch;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Quadatec.Almoazen.Tests
{
    /// <summary>
    /// The panels behind the menu buttons, each opened in the real window.
    /// </summary>
    [Collection("serial")]
    public class PanelTests : UiTest
    {
        /// <summary>
        /// Relative folder holding the azan wav files.
        /// </summary>
        const string Sounds = "Azan sounds";

        /// <summary>
        /// Method 5, school 0 and midnight mode 0 match the defaults the settings panel shows when
        /// nothing is saved.
        /// </summary>
        static void SavePreferences() => (Reg.City, Reg.Country, Reg.Method, Reg.School, Reg.MidNightMode) = ("sokhna", "eg", 5, 0, 0);

        /// <summary>
        /// Clicks the button, with the prayer-times service at a closed port when offline, and
        /// answers the alert that follows.
        /// </summary>
        (string Title, string Message) AlertOf(string button, bool offline)
        {
            // Kept to restore later; a null here deletes the variable again when restored.
            var api = Environment.GetEnvironmentVariable("PRAYER_TIMES_API");
            // A free port with nothing listening makes every request fail to connect.
            if (offline) Environment.SetEnvironmentVariable("PRAYER_TIMES_API", "http://127.0.0.1:" + StandInServer.FreePort());
            try
            {
                Click(button);
                // Up to 90 seconds, as the failure may come only after a network attempt.
                return Answer(seconds: 90);
            }
            finally { Environment.SetEnvironmentVariable("PRAYER_TIMES_API", api); }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SettingsShowTheSavedPreferencesOrTheDefaults(bool saved)
        {
            SaveYearWithAsrAhead();
            // Either saves non-default preferences or deletes every preference value, so the panel
            // must fall back to defaults.
            if (saved) (Reg.City, Reg.Country, Reg.Method, Reg.School, Reg.MidNightMode) = ("sokhna", "eg", 4, 1, 1);
            else foreach (var name in new[] { "city", "country", "method", "school", "midnight" }) DeleteValue(name);
            Open();
            Click("btnStngs");
            var settings = (SettingsPanel)Page.SettingsPanel;
            // The tuple is ordered country first, and the defaults are empty text with method 5,
            // school 0 and midnight 0.
            Assert.Equal(saved ? ("eg", "sokhna", 4, 1, 1) : ("", "", 5, 0, 0),
                On(() => (settings.Country, settings.City, settings.Method, settings.School, settings.MidNightMode)));
        }

        [Fact]
        public void ApplyDownloadsTheYearWithTheChosenPreferencesAndGoesHome()
        {
            var saved = SaveYearWithAsrAhead();
            // Snapshot of the saved year to prove the download rewrote it.
            var data = File.ReadAllText(DataFile);
            Open();
            Click("btnStngs");
            var settings = (SettingsPanel)Page.SettingsPanel;
            // Set through the panel's properties rather than typed into its boxes.
            On(() => (settings.City, settings.Country, settings.Method, settings.School, settings.MidNightMode) = ("sokhna", "eg", 4, 1, 1));
            Click("btnApply");

            WaitFor(() => On(() => Page.HomePanel.Visible), "the home panel", 90);
            // Apply stores every preference and the current year as downloaded.
            Assert.Equal(("sokhna", "eg", 4, 1, 1, DateTime.Today.Year), (Reg.City, Reg.Country, Reg.Method, Reg.School, Reg.MidNightMode, Reg.LastDownloadedYear));
            Assert.NotEqual(data, File.ReadAllText(DataFile));
            // The running watcher reloads: the home panel leaves the times saved before.
            WaitFor(() => HomeTimes()[0] != Shown(saved[0]), "the downloaded times on the home panel");
        }

        /// <summary>
        /// The cases are a missing country, an unknown city and a service that cannot be reached.
        /// </summary>
        [Theory]
        [InlineData("sokhna", "", false, "Please specify both country and city.")]
        [InlineData("atlantis", "eg", false, "Mistyped country or city, please correct the spelling")]
        [InlineData("sokhna", "eg", true, " Please check your connection")]
        public void ApplyTellsWhatIsWrongSavesNothingAndCanBeRetried(string city, string country, bool offline, string message)
        {
            SaveYearWithAsrAhead();
            var data = File.ReadAllText(DataFile);
            Open();
            Click("btnStngs");
            On(() => { Find<TextBox>("txtCity").Text = city; Find<TextBox>("txtCountry").Text = country; });
            // Contains, because the offline message is only a part, beginning with a space, of the
            // alert text.
            Assert.Contains(message, AlertOf("btnApply", offline).Message);
            // The data file is unchanged and the panel stays ready for another try.
            Assert.Equal(data, File.ReadAllText(DataFile));
            Assert.True(On(() => Page.SettingsPanel.Visible && Find<Button>("btnApply").Enabled));
        }

        [Fact]
        public void UpdateDataShowsNeverUntilItDownloadsThenTheTime()
        {
            SaveYearWithAsrAhead();
            SavePreferences();
            // Without a last-downloaded value the label reads Never.
            DeleteValue("lastdownloaded");
            Open();
            Click("btnUpdate");
            string Label() => On(() => Find<Label>("lblLastUpdated").Text);
            Assert.Equal("Last updated: [Never]", Label());

            Click("btnUpdateData");
            // The label shows Reg.LastUpdated as stored, text for text.
            WaitFor(() => Reg.LastUpdated != null && Label() == "Last updated: " + Reg.LastUpdated, "the new update time", 90);
            WaitFor(() => On(() => Find<Button>("btnUpdateData").Enabled), "the button to come back");
            Click("btnHome");
            // Leaving and reopening the panel shows the stored time again.
            Click("btnUpdate");
            Assert.Equal("Last updated: " + Reg.LastUpdated, Label());
        }

        [Theory]
        [InlineData(false, "There is no preferences saved to update data accordingly.")]
        [InlineData(true, " Please check your connection")]
        public void UpdateDataTellsWhatIsWrongAndSavesNothing(bool saved, string message)
        {
            SaveYearWithAsrAhead();
            SavePreferences();
            // A marker value that must survive the failed update.
            Reg.LastUpdated = "before";
            // Deleting only the city counts as no preferences; that case keeps the real service
            // address, since AlertOf goes offline only when saved is true.
            if (!saved) DeleteValue("city");
            Open();
            Click("btnUpdate");
            Assert.Contains(message, AlertOf("btnUpdateData", saved).Message);
            Assert.Equal("before", Reg.LastUpdated);
            WaitFor(() => On(() => Find<Button>("btnUpdateData").Enabled), "the button to come back");
        }

        [Fact]
        public void RemindersLoadFromTheRegistrySaveValidEditsAndSwitchingOffStoresZero()
        {
            SaveYearWithAsrAhead();
            (Reg.ReminderInterval, Reg.IqamaInterval, Reg.PrePrayInterval) = (7, 0, 3);
            Open();
            Click("btnRmndrs");
            var reminders = (RemindersPanel)Page.RemindersPanel;
            // An iqama interval of 0 loads as a switched-off iqama reminder; the others load on
            // with their intervals as text.
            Assert.Equal((true, "7", false, true, "3"),
                On(() => (reminders.ReminderSwitch, reminders.ReminderInterval, reminders.IqamaSwitch, reminders.PrePraySwitch, reminders.PrePrayInterval)));
            Assert.False(On(() => reminders.EnableIqamaReminder));

            // Switches the iqama reminder on, so its interval box counts in the next save.
            Raise(Find<Switch>("swtchIqama"));
            // The empty pre-prayer box makes the whole save invalid.
            On(() => (reminders.ReminderInterval, reminders.IqamaInterval, reminders.PrePrayInterval) = ("9", "12", ""));
            Click("btnSaveRmndr");
            Assert.Equal(("Invalid period", "Please enter a valid data"), Answer());
            // Nothing is stored when any box is invalid, not even the valid ones.
            Assert.Equal((7, 0, 3), (Reg.ReminderInterval, Reg.IqamaInterval, Reg.PrePrayInterval));
            // Pasted text is not a number: refused before any interval is stored.
            On(() => reminders.PrePrayInterval = "4x");
            Click("btnSaveRmndr");
            Assert.Equal(("Invalid period", "Please enter a valid data"), Answer());
            Assert.Equal((7, 0, 3), (Reg.ReminderInterval, Reg.IqamaInterval, Reg.PrePrayInterval));

            On(() => reminders.PrePrayInterval = "4");
            Click("btnSaveRmndr");
            Assert.Equal(("Saved", "Changes saved"), Answer());
            // Saved intervals go to the registry as integers.
            Assert.Equal((9, 12, 4), (Reg.ReminderInterval, Reg.IqamaInterval, Reg.PrePrayInterval));

            Raise(Find<Switch>("swtchRmndr"));
            // Switching a reminder off stores zero straight away, without pressing Save.
            Assert.Equal(0, Reg.ReminderInterval);
            Assert.False(On(() => reminders.EnableSalliReminder));
        }

        [Fact]
        public void AzanListsTheSoundsSelectsTheSavedOneSavesAPickAndSwitches()
        {
            SaveYearWithAsrAhead();
            Reg.AzanNotification = true;
            string first = Sounds + "/azan1.wav", other = Sounds + "/other.wav";
            // A second sound in the folder; the finally block removes it.
            File.Copy(first, other);
            try
            {
                // The saved sound the panel must select on open.
                AzanSound = other;
                Open();
                Click("btnAzn");
                var azan = (AzanPanel)Page.AzanPanel;
                // Sorted, since only the set of listed sounds is checked, not its order.
                Assert.Equal(new[] { first, other }, On(() => azan.AzansDataSource.OrderBy(s => s).ToArray()));
                Assert.Equal(other, On(() => azan.AzanSelectedItem));

                var combo = Find<ComboBox>("cmbAzans");
                On(() => combo.SelectedItem = first);
                // Setting SelectedItem in code does not raise SelectionChangeCommitted, so the
                // user's commit is raised directly.
                Raise(combo, "OnSelectionChangeCommitted");
                Assert.Equal(first, AzanSound);
                Click("btnHome");
                // Reopening the panel must keep the newly saved pick.
                Click("btnAzn");
                Assert.Equal(first, On(() => azan.AzanSelectedItem));

                Raise(Find<Switch>("swtchAzan"));
                Assert.False(Reg.AzanNotification);
                // Turning the azan off also disables the sound list.
                Assert.False(On(() => combo.Enabled));
                Raise(Find<Switch>("swtchAzan"));
                Assert.True(Reg.AzanNotification);
            }
            finally { File.Delete(other); }
        }

        [Fact]
        public void AddingASoundCopiesItInAndSelectsItButNotTheSameNameTwice()
        {
            SaveYearWithAsrAhead();
            var chosen = Path.Combine(Path.GetTempPath(), "added azan.wav");
            // Overwrites a copy left by an earlier run.
            File.Copy(Sounds + "/azan1.wav", chosen, true);
            var added = Sounds + "/added azan.wav";
            try
            {
                Open();
                Click("btnAzn");
                // The first pass imports the file; the second, with the same name, must fail.
                for (int time = 1; time <= 2; time++)
                {
                    Click("btnAdd");
                    // A notice about wav files comes before the file chooser opens.
                    Assert.Equal("Only wav files accepted", Answer().Title);
                    // Mono's file chooser is a form of its own: type the path and press Open.
                    var chooser = WaitForForm<Form>(f => f.Text == "Add an azan sound", "the file chooser");
                    On(() =>
                    {
                        // The plain ComboBox, exactly that type and editable, is the path box;
                        // subclassed combos in the chooser are skipped.
                        chooser.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = chosen;
                        chooser.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                    });
                    if (time == 1)
                        WaitFor(() => On(() => ((AzanPanel)Page.AzanPanel).AzanSelectedItem) == added, "the added sound to be selected");
                    else
                        Assert.Equal("Error importing sound file", Answer().Title);
                }
                // The import copied the file into the sounds folder under its own name.
                Assert.True(File.Exists(added));
            }
            finally
            {
                File.Delete(added);
                File.Delete(chosen);
            }
        }

        /// <summary>
        /// One time per entry of Prayers, in the same order.
        /// </summary>
        static readonly string[] Custom = { "04:30", "06:00", "12:00", "15:30", "17:45", "17:50", "23:59", "04:20", "23:40" };
        /// <summary>
        /// Builds the registry form, "name,HH:mm;" for each prayer, starting "Fajr,04:30;" when
        /// Prayers starts with Fajr.
        /// </summary>
        static readonly string Stored = string.Concat(Prayers.Select((p, i) => $"{p},{Custom[i]};"));

        /// <summary>
        /// Optionally overrides one box with given text to test refusals.
        /// </summary>
        void FillCustomTimes(string box = null, string text = null)
        {
            Click("btnCusTimes");
            // The boxes are filled only after switching custom times on.
            Raise(Find<Switch>("swtchCustTimes"));
            On(() =>
            {
                var boxes = new[] { "Fjr", "Snrs", "Dhr", "Asr", "Snst", "Mghrb", "Isha", "Imsk", "Mdnt" };
                for (int i = 0; i < boxes.Length; i++)
                {
                    // "04:30" splits into "04" for the hour box and "30" for the minute box.
                    Find<TextBox>("txt" + boxes[i] + "H").Text = Custom[i].Substring(0, 2);
                    Find<TextBox>("txt" + boxes[i] + "M").Text = Custom[i].Substring(3);
                }
                if (box != null) Find<TextBox>(box).Text = text;
            });
            Click("btnSaveCustTimes");
        }

        [Fact]
        public void SavedCustomTimesShowOnHome()
        {
            var downloaded = SaveYearWithAsrAhead();
            Open();
            // Waiting for the downloaded times first means a later change on Home comes from the
            // custom times.
            WaitFor(() => HomeTimes().SequenceEqual(downloaded.Select(Shown)), "the downloaded times");
            FillCustomTimes();
            Assert.Equal("Custom times was applied successfully", Answer().Message);
            Assert.Equal(Stored, Reg.CustomTimes);
            Click("btnHome");
            WaitFor(() => HomeTimes().SequenceEqual(Custom.Select(Shown)), "the custom times on the home panel");
            WaitForCountDown();
        }

        [Fact]
        public void SwitchingCustomTimesOffClearsThemAndTheDownloadedOnesComeBack()
        {
            SaveYearWithAsrAhead();
            Open();
            // The window is counting down before the saved year is replaced.
            WaitForCountDown();
            var downloaded = new[] { "03:15", "05:40", "11:50", "14:55", "16:55", "17:00", "23:59", "03:05", "23:20" };
            SaveYear(downloaded);
            // Stored as an earlier session leaves them.
            Reg.CustomTimes = Stored;
            Click("btnCusTimes");
            // The boxes load from the stored string: Fajr 04:30 and Midnight 23:40.
            Assert.Equal(("04", "30", "23", "40"), On(() => (Find<TextBox>("txtFjrH").Text, Find<TextBox>("txtFjrM").Text, Find<TextBox>("txtMdntH").Text, Find<TextBox>("txtMdntM").Text)));

            Raise(Find<Switch>("swtchCustTimes"));
            // Switching custom times off deletes them and clears the boxes.
            Assert.Null(Reg.CustomTimes);
            Assert.Equal("", On(() => Find<TextBox>("txtFjrH").Text));
            Click("btnHome");
            WaitFor(() => HomeTimes().SequenceEqual(downloaded.Select(Shown)), "the downloaded times back");
        }

        /// <summary>
        /// The cases are an empty minute, an hour of 25 and a non-numeric minute.
        /// </summary>
        [Theory]
        [InlineData("txtDhrM", "", "Dhuhr")]
        [InlineData("txtAsrH", "25", "Asr")]
        [InlineData("txtIshaM", "3x", "Isha")]
        public void AnIncompleteOrImpossibleCustomTimeIsRefused(string box, string text, string prayer)
        {
            SaveYearWithAsrAhead();
            Open();
            FillCustomTimes(box, text);
            // The message names the prayer whose box is wrong, and nothing is stored.
            Assert.Equal(("Invalid times", $"Please correct {prayer} time"), Answer());
            Assert.Null(Reg.CustomTimes);
        }
    }
}
