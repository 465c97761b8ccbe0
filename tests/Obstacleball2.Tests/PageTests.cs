/*
 * End-to-end tests that start the whole application through a Host built from the game assembly
 * and then check the running MainPage. Host.Input feeds either a control name or a number as text,
 * Host.Frames advances the render loop, and Host.Tree dumps the visual tree as text. The tests
 * follow the ball from its idle position through a fall and a reset, and check error reporting,
 * music looping and the sound toggle.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Silverlight;
using Xunit;

namespace Obstacleball2.Tests
{
    public class PageTests
    {
        private readonly Host host = new Host(typeof(App).Assembly);
        /// <summary>
        /// Field initializers run in textual order, so the Host above has already started the app
        /// and set RootVisual before this cast runs.
        /// </summary>
        private readonly MainPage page = (MainPage)Application.Current.RootVisual;

        [Fact]
        public void StartShowsThePage()
        {
            host.Input("30");
            string tree = host.Tree();

            // Before Play, the ball rests at X 316 and Y 78, which is the default height of 100
            // minus the 22 offset that Ball.Update applies.
            Assert.Contains("Ball Ball at 316,78\n", tree);
            Assert.Contains("#AAFF8C8C #AAAC0000", tree);
            Assert.Contains("TextBlock TotalScoreTextBlock", tree);
            Assert.Contains("TextBlock BestResultTextBlock", tree);
            Assert.Contains("Grid MenuGrid\n", tree);
            Assert.Contains("Button PlayButton \"Play\"", tree);
        }

        [Fact]
        public void PlayDropsTheBallUntilItFallsOutAndDropsItAgain()
        {
            host.Input("PlayButton");
            host.Input("60");

            Assert.Equal(Visibility.Collapsed, page.MainMenuControl.MenuGrid.Visibility);
            Assert.Equal("Total score: 0", page.ScoreControl.TotalScoreTextBlock.Text);
            Assert.NotEqual(316, Canvas.GetLeft(page.Ball));
            Assert.InRange(Canvas.GetTop(page.Ball), 100 - 22, 600);
            // A fresh Ball given the same role must have the same fill, so the colours shown match
            // the random role that was picked.
            Assert.Equal(new Ball { Role = page.Ball.Role }.Ellipse.Fill.ToString(), page.Ball.Ellipse.Fill.ToString());
            double top = 0;
            // The loop advances one frame at a time for as long as the top keeps growing, with a
            // cap of 200 frames. It stops once the ball has been reset, and top then holds its
            // last position before the reset.
            for (int frame = 0; frame < 200 && Canvas.GetTop(page.Ball) > top; frame++)
            {
                top = Canvas.GetTop(page.Ball);
                Host.Frames(1);
            }
            // The last position before the reset lies between 600 and 700, below the visible
            // field, and the reset puts the ball back at 78.
            Assert.InRange(top, 600, 700);
            Assert.Equal(78, Canvas.GetTop(page.Ball));
        }

        [Fact]
        public void UnhandledErrorIsReportedAndTheGameGoesOn()
        {
            TextWriter standardError = Console.Error;
            StringWriter error = new StringWriter();
            // Standard error is redirected so the Host's report of the exception thrown below can
            // be captured. It is restored before the assertions run.
            Console.SetError(error);
            EventHandler fail = (sender, e) => { throw new InvalidOperationException("boom"); };
            CompositionTarget.Rendering += fail;
            Host.Frames(2);
            CompositionTarget.Rendering -= fail;
            Console.SetError(standardError);

            // The exception is reported as a JavaScript-style Error carrying the message, and the
            // next input still works.
            Assert.Contains("throw new Error(\"Unhandled Error in Silverlight Application boom", error.ToString());
            host.Input("PlayButton");
            Assert.Equal(Visibility.Collapsed, page.MainMenuControl.MenuGrid.Visibility);
        }

        [Fact]
        public void MusicPlaysTheResourceInALoop()
        {
            int ended = 0;
            page.SoundControl.MainMedia.MediaEnded += (sender, e) => ended++;

            // MediaEnded has not fired after 119 frames and has fired once by frame 121.
            // Afterwards the music plays again from position 0.0.
            Host.Frames(119);
            Assert.Equal(0, ended);
            Host.Frames(2);
            Assert.Equal(1, ended);
            Assert.Contains("MediaElement MainMedia playing 0.0", host.Tree());
        }

        [Fact]
        public void SoundCheckBoxTurnsSoundOffAndOn()
        {
            // This extra MediaElement shows that the check box mutes every media element in
            // LayoutRoot, not only MainMedia.
            MediaElement effects = new MediaElement();
            page.LayoutRoot.Children.Add(effects);

            host.Input("SoundCheckBox");
            Assert.Equal(0, page.SoundControl.MainMedia.Volume);
            Assert.True(effects.IsMuted);

            // A second click brings MainMedia back to a volume of 0.5 and unmutes the other media.
            host.Input("SoundCheckBox");
            Assert.Equal(0.5, page.SoundControl.MainMedia.Volume);
            Assert.False(effects.IsMuted);
        }
    }
}
