/*
 * Runs the game page. The constructor puts the ball's body and geometry into a physics simulator
 * with a gravity of 500 along Y. It also hooks the play button and the per-frame Rendering event,
 * and asks the statistics service for the best results. The highest of those results is shown when
 * the reply arrives. Play resets the score, drops the ball and sets isPlaying; until then every
 * frame handler returns at once. From then on, each frame steps the physics, drops the ball again
 * once it has fallen below the page, and calls Ball.Update.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using FarseerGames.FarseerPhysics;
using FarseerGames.FarseerPhysics.Mathematics;
using Obstacleball2.StatisticsService;

namespace Obstacleball2
{
    public partial class MainPage : UserControl
    {
        private PhysicsSimulator physicsSimulator = new PhysicsSimulator(new Vector2(0, 500));
        private bool isPlaying;

        public MainPage()
        {
            InitializeComponent();
            physicsSimulator.Add(Ball.Body);
            physicsSimulator.Add(Ball.BodyGeometry);
            MainMenuControl.PlayButton.Click += new RoutedEventHandler(PlayButton_Click);
            CompositionTarget.Rendering += new EventHandler(CompositionTarget_Rendering);
            GameStatisticsHelper.StatisticsClient.GetBestResultsBoundaryCompleted += new EventHandler<GetBestResultsBoundaryCompletedEventArgs>(StatisticsClient_GetBestResultsBoundaryCompleted);
            GameStatisticsHelper.StatisticsClient.GetBestResultsBoundaryAsync("Obstacleball2");
        }

        private void StatisticsClient_GetBestResultsBoundaryCompleted(object sender, GetBestResultsBoundaryCompletedEventArgs e)
        {
            // e.Result throws if the call failed, so an error surfaces when the dispatcher runs
            // this lambda. DefaultIfEmpty turns an empty list into a single 0, so Max gives 0
            // instead of throwing.
            Dispatcher.BeginInvoke(() => ScoreControl.BestResult = e.Result.DefaultIfEmpty().Max());
        }

        private void PlayButton_Click(object sender, RoutedEventArgs e)
        {
            ScoreControl.Score = 0;
            DropBall();
            isPlaying = true;
            GameStatisticsHelper.StatisticsClient.IncGamePlaysAsync("Obstacleball2");
        }

        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            if (!isPlaying) return;
            // The step is a fixed 1/60 s whatever time has really passed, so the game's speed
            // follows the frame rate.
            physicsSimulator.Update(1f / 60);
            // For example, a root 600 high and a ball 30 high give a new drop once Y passes 630.
            if (Ball.Body.Position.Y > LayoutRoot.Height + Ball.Height) DropBall();
            Ball.Update();
        }

        private void DropBall()
        {
            // Clearing the velocity makes each new drop start at rest instead of keeping the
            // earlier fall speed.
            Ball.Body.LinearVelocity = Vector2.Zero;
            Ball.SetToDefault();
        }
    }
}
