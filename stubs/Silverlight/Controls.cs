// Stand-in for the Silverlight runtime's controls and shapes that Obstacleball2 uses:
// they hold values and raise events; nothing is drawn and no sound is played.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;

namespace System.Windows.Controls
{
    [ContentProperty("Content")]
    public class ContentControl : FrameworkElement
    {
        private object content;

        public object Content
        {
            get { return content; }
            set
            {
                content = value;
                if (value is FrameworkElement element)
                {
                    element.Parent = this;
                }
            }
        }

        internal override IEnumerable<FrameworkElement> VisualChildren()
        {
            return content is FrameworkElement element ? new[] { element } : Enumerable.Empty<FrameworkElement>();
        }

        internal override string State()
        {
            return content is string text ? " \"" + text + "\"" : "";
        }
    }

    public class UserControl : ContentControl
    {
    }

    [ContentProperty("Children")]
    public class Panel : FrameworkElement
    {
        public Panel()
        {
            Children = new UIElementCollection(this);
        }

        public UIElementCollection Children { get; }

        internal override IEnumerable<FrameworkElement> VisualChildren()
        {
            return Children.OfType<FrameworkElement>();
        }
    }

    public class UIElementCollection : Collection<UIElement>
    {
        private readonly FrameworkElement owner;

        internal UIElementCollection(FrameworkElement owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// An item that is not a FrameworkElement fails this cast, and an item that already has a
        /// parent is silently moved. Silverlight accepts any UIElement but throws when the element
        /// is already another element's child.
        /// </summary>
        protected override void InsertItem(int index, UIElement item)
        {
            ((FrameworkElement)item).Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class Canvas : Panel
    {
        public static readonly DependencyProperty LeftProperty = DependencyProperty.RegisterAttached("Left", typeof(double), typeof(Canvas), new PropertyMetadata(0.0));
        public static readonly DependencyProperty TopProperty = DependencyProperty.RegisterAttached("Top", typeof(double), typeof(Canvas), new PropertyMetadata(0.0));

        public static double GetLeft(UIElement element)
        {
            return (double)element.GetValue(LeftProperty);
        }

        public static void SetLeft(UIElement element, double length)
        {
            element.SetValue(LeftProperty, length);
        }

        public static double GetTop(UIElement element)
        {
            return (double)element.GetValue(TopProperty);
        }

        public static void SetTop(UIElement element, double length)
        {
            element.SetValue(TopProperty, length);
        }
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }

        internal override string State()
        {
            return " \"" + Text + "\"";
        }
    }

    public class Button : ButtonBase
    {
    }

    public class CheckBox : ButtonBase
    {
        public bool? IsChecked { get; set; } = false;

        public event RoutedEventHandler Checked;

        public event RoutedEventHandler Unchecked;

        /// <summary>
        /// This raises Click before Checked or Unchecked. Silverlight's ToggleButton raises Checked
        /// or Unchecked first, and also raises them when IsChecked is set in code, which this
        /// auto-property never does.
        /// </summary>
        internal override void OnClick()
        {
            IsChecked = IsChecked != true;
            base.OnClick();
            (IsChecked == true ? Checked : Unchecked)?.Invoke(this, new RoutedEventArgs());
        }

        internal override string State()
        {
            return IsChecked == true ? " checked" : " unchecked";
        }
    }

    public class MediaElement : FrameworkElement
    {
        private Stream source;
        private int frames;
        private bool playing;

        public bool AutoPlay { get; set; } = true;

        public bool IsMuted { get; set; }

        public double Volume { get; set; } = 0.5;

        public event RoutedEventHandler MediaEnded;

        public void SetSource(Stream stream)
        {
            source = stream;
            frames = 0;
            if (AutoPlay)
            {
                Play();
            }
        }

        public void Play()
        {
            if (!playing)
            {
                playing = true;
                CompositionTarget.Rendering += Render;
            }
        }

        public void Stop()
        {
            playing = false;
            frames = 0;
            CompositionTarget.Rendering -= Render;
        }

        private void Render(object sender, EventArgs e)
        {
            // The stream is timed as 128 kbit/s audio. For example, 160000 bytes end after
            // 160000*8*60/128000 = 600 frames, which is 10 s. Silverlight ends at the media's real
            // duration.
            if (++frames >= source.Length * 8 * 60 / 128000)
            {
                playing = false;
                CompositionTarget.Rendering -= Render;
                MediaEnded?.Invoke(this, new RoutedEventArgs());
            }
        }

        internal override string State()
        {
            return string.Format(CultureInfo.InvariantCulture, " {0} {1:0.00}s volume {2}{3}", playing ? "playing" : "stopped", frames / 60.0, Volume, IsMuted ? " muted" : "");
        }
    }
}

namespace System.Windows.Controls.Primitives
{
    public class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        internal virtual void OnClick()
        {
            Click?.Invoke(this, new RoutedEventArgs());
        }
    }
}

namespace System.Windows.Shapes
{
    public class Ellipse : FrameworkElement
    {
        public Brush Fill { get; set; }

        internal override string State()
        {
            return " " + Fill;
        }
    }
}
