/*
 * Fetches a repository JSON document from the UPDATE_REPOSITORY environment variable or a default
 * URL. It reads the version, link, update and message entries under the JsonApplicationName key
 * into the properties that DownloadCenter uses. Subscribers are notified before any follow-up
 * action runs.
 */
using System;
using System.Net.Http;

using Newtonsoft.Json.Linq;

namespace Quadatec.RepositoryConnector.UpdateChecker
{
    public class RepositoryDispatcher
    {
        public delegate void UpdateCheckEventHandler(RepositoryDispatcher sender, UpdateCheckedEventArgs args);

        public event UpdateCheckEventHandler UpdateCheckedSuccessfull;

        public event UpdateCheckEventHandler UpdateCheckedFailed;

        public string CurrentVersion { get; set; }

        public string NewRelease { get; private set; }

        public string JsonApplicationName { get; }

        public string AppLink { get; private set; }

        public string UpdateLink { get; private set; }

        public RepositoryDispatcher(string jsonApplicationName)
        {
            JsonApplicationName = jsonApplicationName;
        }

        /// <summary>
        /// async void returns at the first await; results arrive only through the events and the
        /// follow-up action.
        /// </summary>
        public async void CheckUpdate(bool auto, Action customFinishAction = null)
        {
            using (HttpClient client = new HttpClient())
            {

                try
                {
                    var response = await client.GetAsync(Environment.GetEnvironmentVariable("UPDATE_REPOSITORY") ?? "https://updates.example/repository.json");
                    string responseString = await response.Content.ReadAsStringAsync();
                    var json = JObject.Parse(responseString);

                    // SelectToken returns null for an absent key and ToString then throws, so a
                    // missing entry goes to the catch, keeping properties already set.
                    NewRelease = json.SelectToken(JsonApplicationName + ".version").ToString();
                    AppLink = json.SelectToken(JsonApplicationName + ".link").ToString();
                    UpdateLink = json.SelectToken(JsonApplicationName + ".update").ToString();

                    // A string inequality, so "1.2" against "1.2.0" counts as new; permission is
                    // granted only when no follow-up action was passed.
                    OnUpdateCheckedSuccessfull(new UpdateCheckedEventArgs()
                    {
                        NewRelease = CurrentVersion != NewRelease,
                        StartUpdatePermission = customFinishAction == null,
                        UpdateMessage = json.SelectToken(JsonApplicationName + ".message").ToString(),
                        Auto = auto
                    }, customFinishAction);
                }
                catch (Exception ex)
                {
                    // Automatic checks fail silently.
                    if (!auto)
                    {
                        OnUpdateCheckFailed(ex.Message);
                    }
                }
            }
        }

        private void OnUpdateCheckFailed(string error)
        {
            UpdateCheckedFailed?.Invoke(this, new UpdateCheckedEventArgs()
            {
                Error = error,
                NewRelease = false
            });
        }

        private void OnUpdateCheckedSuccessfull(UpdateCheckedEventArgs args, Action customAction = null)
        {
            // A subscriber's exception reaches CheckUpdate's catch and skips the custom action.
            UpdateCheckedSuccessfull?.Invoke(this, args);

            if (customAction != null)
            {
                customAction.Invoke();
            }
        }
    }

    public class UpdateCheckedEventArgs : EventArgs
    {
        public bool NewRelease { get; set; }

        public bool StartUpdatePermission { get; set; }

        public string Error { get; set; }

        public string UpdateMessage { get; set; }

        public bool Auto { get; set; }
    }
}
