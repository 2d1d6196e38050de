using Newtonsoft.Json.Linq;
using Quadatec.AlmoazenWindows.DataCenter;
using Quadatec.AlmoazenWindows.Registery;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Quadatec.Almoazen.Tests
{
    /// <summary>
    /// The registry and data.dat are process-wide, so every test class joins this one collection
    /// and runs serially.
    /// </summary>
    [CollectionDefinition("serial")]
    public class SerialCollection : ICollectionFixture<StandInServer> { }

    /// <summary>
    /// Runs stubs/server.js on a free loopback port and points the program's addresses at it.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        readonly Process node;
        readonly string releaseFile = Path.GetTempFileName();

        public StandInServer()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "server.js")))
                dir = dir.Parent ?? throw new InvalidOperationException("stubs/server.js not found");
            var port = FreePort();
            Offer(AlmoazenWindows.Version.VersionManager.VERSION, "Up to date.");

            var start = new ProcessStartInfo("node", "server.js")
            {
                WorkingDirectory = Path.Combine(dir.FullName, "stubs"),
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["PORT"] = port.ToString();
            start.EnvironmentVariables["RELEASE_FILE"] = releaseFile;
            node = Process.Start(start);
            node.OutputDataReceived += (s, e) => { };
            node.BeginOutputReadLine();

            var address = "http://127.0.0.1:" + port;
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(2) })
                for (var deadline = DateTime.Now.AddSeconds(30); !Answers(client, address); Thread.Sleep(200))
                    if (DateTime.Now > deadline || node.HasExited)
                        throw new InvalidOperationException("The stand-in server did not answer");
            Environment.SetEnvironmentVariable("PRAYER_TIMES_API", address);
            Environment.SetEnvironmentVariable("UPDATE_REPOSITORY", address + "/repository.json");
        }

        /// <summary>
        /// Makes the repository offer this release from the next request on.
        /// </summary>
        public void Offer(string version, string message) =>
            File.WriteAllText(releaseFile, $"{{\"version\":\"{version}\",\"message\":\"{message}\"}}");

        static bool Answers(HttpClient client, string address)
        {
            try { return client.GetAsync(address + "/repository.json").Result.IsSuccessStatusCode; }
            catch (AggregateException) { return false; }
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try { return ((IPEndPoint)listener.LocalEndpoint).Port; }
            finally { listener.Stop(); }
        }

        public void Dispose()
        {
            if (!node.HasExited) node.Kill();
            node.WaitForExit(5000);
            File.Delete(releaseFile);
        }
    }

    /// <summary>
    /// Puts back the settings and data file that the tests change.
    /// </summary>
    public abstract class SavedState : IDisposable
    {
        protected static readonly RegisteryGuy Reg = RegisteryGuy.RegGuy;
        protected readonly string DataFile;
        readonly string data, customTimes = Reg.CustomTimes;
        readonly int year = Reg.LastDownloadedYear, prePray = Reg.PrePrayInterval, iqama = Reg.IqamaInterval;

        // The prayers in the order the service gives them.
        protected static readonly string[] Prayers = { "Fajr", "Sunrise", "Dhuhr", "Asr", "Sunset", "Maghrib", "Isha", "Imsak", "Midnight" };

        protected SavedState()
        {
            _ = Data.Manager; // creates the data folder
            DataFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "lanroZo", "AlMoazen", "data.dat");
            data = File.Exists(DataFile) ? File.ReadAllText(DataFile) : null;
        }

        /// <summary>
        /// Writes a downloaded year in the service's shape (31 days a month); timesOn(month, day)
        /// gives that day's "HH:mm" timings in the order of Prayers.
        /// </summary>
        protected void WriteYear(Func<int, int, string[]> timesOn)
        {
            var data = new JObject();
            for (int month = 1; month <= 12; month++)
                data[month.ToString()] = new JArray(Enumerable.Range(1, 31).Select(day =>
                {
                    var times = timesOn(month, day);
                    var timings = new JObject();
                    for (int i = 0; i < Prayers.Length; i++) timings[Prayers[i]] = times[i] + " (UTC+2)";
                    return new JObject { ["timings"] = timings };
                }));
            File.WriteAllText(DataFile, new JObject { ["code"] = 200, ["status"] = "OK", ["data"] = data }.ToString());
        }

        /// <summary>
        /// Waits past midnight when fewer than three minutes of the day are left, since times are
        /// dated today when parsed.
        /// </summary>
        protected static void AwayFromMidnight()
        {
            var left = DateTime.Today.AddDays(1) - DateTime.Now;
            if (left < TimeSpan.FromMinutes(3)) Thread.Sleep(left + TimeSpan.FromSeconds(2));
        }

        public void Dispose()
        {
            Reg.CustomTimes = customTimes;
            Reg.LastDownloadedYear = year;
            Reg.PrePrayInterval = prePray;
            Reg.IqamaInterval = iqama;
            if (data == null) File.Delete(DataFile);
            else File.WriteAllText(DataFile, data);
        }
    }
}
