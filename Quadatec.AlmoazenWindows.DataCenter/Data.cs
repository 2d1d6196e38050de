/*
 * Keeps a year of downloaded prayer timings as JSON in a local file, saves the download settings
 * through RegisteryGuy.RegGuy, and builds the timings to show. Data.Manager is the single shared
 * instance. Custom times stored in RegGuy take priority; otherwise ParseTodaysData reads the file
 * written by SaveAnnualData, so it throws if nothing has been saved yet. Both methods do their
 * work on a thread-pool task.
 */
using Quadatec.AlmoazenWindows.Registery;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Quadatec.AlmoazenWindows.DataCenter
{
    public class Data
    {
        public static Data Manager { get; } = new Data();
        private readonly string dataFilePath;
        private Data()
        {
            // File.Exists is false for a directory, so CreateDirectory runs on every start; it
            // does nothing when the folder already exists.
            dataFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "lanroZo", "AlMoazen");
            if (!File.Exists(dataFilePath))
                Directory.CreateDirectory(dataFilePath);
            // From here on, dataFilePath names data.dat inside that folder, not the folder itself.
            dataFilePath = Path.Combine(dataFilePath, "data.dat");
        }

        public Task SaveAnnualData(string data, string country, string city, int method, int school, int midNightMode, int year)
        {
            return Task.Run(() =>
            {
                File.WriteAllText(dataFilePath, data);
                // The year is kept so that ParseTodaysData can tell when the file no longer covers
                // the day to show.
                RegisteryGuy.RegGuy.LastUpdated = DateTime.Now.ToString();
                RegisteryGuy.RegGuy.LastDownloadedYear = year;
                RegisteryGuy.RegGuy.City = city;
                RegisteryGuy.RegGuy.Country = country;
                RegisteryGuy.RegGuy.Method = method;
                RegisteryGuy.RegGuy.School = school;
                RegisteryGuy.RegGuy.MidNightMode = midNightMode;
            });
        }

        public Task<Dictionary<string, DateTime>> ParseTodaysData()
        {
            return Task.Run(() =>
            {
                var times = new Dictionary<string, DateTime>();

                //first, check if we have manual data downloaded
                if (RegisteryGuy.RegGuy.CustomTimes != null)
                {
                    foreach (var part in RegisteryGuy.RegGuy.CustomTimes.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        // Each entry is "name,time". Add throws if a name appears twice, and the
                        // Isha lookup below throws if no entry is named Isha.
                        times.Add(part.Split(',')[0], DateTime.Parse(part.Split(',')[1]));
                    }
                    // Like the downloaded times, they are dated tomorrow once today's custom Isha
                    // has passed.
                    if (DateTime.Now > times["Isha"])
                        foreach (var name in new List<string>(times.Keys))
                            times[name] = times[name].AddDays(1);
                    return times;
                }


                var jsonTxt = File.ReadAllText(dataFilePath);
                var jsonO = JObject.Parse(jsonTxt);
                // Months are keyed by number and days are zero-based, so on 15 March the path is
                // data.3[14].timings.Isha. Substring keeps the leading "HH:mm", which is parsed as
                // a time on today's date.
                var todaysIshaDate = DateTime.Parse(jsonO.SelectToken("data." + DateTime.Now.Month + "[" + (DateTime.Now.Day - 1) + "].timings.Isha").ToString().Substring(0, 5));
                var shownDay = DateTime.Now.AddDays(DateTime.Now > todaysIshaDate ? 1 : 0);


                // On 31 December after Isha, shownDay falls on 1 January of the next year, so the
                // saved year no longer applies and an exception is thrown.
                if (shownDay.Year != RegisteryGuy.RegGuy.LastDownloadedYear)
                    throw new Exception("Expired", new Exception("Expired"));

                //otherwise
                var jsonTxt2 = File.ReadAllText(dataFilePath);
                var todaysData = JObject.Parse(jsonTxt2);

                foreach (var l in todaysData.SelectToken("data." + shownDay.Month + "[" + (shownDay.Day - 1) + "]").SelectToken("timings").Children())
                {
                    var part = (JProperty)l;
                    // Timings are parsed onto today's date, so when the shown day is tomorrow, one
                    // day is added. Only the day-of-month numbers are compared.
                    times.Add(part.Name, DateTime.Parse(part.Value.ToString().Substring(0, 5)).AddDays(shownDay.Day == todaysIshaDate.Day ? 0 : 1));
                }


                return times;
            });
        }
    }
}
