// Part of a stand-in for Autodesk Revit's API (assembly RevitAPI), not Revit itself.
// The add-in's side of the host: external application and command, UI wrappers, TaskDialog, attributes.
using System;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public class UIControlledApplication
    {
        // Stand-in constructor.
        public UIControlledApplication(ControlledApplication controlledApplication) { ControlledApplication = controlledApplication; }

        public ControlledApplication ControlledApplication { get; }
    }

    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; }

        public Document Document { get; }
    }

    public class UIApplication
    {
        // Stand-in constructor.
        public UIApplication(Application application, UIDocument activeUIDocument)
        {
            Application = application;
            ActiveUIDocument = activeUIDocument;
        }

        public Application Application { get; }
        public UIDocument ActiveUIDocument { get; }
    }

    public class ExternalCommandData
    {
        // Stand-in constructor.
        public ExternalCommandData(UIApplication application) { Application = application; }

        public UIApplication Application { get; }
    }

    public enum TaskDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2,
        Retry = 4,
        Yes = 6,
        No = 7,
        Close = 8
    }

    public class TaskDialog
    {
        // Writes the title and the text to standard output; the dialog's only button is Close.
        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            // Unlike Revit, which opens a modal window and waits for the user to close it, this
            // returns at once and needs no message loop or user input.
            Console.WriteLine(title);
            Console.WriteLine(mainInstruction);
            return TaskDialogResult.Close;
        }
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public enum ObjectType
    {
        Nothing = 0,
        Element = 1,
        PointOnElement = 2,
        Edge = 3,
        Face = 4,
        LinkedElement = 5
    }
}

namespace Autodesk.Revit.UI.Events
{
    public class ApplicationClosingEventArgs : EventArgs
    {
    }
}

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode
    {
        Automatic = 0,
        Manual = 1,
        ReadOnly = 2
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) { Mode = mode; }

        public TransactionMode Mode { get; }
    }
}

namespace Autodesk.Revit.Exceptions
{
    public class InvalidObjectException : System.InvalidOperationException
    {
    }
}
