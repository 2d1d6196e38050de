// Example: downloads the whole app from the update repository to the path given on the command
// line with DownloadCenter.DownloadTheApp, printing the progress and the completion. The repository
// address is read by RepositoryDispatcher from the environment variable UPDATE_REPOSITORY.
// Usage: mono DownloadTheAppExample.exe <path>; exits with 1 when the check or the download fails.
using System;
using System.Threading;

using Quadatec.RepositoryConnector.DownloadManager;
using Quadatec.RepositoryConnector.UpdateChecker;

namespace DownloadTheAppExample
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: mono DownloadTheAppExample.exe <path>");
                return 2;
            }

            string path = args[0];
            int exitCode = 0;
            ManualResetEvent finished = new ManualResetEvent(false);
            RepositoryDispatcher dispatcher = new RepositoryDispatcher("almoazen.windows");

            // With no app link yet, DownloadTheApp checks the repository first; a failed check is
            // only told through the dispatcher's event.
            dispatcher.UpdateCheckedFailed += (s, e) =>
            {
                Console.Error.WriteLine("Repository check failed: " + e.Error);
                exitCode = 1;
                finished.Set();
            };

            DownloadCenter downloadCenter = new DownloadCenter(dispatcher)
            {
                FileDownloadProgressChanged = (s, e) =>
                    Console.WriteLine($"{e.ProgressPercentage}% ({e.BytesReceived} of {e.TotalBytesToReceive} bytes)"),
                FileDownloadCompleted = (s, e) =>
                {
                    exitCode = e.Error == null ? 0 : 1;
                    if (e.Error == null)
                        Console.WriteLine($"Downloaded {dispatcher.AppLink} to {path}");
                    else
                        Console.Error.WriteLine("Download failed: " + e.Error.GetBaseException().Message);
                    finished.Set();
                }
            };

            // DownloadTheApp returns before the check and the download end: wait for a callback.
            downloadCenter.DownloadTheApp(path);
            finished.WaitOne();
            return exitCode;
        }
    }
}
