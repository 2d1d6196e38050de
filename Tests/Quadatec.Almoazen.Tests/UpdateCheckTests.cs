using Quadatec.AlmoazenWindows.Version;
using Quadatec.RepositoryConnector.UpdateChecker;
using System;
using System.Threading;
using Xunit;

namespace Quadatec.Almoazen.Tests
{
    [Collection("serial")]
    public class UpdateCheckTests
    {
        readonly StandInServer server;
        UpdateCheckedEventArgs succeeded, failed;

        public UpdateCheckTests(StandInServer server) => this.server = server;

        /// <summary>
        /// Runs CheckUpdate to its end: an async void method reports its start and end to the
        /// synchronization context it began on.
        /// </summary>
        void Check(bool auto, Action finish = null)
        {
            // Offering this same version means there is no new release.
            var dispatcher = new RepositoryDispatcher("almoazen.windows") { CurrentVersion = VersionManager.VERSION };
            dispatcher.UpdateCheckedSuccessfull += (s, e) => succeeded = e;
            dispatcher.UpdateCheckedFailed += (s, e) => failed = e;
            var context = new EndWatchingContext();
            var previous = SynchronizationContext.Current;
            // Set only around the call, because an async void method captures the context current
            // when it starts. Restored afterwards so the test thread is not left with it.
            SynchronizationContext.SetSynchronizationContext(context);
            try { dispatcher.CheckUpdate(auto, finish); }
            finally { SynchronizationContext.SetSynchronizationContext(previous); }
            // Set once every started operation has completed.
            Assert.True(context.Ended.Wait(TimeSpan.FromSeconds(60)), "CheckUpdate did not end");
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TellsWhetherTheRepositoryOffersAnotherVersion(bool newer)
        {
            // "9.9" is taken to be newer than VERSION. The finally restores the up-to-date offer
            // for later tests.
            server.Offer(newer ? "9.9" : VersionManager.VERSION, newer ? "Version 9.9 is out." : "Up to date.");
            var finished = false;
            try { Check(false, newer ? null : (Action)(() => finished = true)); }
            finally { server.Offer(VersionManager.VERSION, "Up to date."); }

            Assert.Null(failed);
            Assert.Equal(newer, succeeded.NewRelease);
            Assert.Equal(newer ? "Version 9.9 is out." : "Up to date.", succeeded.UpdateMessage);
            // A custom finish action takes the place of the update permission.
            Assert.Equal(newer, succeeded.StartUpdatePermission);
            Assert.Equal(!newer, finished);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AnUnreachableRepositoryFailsAloudOnlyWhenAsked(bool auto)
        {
            var address = Environment.GetEnvironmentVariable("UPDATE_REPOSITORY");
            Environment.SetEnvironmentVariable("UPDATE_REPOSITORY", $"http://127.0.0.1:{StandInServer.FreePort()}/repository.json");
            try { Check(auto); }
            finally { Environment.SetEnvironmentVariable("UPDATE_REPOSITORY", address); }

            Assert.Null(succeeded);
            // Automatic checks stay silent when they fail.
            if (auto) Assert.Null(failed);
            else Assert.False(string.IsNullOrEmpty(failed.Error));
        }

        sealed class EndWatchingContext : SynchronizationContext
        {
            int running;
            public readonly ManualResetEventSlim Ended = new ManualResetEventSlim();

            /// <summary>
            /// An async void method calls this on start and OperationCompleted on end, so the count
            /// returns to zero only when it finishes.
            /// </summary>
            public override void OperationStarted() => Interlocked.Increment(ref running);

            public override void OperationCompleted()
            {
                if (Interlocked.Decrement(ref running) == 0) Ended.Set();
            }

            public override void Post(SendOrPostCallback work, object state) => ThreadPool.QueueUserWorkItem(_ =>
            {
                // Continuations run on the pool with this context current, so further awaits post
                // back here. The context is cleared afterwards so the pool thread does not keep
                // it.
                SetSynchronizationContext(this);
                try { work(state); }
                finally { SetSynchronizationContext(null); }
            });
        }
    }
}
