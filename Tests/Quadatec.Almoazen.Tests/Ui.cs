using Microsoft.Win32;
using Quadatec.Almoazen.Client;
using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.SceneWorkers;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Quadatec.Almoazen.Tests
{
    /// <summary>
    /// Drives the real main window the way the program runs it: one STA thread with a message
    /// loop for the whole run, on which each test opens its own HomePage. Tests act on the
    /// window through Invoke; whatever may open a modal dialog goes through BeginInvoke, and the
    /// dialog is then answered from the test thread (a modal loop still serves Invoke).
    /// </summary>
    public abstract class UiTest : SavedState, IDisposable
    {
        // Never closed: under Mono, closing a second handle of the key makes the program's own
        // handle (RegisteryGuy's) fail as "marked for deletion".
        static readonly RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\ExampleVendor\AlMoazen");
        static readonly Control anchor;
        static readonly ConcurrentQueue<Exception> uiErrors = new ConcurrentQueue<Exception>();
        static readonly PropertyInfo azanSound = Type.GetType("Quadatec.AlmoazenWindows.SceneWorkers.Properties.Settings, Quadatec.AlmoazenWindows.SceneWorkers")
            .GetProperty("AzanSound");
        static readonly object settings = azanSound.DeclaringType.GetProperty("Default").GetValue(null);

        readonly Dictionary<string, (object, RegistryValueKind)> registry;
        readonly string savedAzan = AzanSound;
        protected HomePage Page;

        static UiTest()
        {
            Control control = null;
            var errors = uiErrors;
            using (var ready = new ManualResetEventSlim())
            {
                var thread = new Thread(() =>
                {
                    Application.ThreadException += (s, e) => errors.Enqueue(e.Exception);
                    control = new Control();
                    _ = control.Handle;
                    ready.Set();
                    // Under Mono an exception in a timer's tick leaves the message loop (and would
                    // end the whole run), so it is recorded and the loop started again.
                    for (; ; )
                        try { Application.Run(); }
                        catch (Exception e) { errors.Enqueue(e); }
                }) { IsBackground = true, Name = "UI" };
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                Assert.True(ready.Wait(TimeSpan.FromSeconds(30)), "The UI thread did not start");
            }
            anchor = control;
        }

        protected UiTest()
        {
            AwayFromMidnight();
            registry = key.GetValueNames().ToDictionary(n => n, n => (key.GetValue(n), key.GetValueKind(n)));
            while (uiErrors.TryDequeue(out _)) { }
        }

        // The saved azan sound, Settings.Default.AzanSound (internal to SceneWorkers).
        protected static string AzanSound
        {
            get => (string)azanSound.GetValue(settings);
            set
            {
                azanSound.SetValue(settings, value);
                settings.GetType().GetMethod("Save").Invoke(settings, null);
            }
        }

        protected static void DeleteValue(string name) => key.DeleteValue(name, false);

        /// <summary>
        /// Saves a downloaded year in the service's shape whose every day has these timings
        /// ("HH:mm"), Fajr to Midnight in the service's order, and no custom times.
        /// </summary>
        protected void SaveYear(params string[] times)
        {
            WriteYear((month, day) => times);
            Reg.LastDownloadedYear = DateTime.Today.Year;
            Reg.CustomTimes = null;
        }

        /// <summary>
        /// A saved year whose next prayer is Asr, ten minutes ahead (less near midnight); the rest
        /// of the day has passed but Isha, the day's last minute. Gives the times saved.
        /// </summary>
        protected string[] SaveYearWithAsrAhead()
        {
            var asr = DateTime.Now.AddMinutes(10);
            if (asr.Date > DateTime.Today || asr.TimeOfDay > new TimeSpan(23, 58, 0)) asr = DateTime.Today.AddHours(23).AddMinutes(58);
            var times = new[] { "00:00", "00:00", "00:00", asr.ToString("HH:mm"), "00:00", "00:00", "23:59", "00:00", "00:00" };
            SaveYear(times);
            return times;
        }

        // Opens the main window as the program starts it. Under Mono a user control's Load runs
        // inside the creation of its window, before Invoke knows the control's thread: the home
        // panel's Load starts the watcher, and a first event as fast as the first-launch error
        // would then run its Invoke on the pool thread and create the settings panel there, whose
        // Invokes are never served. The home panel's window is made first so Load comes after.
        protected void Open() => Page = (HomePage)anchor.Invoke(new Func<HomePage>(() =>
        {
            var page = new HomePage();
            _ = page.Handle;
            _ = ((Control)page.HomePanel).Handle;
            page.Show();
            return page;
        }));

        protected T On<T>(Func<T> read) => (T)Page.Invoke(read);

        protected void On(Action act) => Page.Invoke(act);

        // The nine times the home panel shows, in the order of Prayers.
        protected string[] HomeTimes() => On(() => Prayers.Select(p => ((IHomePanel)Page.HomePanel).PrayerLabels[p].Time).ToArray());

        // An "HH:mm" time as the home panel shows it.
        protected static string Shown(string time) => DateTime.Parse(time).ToString("hh':'mm tt");

        // Waits until a countdown on the home panel moves, that is until the watcher runs.
        protected void WaitForCountDown()
        {
            string CountDowns() => On(() => string.Concat(((Control)Page.HomePanel).Controls.Find("lblCountDown", true).Select(l => l.Text)));
            var first = "";
            WaitFor(() => (first = CountDowns()) != "", "a countdown", 5);
            WaitFor(() => CountDowns() != first, "the countdown to move", 5);
        }

        protected static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        protected T Find<T>(string name) where T : Control => Find<T>(Page, name);

        // A private component of the window, such as the tray icon or a tray menu item, which is
        // not a control and so cannot be found by name.
        protected T Field<T>(string name) => (T)typeof(HomePage).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Page);

        // Runs an action that may open a modal dialog, and returns once the UI thread took it.
        protected void Start(Action act)
        {
            // An exception here would be lost in BeginInvoke, so it is recorded like those on the
            // UI thread, which fail the test when it ends.
            Page.BeginInvoke(new Action(() =>
            {
                try { act(); }
                catch (TargetInvocationException e) { uiErrors.Enqueue(e.InnerException); }
                catch (Exception e) { uiErrors.Enqueue(e); }
            }));
            On(() => { });
        }

        protected void Click(string button) => Start(() => Find<Button>(button).PerformClick());

        // Raises an event of a control as the user's action does: by default a click, on a switch
        // or a popup notice.
        protected void Raise(Control control, string handler = "OnClick") =>
            Start(() => control.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty }));

        protected static void WaitFor(Func<bool> condition, string what, int seconds = 20)
        {
            for (var deadline = DateTime.Now.AddSeconds(seconds); !condition(); Thread.Sleep(50))
                if (DateTime.Now > deadline) Assert.Fail($"Timed out waiting for {what}; open: " + (string)anchor.Invoke(new Func<string>(() =>
                    string.Join(" | ", Application.OpenForms.OfType<Form>().Where(f => f.Visible).Select(f => f.Text + ": " + (f.Controls.Find("txtMessage", true).FirstOrDefault()?.Text))))));
        }

        protected T WaitForForm<T>(Func<T, bool> match, string what, int seconds = 20) where T : Form
        {
            T form = null;
            WaitFor(() => (form = On(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && match(f)))) != null, what, seconds);
            return form;
        }

        // Waits for an alert, presses its button and waits for it to close; gives its title and
        // message.
        protected (string Title, string Message) Answer(string button = "btnOk", int seconds = 20)
        {
            var dialog = WaitForForm<AlertDialog>(_ => true, "an alert", seconds);
            var shown = On(() => (Find<Label>(dialog, "txtTitle").Text, Find<Label>(dialog, "txtMessage").Text));
            On(() => Find<Button>(dialog, button).PerformClick());
            WaitFor(() => On(() => dialog.IsDisposed || !dialog.Visible), "the alert to close");
            return shown;
        }

        public new void Dispose()
        {
            try
            {
                if (Page != null)
                {
                    HomePanelWorker.MoazenService?.Stop();
                    // Closes what a failed test left open, modal dialogs first, then the window.
                    for (int i = 0; i < 20 && On(() => Application.OpenForms.OfType<Form>().Any(f => f != Page && f.Visible)); i++)
                    {
                        Page.BeginInvoke(new Action(() =>
                        {
                            foreach (var form in Application.OpenForms.OfType<Form>().Where(f => f != Page && f.Visible).ToList())
                                form.Close();
                        }));
                        Thread.Sleep(100);
                    }
                    anchor.Invoke(new Action(Page.Dispose));
                }
            }
            finally
            {
                foreach (var name in key.GetValueNames().Except(registry.Keys)) key.DeleteValue(name);
                foreach (var value in registry) key.SetValue(value.Key, value.Value.Item1, value.Value.Item2);
                if (AzanSound != savedAzan) AzanSound = savedAzan;
                base.Dispose();
            }
            Assert.Empty(uiErrors);
        }
    }
}
