/*
 * Downloads either the full application or an update package, using links from a shared
 * RepositoryDispatcher. When no link is known yet, it runs the dispatcher's update check first and
 * calls itself again once the check succeeds. A plain download saves to the caller's path and
 * reports through the two handler properties. An update saves to the temp folder. If the update
 * link is "nolink", the downloaded installer is started. Otherwise the downloaded zip is expanded
 * with PowerShell, its update.exe is started and the current process exits.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace Quadatec.RepositoryConnector.DownloadManager
{
    using UpdateChecker;

    public class DownloadCenter
    {
        /// <summary>
        /// AppLink and UpdateLink stay unset until a CheckUpdate call on this dispatcher succeeds.
        /// </summary>
        private readonly RepositoryDispatcher repDispatcher;

        /// <summary>
        /// Attached to each WebClient that DownloadTheApp creates, so set it before calling;
        /// UpdateTheApp uses its own completion handler.
        /// </summary>
        public AsyncCompletedEventHandler FileDownloadCompleted { get; set; }

        public DownloadProgressChangedEventHandler FileDownloadProgressChanged { get; set; }

        public event EventHandler<UpdateProgressChangedEventArgs> UpdateProgressChanged;

        public DownloadCenter(RepositoryDispatcher repositoryDispatcher)
        {
            repDispatcher = repositoryDispatcher;
        }

        public void DownloadTheApp(string path)
        {
            // The lambda runs again with the same path only after a successful check; a failed
            // check retries nothing.
            if (string.IsNullOrEmpty(repDispatcher.AppLink))
            {
                repDispatcher.CheckUpdate(false, () => DownloadTheApp(path));
            }
            else
            {
                using (WebClient wc = new WebClient())
                {
                    wc.DownloadFileCompleted += FileDownloadCompleted;
                    wc.DownloadProgressChanged += FileDownloadProgressChanged;

                    wc.DownloadFileAsync(new Uri(repDispatcher.AppLink), path);
                }
            }
        }

        private static string QuotePowerShellLiteral(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        async Task LaunchUpdater(string appPath, string updatePath)
        {
            await Task.Run(() =>
            {
                OnUpdateProgressChanged(0, "Download complete, extracting files...");

                string updateZipFolder = Path.Combine(Path.GetDirectoryName(updatePath), "update");

                ProcessStartInfo processStartInfo = new ProcessStartInfo
                {
                    FileName = "powershell",
                    Arguments = $"expand-archive -Force -LiteralPath {QuotePowerShellLiteral(updatePath)} -DestinationPath {QuotePowerShellLiteral(updateZipFolder)}",
                    CreateNoWindow = true,
                    WindowStyle = ProcessWindowStyle.Hidden,
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    RedirectStandardOutput = true
                };

                Process process = new Process
                {
                    StartInfo = processStartInfo
                };

                process.Start();

                // Each ReadToEnd returns only once the process closes that stream.
                string errors = process.StandardError.ReadToEnd();
                string results = process.StandardOutput.ReadToEnd();
                process.Dispose();

                // Any text on either stream is thrown as failure, which UpdateTheApp's catch
                // passes to its error handler.
                if (!string.IsNullOrEmpty(errors))
                {
                    throw new Exception(errors);
                }

                if (!string.IsNullOrEmpty(results))
                {
                    throw new Exception(results);
                }

                OnUpdateProgressChanged(100, "Files extracted, starting update...");

                OnUpdateProgressChanged(100, Path.Combine(updateZipFolder, "update.exe"));

                // Starts the extracted update.exe with the application path as one quoted argument
                // and the runas verb.
                ProcessStartInfo updateProcess = new ProcessStartInfo
                {
                    FileName = Path.Combine(updateZipFolder, "update.exe"),
                    Arguments = $"\"{appPath}\"",
                    Verb = "runas"
                };

                Process proc = new Process
                {
                    StartInfo = updateProcess
                };

                proc.Start();
                // Ends this process with exit code 1 after the updater starts, so nothing after
                // LaunchUpdater's await runs.
                Environment.Exit(1);
            });
        }

        private void OnUpdateProgressChanged(int progress, string status)
        {
            // Raised on the caller's thread, so subscribers get the reports in order.
            UpdateProgressChanged?.Invoke(this, new UpdateProgressChangedEventArgs()
            {
                Progress = progress,
                Status = status
            });
        }

        public void UpdateTheApp(string appPath, Action<Exception> updateErrorHandler)
        {
            if (string.IsNullOrEmpty(repDispatcher.AppLink))
            {
                repDispatcher.CheckUpdate(false, () => UpdateTheApp(appPath, updateErrorHandler));
            }
            else
            {
                // "nolink" selects the full installer: the app link is saved as setup.msi;
                // otherwise the update link is saved as update.zip.
                string updatePath = Path.Combine(Path.GetTempPath(), repDispatcher.UpdateLink == "nolink" ?
                    "setup.msi" : "update.zip");

                using (WebClient wc = new WebClient())
                {
                    wc.DownloadFileCompleted += async (object s, AsyncCompletedEventArgs e) =>
                    {
                        if (e.Error != null)
                        {
                            updateErrorHandler(e.Error);
                        }
                        else
                        {
                            if (repDispatcher.UpdateLink == "nolink")
                            {
                                // Opens the downloaded installer through the shell, then exits
                                // with code 0.
                                Process.Start(Path.Combine(Path.GetTempPath(), "setup.msi"));
                                Environment.Exit(0);
                            }
                            else
                            {
                                try
                                {
                                    // Exceptions from extraction or from starting update.exe come
                                    // back through the await to the handler.
                                    await LaunchUpdater(appPath, updatePath);
                                }
                                catch (Exception ex)
                                {
                                    updateErrorHandler(ex);
                                }
                            }
                        }
                    };

                    wc.DownloadProgressChanged += FileDownloadProgressChanged;

                    wc.DownloadFileAsync(new Uri(repDispatcher.UpdateLink != "nolink" ?
                        repDispatcher.UpdateLink : repDispatcher.AppLink), updatePath);
                }
            }
        }
    }

    public class UpdateProgressChangedEventArgs : EventArgs
    {
        public int Progress { get; set; }

        public string Status { get; set; }
    }
}
