using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RevitHost
{
    /// <summary>
    /// Does Revit's part for the add-in and no more: reads the add-in manifest, creates each
    /// command it registers by its class name, and calls Execute with an open document.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string manifestPath = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ObbeTec.Revit.WallPlus.addin"));
            XDocument manifest = XDocument.Load(manifestPath);

            foreach (XElement addIn in manifest.Root.Elements("AddIn").Where(a => (string)a.Attribute("Type") == "Command"))
            {
                string className = (string)addIn.Element("FullClassName");
                Assembly assembly = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(manifestPath), (string)addIn.Element("Assembly")));
                var command = (IExternalCommand)assembly.CreateInstance(className, false);

                var commandData = new ExternalCommandData
                {
                    Application = new UIApplication { ActiveUIDocument = new UIDocument(new Document()) }
                };
                string message = string.Empty;
                Result result = command.Execute(commandData, ref message, new ElementSet());

                Console.WriteLine(className + ": " + result + (message.Length > 0 ? " (" + message + ")" : string.Empty));
            }

            return 0;
        }
    }
}
