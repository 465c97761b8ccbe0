/*
 * xUnit tests that check the game's controls one at a time, each built on its own instead of
 * through the main page. They cover how a ball's role sets its gradient and how numbers map to
 * roles, how the ball's canvas position follows its physics body, what SetToDefault does to a
 * ball, how the score texts read, and how the menu is shown and hidden. The assembly attribute
 * below runs all tests in sequence, since the tests drive static state such as Application.Current
 * and CompositionTarget.Rendering.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using FarseerGames.FarseerPhysics;
using FarseerGames.FarseerPhysics.Mathematics;
using Silverlight;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obstacleball2.Tests
{
    public class ControlTests
    {
        [Fact]
        public void BallRoleColoursItsGradient()
        {
            Ball ball = new Ball { Role = BallRole.Red };

            Assert.Equal("#AAFF8C8C", ball.Stop1.Color.ToString());
            Assert.Equal("#AAAC0000", ball.Stop2.Color.ToString());
        }

        [Fact]
        public void GetRoleMapsNumbersToRoles()
        {
            // The numbers 0 to 4 map to the roles in this order, and -1, which lies outside that
            // range, also gives Blue.
            BallRole[] roles = new[] { 0, 1, 2, 3, 4, -1 }.Select(new Ball().GetRole).ToArray();

            Assert.Equal(new[] { BallRole.Green, BallRole.Pink, BallRole.Red, BallRole.Yellow, BallRole.Blue, BallRole.Blue }, roles);
        }

        [Fact]
        public void BallUpdateFollowsItsBody()
        {
            Ball ball = new Ball();
            ball.Body.Position = new Vector2(100, 200);

            // Update places the control at the body position minus 22 on each axis, so a body at
            // (100, 200) puts the ball's left edge at 78 and its top edge at 178.
            ball.Update();

            Assert.Equal(78.0, Canvas.GetLeft(ball));
            Assert.Equal(178.0, Canvas.GetTop(ball));
        }

        [Fact]
        public void SetToDefaultDropsTheBallSideways()
        {
            Ball ball = new Ball();
            // With zero gravity, any horizontal speed after the step comes only from what
            // SetToDefault set up. The body must be in a simulator for that step to move it.
            PhysicsSimulator simulator = new PhysicsSimulator(Vector2.Zero);
            simulator.Add(ball.Body);

            ball.SetToDefault();

            Assert.Equal(100, ball.Body.Position.Y);
            Assert.InRange(ball.Body.Position.X, 100, 575);
            Assert.True(Enum.IsDefined(typeof(BallRole), ball.Role));
            simulator.Update(1);
            // Only the size of the speed is checked, because the ball may be sent left or right.
            Assert.Equal(5000, Math.Abs(ball.Body.LinearVelocity.X));
        }

        [Fact]
        public void ScoreControlShowsScoreAndBestResult()
        {
            ScoreControl score = new ScoreControl { Score = 12, BestResult = 340 };

            Assert.Equal("Total score: 12", score.TotalScoreTextBlock.Text);
            Assert.Equal("The best result: 340", score.BestResultTextBlock.Text);
        }

        [Fact]
        public void PlayHidesTheMenuAndTheStoryboardShowsIt()
        {
            MainMenuControl menu = new MainMenuControl();
            // Loading the menu through Host makes its buttons and storyboards work, so the click
            // and Begin below take effect at once.
            Host.Load(menu);

            Host.Click(menu.PlayButton);
            Assert.Equal(Visibility.Collapsed, menu.MenuGrid.Visibility);

            menu.ShowMainMenuStoryboard.Begin();
            Assert.Equal(Visibility.Visible, menu.MenuGrid.Visibility);
        }
    }
}
