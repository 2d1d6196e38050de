using System;
using System.Windows.Forms;
using Quadatec.Almoazen.Client.Properties;
using Quadatec.AlmoazenWindows.Dispatchers;
using Quadatec.AlmoazenWindows.SceneWorkers;
using Quadatec.AlmoazenWindows.Version;
using Quadatec.RepositoryConnector.DownloadManager;
using Quadatec.RepositoryConnector.UpdateChecker;

namespace Quadatec.Almoazen.Client
{
    /// <summary>
    /// The about dialog: shows the version, checks the repository for a new release and runs the
    /// update. AboutWorker drives it.
    /// </summary>
    public partial class About : Form, IAboutPage
    {
        private readonly AboutWorker worker;

        private RepositoryDispatcher dispatcher;

        private DownloadCenter downloadCenter;

        /// <summary>
        /// The one about dialog of the app; closing it only hides it.
        /// </summary>
        public static About AboutPage { get; } = new About();

        /// <summary>
        /// The repository's application name and the current version.
        /// </summary>
        public string[] RepositoryDetails
        {
            set
            {
                dispatcher = new RepositoryDispatcher(value[0]) { CurrentVersion = value[1] };
                dispatcher.UpdateCheckedSuccessfull += Dispatcher_UpdateCheckedSuccessfull;
                dispatcher.UpdateCheckedFailed += Dispatcher_UpdateCheckedFailed;

                downloadCenter = new DownloadCenter(dispatcher);
                downloadCenter.FileDownloadProgressChanged += (s, e) => OnUiThread(() => prgDownload.Value = e.ProgressPercentage);
                downloadCenter.UpdateProgressChanged += (s, e) => OnUiThread(() => txtStatus.Text = e.Status);
            }
        }

        public About()
        {
            InitializeComponent();
            imgIcon.Image = Resources.about;
            txtVersion.Text = "Version " + VersionManager.VERSION;

            worker = new AboutWorker(this);
        }

        /// <summary>
        /// Checks for a new release without telling of a failure.
        /// </summary>
        public void CheckUpdate()
        {
            dispatcher.CheckUpdate(true);
        }

        /// <summary>
        /// Shows the dialog modal over the form.
        /// </summary>
        public void ShowDialog(IForm form)
        {
            worker.ShowDialog(() =>
            {
                if (Visible)
                    Activate();
                else
                    ShowDialog((IWin32Window)form);
            });
        }

        public void Alert(string content, string title, AlertType alertType)
        {
            AlertDialog.Show(content, title, alertType, this);
        }

        object IForm.Invoke(Delegate d) => Invoke(d);

        IAsyncResult IForm.BeginInvoke(Delegate d) => BeginInvoke(d);

        void IForm.Close() => Close();

        void IForm.Hide() => Hide();

        void IForm.Show() => Show();

        // The update reports from other threads; while the dialog has no window handle there is
        // nothing to marshal to, and the controls are set directly.
        private void OnUiThread(Action action)
        {
            if (IsHandleCreated)
                BeginInvoke(action);
            else
                action();
        }

        private void Dispatcher_UpdateCheckedSuccessfull(RepositoryDispatcher sender, UpdateCheckedEventArgs args)
        {
            // A check without permission is DownloadCenter's own, made before it updates.
            if (!args.StartUpdatePermission)
                return;

            if (args.NewRelease)
            {
                worker.CheckUpdate(() =>
                {
                    if (AlertDialog.ShowQuestion(args.UpdateMessage, "New release available", "Update", "Later", this))
                        downloadCenter.UpdateTheApp(Application.ExecutablePath, ex => Alert(ex.Message, "Update failed", AlertType.Error));
                });
            }
            else if (!args.Auto)
            {
                Alert("There is no new release, you are using the latest version", "No new release", AlertType.Info);
            }
        }

        private void Dispatcher_UpdateCheckedFailed(RepositoryDispatcher sender, UpdateCheckedEventArgs args)
        {
            Alert(args.Error, "Update check failed", AlertType.Error);
        }

        private void BtnCheckUpdate_Click(object sender, EventArgs e)
        {
            dispatcher.CheckUpdate(false);
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
