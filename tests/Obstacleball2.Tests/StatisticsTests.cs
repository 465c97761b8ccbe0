/*
 * Integration tests that start an in-process GamesService host and talk to it through the
 * generated client. The client's event-based async calls are turned into blocking calls by the
 * Call helper, which waits on a completion signal. One test checks saving results, reading them
 * back, and counting plays. The other starts the game and waits for its best-result text to arrive
 * from the service.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows;
using Obstacleball2.StatisticsService;
using Silverlight;
using Xunit;

namespace Obstacleball2.Tests
{
    public class StatisticsTests
    {
        /// <summary>
        /// This is static, so one server is shared by every test in the class.
        /// </summary>
        private static readonly ServiceHost server = GamesService.GamesService.Start();
        private readonly GamesServiceClient client = GameStatisticsHelper.StatisticsClient;

        [Fact]
        public void ClientSavesAndReadsTheBestResults()
        {
            // The game name "ClientTest" keeps these results apart from the "Obstacleball2"
            // results that the game itself asks for.
            Call<AsyncCompletedEventArgs>(done => client.SaveResultCompleted += done, () => client.SaveResultAsync(120, "ClientTest", "Ann", "Norway"));
            Call<AsyncCompletedEventArgs>(done => client.SaveResultCompleted += done, () => client.SaveResultAsync(340, "ClientTest", "Bob", "Sweden"));

            UserInfo[] best = Call<GetBestResultsInfoCompletedEventArgs>(done => client.GetBestResultsInfoCompleted += done, () => client.GetBestResultsInfoAsync("ClientTest")).Result.ToArray();
            // Best results come back ordered by score from high to low.
            Assert.Equal(new[] { "Bob 340 Sweden", "Ann 120 Norway" }, best.Select(info => info.UserName + " " + info.Score + " " + info.Country));
            int[] scores = Call<GetBestResultsBoundaryCompletedEventArgs>(done => client.GetBestResultsBoundaryCompleted += done, () => client.GetBestResultsBoundaryAsync("ClientTest")).Result.ToArray();
            Assert.Equal(new[] { 340, 120 }, scores);
            Call<AsyncCompletedEventArgs>(done => client.IncGamePlaysCompleted += done, () => client.IncGamePlaysAsync("ClientTest"));
            // The play count is read directly from the service object, and the expected value of 1
            // needs no other call to increment "ClientTest" first.
            Assert.Equal(1, ((GamesService.GamesService)server.SingletonInstance).Plays["ClientTest"]);
        }

        [Fact]
        public void StartedGameShowsTheBestResult()
        {
            Call<AsyncCompletedEventArgs>(done => client.SaveResultCompleted += done, () => client.SaveResultAsync(340, "Obstacleball2", "Ann", "Norway"));

            // Creating a new Host starts a fresh app, and that app asks the service for the best
            // result on its own.
            new Host(typeof(App).Assembly);
            MainPage page = (MainPage)Application.Current.RootVisual;
            // The reply arrives asynchronously, so frames are advanced until the text is set, up
            // to 600 frames.
            for (int frame = 0; frame < 600 && page.ScoreControl.BestResultTextBlock.Text == null; frame++)
            {
                Host.Frames(1);
            }

            Assert.Equal("The best result: 340", page.ScoreControl.BestResultTextBlock.Text);
        }

        private static T Call<T>(Action<EventHandler<T>> subscribe, Action call) where T : AsyncCompletedEventArgs
        {
            T result = null;
            ManualResetEventSlim completed = new ManualResetEventSlim();
            // The handler is subscribed before the call starts, so a completion that comes quickly
            // is still caught.
            subscribe((sender, e) =>
            {
                result = e;
                completed.Set();
            });
            call();
            // The wait is bounded at 30 seconds, and a timeout fails the test rather than
            // returning null.
            Assert.True(completed.Wait(TimeSpan.FromSeconds(30)));
            return result;
        }
    }
}
