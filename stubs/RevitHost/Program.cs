// Stand-in for the CAD host program (not the real product): does the host's part for the add-in and no more.
// Usage: RevitHost <manifest.addin> <scene.json> [CommandClassName ...]
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.RevitAddIns;

namespace RevitHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Usage: RevitHost <manifest.addin> <scene.json> [CommandClassName ...]");
                return 2;
            }

            // The manifest names the add-in's assembly (relative to the manifest) and its application class.
            var manifestPath = Path.GetFullPath(args[0]);
            // Only the first AddIn entry whose Type is Application is loaded, and First throws
            // when there is none; the host loads every AddIn entry, Command entries too.
            var addIn = XDocument.Load(manifestPath).Root.Elements("AddIn").First(e => (string)e.Attribute("Type") == "Application");
            var assemblyPath = Path.Combine(Path.GetDirectoryName(manifestPath), (string)addIn.Element("Assembly"));
            var assembly = Assembly.LoadFrom(assemblyPath);
            var application = (IExternalApplication)Activator.CreateInstance(assembly.GetType((string)addIn.Element("FullClassName"), true));
            Console.WriteLine($"Loaded {addIn.Element("Name")?.Value} from {assemblyPath}");

            // The host is installed where this program runs; the add-in looks itself up among the installed products.
            var ui = new UIControlledApplication();
            RevitProductUtility.InstalledProducts.Add(new RevitProduct
            {
                Name = ui.ControlledApplication.VersionName,
                Product = ProductType.Revit,
                Version = ui.ControlledApplication.VersionNumber,
                InstallLocation = AppDomain.CurrentDomain.BaseDirectory,
            });
            ui.LoadedApplications.Add(application);
            Result startup;
            try
            {
                startup = application.OnStartup(ui);
            }
            catch (Exception e)
            {
                Console.WriteLine($"OnStartup threw {e}");
                startup = Result.Failed;
            }
            Console.WriteLine($"OnStartup: {startup}");
            PrintRibbon(ui);
            if (startup != Result.Succeeded)
                return 1;

            var document = Document.Open(args[1], ui.UIApplication.Application);
            Console.WriteLine($"Opened {document.Title}");
            ui.RaiseDocumentOpened(document);
            var view = new FilteredElementCollector(document).OfClass(typeof(View3D)).ToElements().FirstOrDefault();
            if (view != null)
                ui.RaiseViewActivated(document, view.Id);
            // Idling is raised once here and once after each command, whereas the host raises it
            // repeatedly while idle.
            ui.RaiseIdling();

            foreach (var commandName in args.Skip(2))
            {
                RunCommand(ui, assembly, commandName);
                ui.RaiseIdling();
            }

            Console.WriteLine($"OnShutdown: {application.OnShutdown(ui)}");
            return 0;
        }

        private static void PrintRibbon(UIControlledApplication ui)
        {
            foreach (var tab in ui.Tabs)
            {
                Console.WriteLine($"Tab {tab.Name}");
                foreach (var panel in tab.Panels)
                {
                    Console.WriteLine($"  Panel {panel.Name} (enabled: {panel.Enabled}, visible: {panel.Visible})");
                    foreach (var item in panel.GetItems())
                    {
                        Console.WriteLine($"    {item.Name}: \"{item.ItemText?.Replace('\n', ' ')}\" (enabled: {item.Enabled})");
                        if (item is PulldownButton pulldown)
                            foreach (var button in pulldown.GetItems())
                                Console.WriteLine($"      {button.Name}: \"{button.ItemText?.Replace('\n', ' ')}\" (enabled: {button.Enabled})");
                    }
                }
            }
        }

        /// <summary>
        /// Runs a command as the host does for a button: by its class name, asking its availability class first.
        /// </summary>
        private static void RunCommand(UIControlledApplication ui, Assembly assembly, string commandName)
        {
            var buttons = ui.Tabs.SelectMany(t => t.Panels).SelectMany(p => p.GetItems())
                .SelectMany(i => i is PulldownButton pulldown ? pulldown.GetItems().Cast<RibbonItem>() : new[] { i })
                .OfType<PushButton>();
            // Without a matching button, a command is still found by its simple type name among
            // the assembly's IExternalCommand types, which the host would not run.
            var button = buttons.FirstOrDefault(b => b.ClassName == commandName || b.ClassName.EndsWith("." + commandName));
            var type = button != null ? assembly.GetType(button.ClassName, true)
                : assembly.GetTypes().FirstOrDefault(t => t.Name == commandName && typeof(IExternalCommand).IsAssignableFrom(t));
            if (type == null)
            {
                Console.WriteLine($"{commandName}: no such command");
                return;
            }

            // An availability class is asked with an empty category set and replaces the Enabled
            // check, so a disabled button still runs when its class allows it; in the host a
            // disabled button cannot be pressed.
            if (!string.IsNullOrEmpty(button?.AvailabilityClassName))
            {
                var availability = (IExternalCommandAvailability)Activator.CreateInstance(assembly.GetType(button.AvailabilityClassName, true));
                if (!availability.IsCommandAvailable(ui.UIApplication, new CategorySet()))
                {
                    Console.WriteLine($"{commandName}: not available");
                    return;
                }
            }
            else if (button != null && !button.Enabled)
            {
                Console.WriteLine($"{commandName}: disabled");
                return;
            }

            var command = (IExternalCommand)Activator.CreateInstance(type, true);
            string message = string.Empty;
            Result result;
            try
            {
                result = command.Execute(new ExternalCommandData(ui.UIApplication), ref message, new ElementSet());
            }
            catch (Exception e)
            {
                result = Result.Failed;
                message = $"{e.GetType().Name}: {e.Message}";
            }
            Console.WriteLine($"{commandName}: {result}{(string.IsNullOrEmpty(message) ? string.Empty : " - " + message)}");
        }
    }
}
