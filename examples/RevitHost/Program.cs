// The host example: it does Revit's part and no more. It loads the add-in through its manifest, opens
// a sample model built in code, runs the export command, edits the model, runs the command again.
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        string manifest = args[0];	// the add-in's manifest, beside its assembly
        IExternalApplication application = null;
        IExternalCommand command = null;
        foreach (XElement addIn in XElement.Load(manifest).Elements("AddIn"))
        {
            Assembly assembly = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(manifest)), (string)addIn.Element("Assembly")));
            object instance = assembly.CreateInstance((string)addIn.Element("FullClassName"));
            if ((string)addIn.Attribute("Type") == "Application")
                application = (IExternalApplication)instance;
            else
                command = (IExternalCommand)instance;
        }

        ControlledApplication controlled = new ControlledApplication();
        UIControlledApplication uiControlled = new UIControlledApplication(controlled);
        application.OnStartup(uiControlled);

        Document doc = new Document(controlled, @"C:\Projects\Tower.rvt");
        SampleModel model = new SampleModel(doc);
        ExternalCommandData commandData = new ExternalCommandData(new UIApplication(new Application(), new UIDocument(doc)));

        string message = "";
        Console.WriteLine("Export 1: " + command.Execute(commandData, ref message, new ElementSet()));
        model.Edit();
        Console.WriteLine("Export 2: " + command.Execute(commandData, ref message, new ElementSet()));

        application.OnShutdown(uiControlled);
        return 0;
    }
}
