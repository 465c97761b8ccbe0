// Stand-in for the Silverlight runtime's media and animation types that Obstacleball2 uses:
// colours and brushes are only held; a storyboard has no timing, so Begin sets each animation's
// target property to its To value and raises Completed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Markup;

namespace System.Windows.Media
{
    [TypeConverter(typeof(ParseConverter<Color>))]
    public struct Color
    {
        public byte A { get; set; }

        public byte R { get; set; }

        public byte G { get; set; }

        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }

        internal static Color Parse(string text)
        {
            // Only "#" followed by hex digits is read. A six-digit "#RRGGBB" gives alpha 0 here,
            // so it is transparent, where Silverlight makes it opaque. Named colours such as Red
            // throw here.
            uint argb = uint.Parse(text.Substring(1), NumberStyles.HexNumber);
            return FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
        }

        public override string ToString()
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B);
        }
    }

    [TypeConverter(typeof(ParseConverter<Brush>))]
    public class Brush : DependencyObject
    {
        internal static Brush Parse(string text)
        {
            return new SolidColorBrush { Color = Color.Parse(text) };
        }
    }

    public class SolidColorBrush : Brush
    {
        public Color Color { get; set; }

        public override string ToString()
        {
            return Color.ToString();
        }
    }

    [ContentProperty("GradientStops")]
    public class RadialGradientBrush : Brush
    {
        public Point GradientOrigin { get; set; }

        public List<GradientStop> GradientStops { get; } = new List<GradientStop>();

        public override string ToString()
        {
            return string.Join(" ", GradientStops.Select(stop => stop.Color));
        }
    }

    public class GradientStop : DependencyObject
    {
        public Color Color { get; set; }

        public double Offset { get; set; }
    }

    public static class CompositionTarget
    {
        public static event EventHandler Rendering;

        internal static void OnRendering()
        {
            Rendering?.Invoke(null, EventArgs.Empty);
        }
    }
}

namespace System.Windows.Media.Animation
{
    [ContentProperty("Children")]
    public class Storyboard : DependencyObject
    {
        public static readonly DependencyProperty TargetNameProperty = DependencyProperty.RegisterAttached("TargetName", typeof(string), typeof(Storyboard), null);
        public static readonly DependencyProperty TargetPropertyProperty = DependencyProperty.RegisterAttached("TargetProperty", typeof(string), typeof(Storyboard), null);

        public List<DoubleAnimation> Children { get; } = new List<DoubleAnimation>();

        public event EventHandler Completed;

        public static void SetTargetName(DependencyObject element, string name)
        {
            element.SetValue(TargetNameProperty, name);
        }

        public static void SetTargetProperty(DependencyObject element, string path)
        {
            element.SetValue(TargetPropertyProperty, path);
        }

        public void Begin()
        {
            foreach (DoubleAnimation animation in Children)
            {
                object target = NameScope.FindName((string)animation.GetValue(TargetNameProperty));
                // TargetProperty is looked up as a plain CLR property name on the target. A path
                // such as (Canvas.Left), which Silverlight resolves, finds nothing here.
                target.GetType().GetProperty((string)animation.GetValue(TargetPropertyProperty)).SetValue(target, animation.To);
            }
            Completed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class DoubleAnimation : DependencyObject
    {
        public double? To { get; set; }
    }
}

namespace System.Windows.Media.Effects
{
    public class Effect
    {
    }
}
