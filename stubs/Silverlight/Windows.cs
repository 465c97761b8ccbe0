// Stand-in for the Silverlight runtime's System.Windows types that Obstacleball2 uses:
// plain objects that hold values and raise events; nothing is drawn.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Markup;
using System.Windows.Threading;
using System.Xaml;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Media")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Media.Animation")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Shapes")]

namespace System.Windows
{
    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();
        internal XamlNameScope NameScope;

        public Dispatcher Dispatcher
        {
            get { return Dispatcher.Main; }
        }

        public object GetValue(DependencyProperty dp)
        {
            return values.TryGetValue(dp, out object value) ? value : dp.DefaultValue;
        }

        /// <summary>
        /// Any value is stored without a type check. Silverlight throws when the value does not
        /// match the property's type.
        /// </summary>
        public void SetValue(DependencyProperty dp, object value)
        {
            values[dp] = value;
        }
    }

    public class DependencyProperty
    {
        internal object DefaultValue;

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            return new DependencyProperty { DefaultValue = typeMetadata?.DefaultValue };
        }

        public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata)
        {
            return Register(name, propertyType, ownerType, defaultMetadata);
        }
    }

    public class PropertyMetadata
    {
        internal object DefaultValue;

        public PropertyMetadata(object defaultValue)
        {
            DefaultValue = defaultValue;
        }
    }

    public enum Visibility { Visible, Collapsed }

    public class UIElement : DependencyObject
    {
        public Visibility Visibility { get; set; }
    }

    public class FrameworkElement : UIElement
    {
        public double Width { get; set; } = double.NaN;

        public double Height { get; set; } = double.NaN;

        public string Name { get; set; }

        public DependencyObject Parent { get; internal set; }

        public ResourceDictionary Resources { get; set; } = new ResourceDictionary();

        public event RoutedEventHandler Loaded;

        /// <summary>
        /// Only the namescope stored on this element is searched. LoadComponent sets it on the root
        /// and RegisterName sets it on named elements, so an unnamed element or one created in code
        /// gives null. Silverlight searches the namescope the element belongs to.
        /// </summary>
        public object FindName(string name)
        {
            return NameScope?.FindName(name);
        }

        internal void OnLoaded()
        {
            Loaded?.Invoke(this, new RoutedEventArgs());
        }

        internal virtual IEnumerable<FrameworkElement> VisualChildren()
        {
            yield break;
        }

        internal virtual string State()
        {
            return "";
        }
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    /// <summary>
    /// This is a list, not a keyed dictionary as in Silverlight, so resources cannot be looked up
    /// by key.
    /// </summary>
    public class ResourceDictionary : List<object>
    {
    }

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled)
        {
            ExceptionObject = ex;
            Handled = handled;
        }

        public Exception ExceptionObject { get; set; }

        public bool Handled { get; set; }
    }

    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public UIElement RootVisual { get; set; }

        public ResourceDictionary Resources { get; set; } = new ResourceDictionary();

        public event EventHandler<StartupEventArgs> Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            // For example, /Obstacleball2;component/MainPage.xaml gives the path
            // Obstacleball2;component/MainPage.xaml. The assembly named before the semicolon is
            // loaded, and the embedded resource named by the whole path is read. Silverlight loads
            // the XAML from the application package.
            string path = resourceLocator.OriginalString.Substring(1);
            XamlNameScope scope = new XamlNameScope();
            if (component is DependencyObject root)
            {
                root.NameScope = scope;
            }
            XamlObjectWriterSettings settings = new XamlObjectWriterSettings
            {
                RootObjectInstance = component,
                ExternalNameScope = scope,
                RegisterNamesOnExternalNamescope = true
            };
            Assembly assembly = Assembly.Load(path.Substring(0, path.IndexOf(';')));
            XamlXmlReader reader = new XamlXmlReader(assembly.GetManifestResourceStream(path), new PresentationSchemaContext());
            XamlServices.Transform(reader, new XamlObjectWriter(reader.SchemaContext, settings));
        }

        internal void OnStartup()
        {
            Startup?.Invoke(this, new StartupEventArgs());
        }

        internal void OnExit()
        {
            Exit?.Invoke(this, EventArgs.Empty);
        }

        internal void OnUnhandledException(ApplicationUnhandledExceptionEventArgs e)
        {
            UnhandledException?.Invoke(this, e);
        }
    }

    public class Deployment : DependencyObject
    {
        public static Deployment Current { get; } = new Deployment();
    }

    [TypeConverter(typeof(ParseConverter<Point>))]
    public struct Point
    {
        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }

        internal static Point Parse(string text)
        {
            // Only a comma-separated "x,y" is read here. Silverlight also accepts x and y
            // separated by a space.
            string[] parts = text.Split(',');
            return new Point(double.Parse(parts[0], CultureInfo.InvariantCulture), double.Parse(parts[1], CultureInfo.InvariantCulture));
        }
    }

    internal class ParseConverter<T> : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return typeof(T).GetMethod("Parse", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new[] { value });
        }
    }

    internal class XamlNameScope : Dictionary<string, object>, INameScope
    {
        public object FindName(string name)
        {
            return TryGetValue(name, out object value) ? value : null;
        }

        public void RegisterName(string name, object scopedElement)
        {
            // A repeated name silently replaces the earlier entry. Silverlight reports a duplicate
            // name in one namescope as an error.
            this[name] = scopedElement;
            if (scopedElement is FrameworkElement element)
            {
                element.Name = name;
            }
            if (scopedElement is DependencyObject dependencyObject && dependencyObject.NameScope == null)
            {
                dependencyObject.NameScope = this;
            }
        }

        public void UnregisterName(string name)
        {
            Remove(name);
        }
    }

    internal class PresentationSchemaContext : XamlSchemaContext
    {
        protected override XamlType GetXamlType(string xamlNamespace, string name, params XamlType[] typeArguments)
        {
            if (xamlNamespace.StartsWith("clr-namespace:"))
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type type = assembly.GetType(xamlNamespace.Substring(14) + "." + name);
                    if (type != null)
                    {
                        return GetXamlType(type);
                    }
                }
                xamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
            }
            return base.GetXamlType(xamlNamespace, name, typeArguments);
        }
    }
}

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        internal static readonly Dispatcher Main = new Dispatcher();
        private readonly ConcurrentQueue<Action> queue = new ConcurrentQueue<Action>();

        public void BeginInvoke(Action a)
        {
            queue.Enqueue(a);
        }

        internal void Run()
        {
            for (int count = queue.Count; count > 0 && queue.TryDequeue(out Action action); count--)
            {
                Silverlight.Host.Invoke(action);
            }
        }
    }
}

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlWindow
    {
        public object Eval(string code)
        {
            // The script is only written to standard error, and null is returned. Silverlight runs
            // the script in the browser page and returns its result.
            Console.Error.WriteLine(code);
            return null;
        }
    }
}

namespace System.Windows.Ink
{
    public class Stroke
    {
    }
}
