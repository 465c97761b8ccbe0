/*
 * Shows the menu grid once ShowMainMenuStoryboard finishes and collapses it when the play button
 * is clicked. The hook on the storyboard is attached only after the control loads.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

namespace Obstacleball2
{
    public partial class MainMenuControl : UserControl
    {
        public MainMenuControl()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(MainMenuControl_Loaded);
        }

        private void MainMenuControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The handler is attached here rather than in the constructor, so only completions
            // that happen after load make the menu visible.
            ShowMainMenuStoryboard.Completed += new EventHandler(ShowMainMenuStoryboard_Completed);
        }

        private void ShowMainMenuStoryboard_Completed(object sender, EventArgs e)
        {
            this.MenuGrid.Visibility = Visibility.Visible;
        }

        private void PlayButtonClick(object sender, RoutedEventArgs e)
        {
            this.MenuGrid.Visibility = Visibility.Collapsed;
        }
    }
}
