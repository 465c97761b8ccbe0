/*
 * Displays a running score and a best result; each setter stores its value and rewrites the
 * matching text block.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Obstacleball2 
{
    public partial class ScoreControl : UserControl
    {        
        private int score;
        private int bestResult;

        public int Score
        {
            get { return score; }
            set
            {
                score = value;
                // The animation restarts on every set, even when the value is unchanged; for
                // example, Score = 5 plays it and shows "Total score: 5".
                ScoreUpStoryboard.Begin();
                TotalScoreTextBlock.Text = "Total score: " + score.ToString();
            }
        }

        public int BestResult
        {
            get { return bestResult; }
            set
            {
                bestResult = value;
                BestResultTextBlock.Text = "The best result: " + bestResult.ToString();
            }
        }

        public ScoreControl()
        {
            InitializeComponent();
        }
    }
}
