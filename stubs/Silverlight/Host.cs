// Stand-in for the Silverlight browser plug-in: `mono Silverlight.exe <app assembly>` runs the app as the
// plug-in does and reads standard input line by line: an element's x:Name clicks it, a number runs that
// many frames at 60 a second. After each line it prints the page's tree as text.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Threading;

namespace Silverlight
{
    public class Host
    {
        public Host(Assembly assembly)
        {
            Application app = (Application)Activator.CreateInstance(assembly.GetTypes().First(type => type.IsSubclassOf(typeof(Application))));
            Invoke(app.OnStartup);
            Load((FrameworkElement)app.RootVisual);
        }

        public static int Main(string[] args)
        {
            string path = Path.GetFullPath(args[0]);
            if (AppDomain.CurrentDomain.IsDefaultAppDomain())
            {
                string folder = Path.GetDirectoryName(path);
                AppDomainSetup setup = new AppDomainSetup { ApplicationBase = folder, ConfigurationFile = Path.Combine(folder, "ServiceReferences.ClientConfig") };
                // The app runs in a second AppDomain whose config file is
                // ServiceReferences.ClientConfig beside the app assembly, so WCF client endpoints
                // come from that file. Silverlight reads them from the application package.
                return AppDomain.CreateDomain("Silverlight", null, setup).ExecuteAssembly(typeof(Host).Assembly.Location, args);
            }
            Host host = new Host(Assembly.LoadFrom(path));
            Console.Write(host.Tree());
            for (string line; (line = Console.ReadLine()) != null; )
            {
                Console.WriteLine("> " + line);
                host.Input(line);
                Console.Write(host.Tree());
            }
            Invoke(Application.Current.OnExit);
            return 0;
        }

        public static void Load(FrameworkElement element)
        {
            Invoke(element.OnLoaded);
            foreach (FrameworkElement child in element.VisualChildren())
            {
                Load(child);
            }
        }

        public static void Click(object element)
        {
            Invoke(((ButtonBase)element).OnClick);
        }

        public static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                // BeginInvoke work runs only here, once per stepped frame, so a queued action such
                // as MainPage's best-result update waits until input asks for frames.
                // Silverlight's UI thread runs it without waiting for a frame.
                Dispatcher.Main.Run();
                Invoke(CompositionTarget.OnRendering);
                Thread.Sleep(1000 / 60);
            }
        }

        public void Input(string line)
        {
            if (int.TryParse(line, out int count))
            {
                Frames(count);
            }
            else
            {
                Click(Find((FrameworkElement)Application.Current.RootVisual, line.Trim()));
            }
        }

        public string Tree()
        {
            StringBuilder text = new StringBuilder();
            Print(text, (FrameworkElement)Application.Current.RootVisual, "");
            return text.ToString();
        }

        internal static void Invoke(Action action)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                ApplicationUnhandledExceptionEventArgs e = new ApplicationUnhandledExceptionEventArgs(exception, false);
                Application.Current.OnUnhandledException(e);
                if (!e.Handled)
                {
                    throw;
                }
            }
        }

        private static FrameworkElement Find(FrameworkElement element, string name)
        {
            return element.Name == name ? element : element.VisualChildren().Select(child => Find(child, name)).FirstOrDefault(found => found != null);
        }

        private static void Print(StringBuilder text, FrameworkElement element, string indent)
        {
            text.Append(indent).Append(element.GetType().Name);
            if (element.Name != null)
            {
                text.Append(' ').Append(element.Name);
            }
            if (element.Parent is Canvas)
            {
                text.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, " at {0:0.#},{1:0.#}", Canvas.GetLeft(element), Canvas.GetTop(element));
            }
            if (element.Visibility == Visibility.Collapsed)
            {
                text.Append(" collapsed");
            }
            text.AppendLine(element.State());
            foreach (FrameworkElement child in element.VisualChildren())
            {
                Print(text, child, indent + "  ");
            }
        }
    }
}
