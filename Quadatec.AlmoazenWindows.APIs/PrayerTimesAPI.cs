/*
 * Provides the numeric option codes used for prayer-time calculation and downloads a full year of
 * prayer times for one city. The three DataTable properties each give id/name pairs. The chosen
 * ids are what callers pass as the method, school and midNightMode arguments of
 * SavePrayersOfTheYear. That method builds a query, fetches the annual calendar in the background
 * and hands the raw response text to Data.Manager.SaveAnnualData. It reports success or failure
 * only through its callback, so the data is not yet saved when the call returns.
 */
using Quadatec.AlmoazenWindows.DataCenter;
using System;
using System.Data;
using System.Net.Http;
using System.Threading.Tasks;

namespace Quadatec.AlmoazenWindows.APIs
{
    ///////////////////////////////////////////////////////////
    // literal values from http://api.aladhan.com/
    // title : calendarByCity

    public class PrayerTimesAPI // https://aladhan.com/prayer-times-api#GetCalendarByCity
    {

        /// <summary>
        /// The id column holds the code sent as the method parameter, not a row position; ids jump
        /// from 5 to 7, so the code for a row must be read from its id.
        /// </summary>
        public static DataTable PrayerMethods
        {
            get
            {
                // Each get builds a new table, so a caller that edits or binds the result does not
                // change what later callers receive.
                DataTable result = new DataTable();
                result.Columns.Add("id", typeof(int));
                result.Columns.Add("name");

                result.Rows.Add(0, "Shia Ithna - Ansari");
                result.Rows.Add(1, "University of Islamic Sciences, Karachi");
                result.Rows.Add(2, "Islamic Society of North America");
                result.Rows.Add(3, "Muslim World League");
                result.Rows.Add(4, "Umm Al - Qura University, Makkah");
                result.Rows.Add(5, "Egyptian General Authority of Survey");
                result.Rows.Add(7, "Institute of Geophysics, University of Tehran");
                result.Rows.Add(8, "Gulf Region");
                result.Rows.Add(9, "Kuwait");
                result.Rows.Add(10, "Qatar");
                result.Rows.Add(11, "Majlis Ugama Quadatec Singapura, Singapore");
                result.Rows.Add(12, "Union Organization islamic de France");
                result.Rows.Add(13, "Diyanet İşleri Başkanlığı, Turkey");
                result.Rows.Add(14, "Spiritual Administration of Muslims of Russia");

                return result;
            }
        }
        /// <summary>
        /// Same id/name shape as PrayerMethods; the id goes into the school parameter, for example
        /// 1 for Hanafi.
        /// </summary>
        public static DataTable School
        {
            get
            {
                DataTable result = new DataTable();
                result.Columns.Add("id", typeof(int));
                result.Columns.Add("name");

                result.Rows.Add(0, "Shafi (Default)");
                result.Rows.Add(1, "Hanafi");

                return result;
            }
        }
        /// <summary>
        /// The id chosen here is sent as the midnightmode parameter.
        /// </summary>
        public static DataTable MidNightMode
        {
            get
            {
                DataTable result = new DataTable();
                result.Columns.Add("id", typeof(int));
                result.Columns.Add("name");

                result.Rows.Add(0, "Dafault (Mid Sunset to Sunrise)");
                result.Rows.Add(1, "Jafari (Mid Sunset to Fajr)");

                return result;
            }
        }


        public static void SavePrayersOfTheYear(
            string country,
            string city,
            int method,
            int school,
            int midNightMode,
            int year,
            Action<Exception> finishWork)
        {
            // Task.Run returns at once, so exceptions never reach the caller directly, and
            // finishWork runs on a thread-pool thread rather than the caller's thread.
            Task.Run(async () =>
            {
                Exception error = null;
                try
                {
                    // A request taking longer than 60 seconds ends in an exception, which the
                    // catch below passes to finishWork.
                    using (HttpClient web = new HttpClient() { Timeout = new TimeSpan(0, 0, 60) })
                    {
                        // City and country are URL encoded, so spaces, '&' or '#' in them stay
                        // part of their values.
                        HttpResponseMessage response = await web.GetAsync(
                            (Environment.GetEnvironmentVariable("PRAYER_TIMES_API") ?? "http://api.aladhan.com") + "/v1/calendarByCity" +
                            "?city=" + Uri.EscapeDataString(city) +
                            "&country=" + Uri.EscapeDataString(country) +
                            "&method=" + method +
                            "&school=" + school +
                            "&midnightmode=" + midNightMode +
                            "&year=" + year +
                            "&annual=true");

                        if (response.IsSuccessStatusCode)
                        {
                            string data = await response.Content.ReadAsStringAsync();

                            // Awaited inside the try, so a failure while saving also reaches
                            // finishWork.
                            await Data.Manager.SaveAnnualData(data, country, city, method, school, midNightMode, year);
                        }
                        else
                        {
                            // For a body such as
                            // {"code":400,"status":"BAD_REQUEST","data":"Invalid city."}, the
                            // third comma-separated piece is "data":"Invalid city."}, which
                            // becomes Invalid city. A body with fewer than three pieces throws an
                            // index exception here instead, and that exception is also reported.
                            throw new Exception((await response.Content.ReadAsStringAsync()).Split(',')[2].Replace("\"data\":\"", "").Replace(".\"}", ""));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, whether network, HTTP status, parsing or saving, is stored and
                    // not rethrown.
                    error = ex;
                }
                // Runs only after the save has finished or failed, outside the try, so finishWork
                // is called exactly once, with null on success.
                finishWork(error);
            });
        }
    }
}
