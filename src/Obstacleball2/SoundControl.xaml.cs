/*
 * Plays an embedded sound track on a loop and lets a check box mute or unmute the MediaElements on
 * the parent canvas, running a volume animation each way. All setup happens in the Loaded handler,
 * so the check box has no effect until the control has loaded.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Reflection;

namespace Obstacleball2
{
    public partial class SoundControl : UserControl
    {
        public SoundControl()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(SoundControl_Loaded);
        }

        private void SoundControl_Loaded(object sender, RoutedEventArgs e)
        {
            Stream file = Assembly.GetExecutingAssembly().GetManifestResourceStream("Obstacleball2.Sound1.mp3");

            MainMedia.SetSource(file);
            MainMedia.AutoPlay = true;

            SoundCheckBox.Checked += new RoutedEventHandler(SoundCheckBox_Checked);
            SoundCheckBox.Unchecked += new RoutedEventHandler(SoundCheckBox_Unchecked);
        }

        private void SoundCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking turns sound back on, and checking (below) mutes it, so a checked box
            // means sound off.
            SoundChecker(true);
            OnVolumeStoryBoard.Begin();
        }

        private void SoundCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            SoundChecker(false);
            OffVolumeStoryBoard.Begin();
        }

        private void CheckBoxClick(object sender, RoutedEventArgs e)
        {
            
        }

        private void SoundChecker(bool isSoundOn) 
        {
            // Only MediaElements that are direct children of a Canvas parent are touched; under
            // any other parent this call changes nothing.
            if (Parent is Canvas)
            {
                var canvas = Parent as Canvas;
                foreach (var item in canvas.Children)
                {
                    if (item is MediaElement && isSoundOn)
                    {
                        ((MediaElement)item).IsMuted = false;
                    }
                    else if (item is MediaElement && !isSoundOn)
                    {
                        ((MediaElement)item).IsMuted = true;
                    }
                }
            }
        }

        private void MainMediaEnded(object sender, RoutedEventArgs e)
        {
            // Stop rewinds the track to its start, so Play repeats it from the beginning.
            MainMedia.Stop();
            MainMedia.Play();
        }

    }
}
