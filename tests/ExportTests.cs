using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using ControlledApplication = Autodesk.Revit.ApplicationServices.ControlledApplication;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using cliext;
using Revit2WELROZOAddIn;
using Xunit;

public class ExportTests
{
    // presses OK or Cancel in each floor dialog that the command shows
    static string Run(IExternalCommand command, ExternalCommandData data, bool ok, out Result result)
    {
        Timer timer = new Timer { Interval = 20 };
        // A System.Windows.Forms.Timer raises Tick only while a message loop runs on this thread,
        // such as the loop of a modal dialog the command shows; a tick with no dialog open does
        // nothing.
        timer.Tick += (sender, e) =>
        {
            Form dialog = Application.OpenForms.OfType<CFloorOptions>().FirstOrDefault();
            if (dialog != null)
                (ok ? dialog.AcceptButton : dialog.CancelButton).PerformClick();
        };
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        // The console is redirected for the run and restored in finally even if Execute throws;
        // the timer is disposed there too, so it cannot fire into a later test.
        Console.SetOut(output);
        timer.Start();
        try
        {
            string message = "";
            result = command.Execute(data, ref message, new ElementSet());
        }
        finally
        {
            timer.Dispose();
            Console.SetOut(console);
        }
        return output.ToString();
    }

    [Fact]
    public void ManifestStartsTheApplicationAndTheCommandReportsTheChangesBetweenExports()
    {
        string manifest = Path.Combine(Path.GetDirectoryName(typeof(CApplication).Assembly.Location), "Revit2WELROZOAddIn.addin");
        // Each AddIn element's FullClassName is instantiated from the add-in assembly, and Single
        // then requires exactly one application and exactly one command among them.
        object[] addIns = XElement.Load(manifest).Elements("AddIn")
            .Select(addIn => typeof(CApplication).Assembly.CreateInstance((string)addIn.Element("FullClassName"))).ToArray();
        IExternalApplication application = addIns.OfType<IExternalApplication>().Single();
        IExternalCommand command = addIns.OfType<IExternalCommand>().Single();

        ControlledApplication controlled = new ControlledApplication();
        UIControlledApplication uiControlled = new UIControlledApplication(controlled);
        Assert.Equal(Result.Succeeded, application.OnStartup(uiControlled));
        Document doc = new Document(controlled, @"C:\Projects\Tower.rvt");
        Level ground = StandInModel.AddLevel(doc, "Ground", 0);
        // The wall and the door sit on the Ground level before the first export.
        Wall wall = new Wall { LevelId = ground.Id };
        FamilyInstance door = new FamilyInstance { LevelId = ground.Id };
        doc.AddElement(wall);
        doc.AddElement(door);
        ExternalCommandData data = StandInModel.CommandData(doc);

        // The first accepted run reports 0 added or modified, even though the wall and the door
        // already exist.
        Assert.Contains("Added or modified: 0", Run(command, data, true, out Result result));
        Assert.Equal(Result.Succeeded, result);
        doc.AddElement(new Wall { LevelId = ground.Id });
        wall.Name = "Renamed";
        doc.Delete(door.Id);
        // One wall is added, the first wall renamed and the door deleted; the report then names
        // the level with its id and counts 2 added or modified, 1 modified and 1 deleted.
        string report = Run(command, data, true, out result);
        Assert.Contains("Ground: storey " + ground.Id.IntegerValue, report);
        Assert.Contains("Added or modified: 2", report);
        Assert.Contains("Modified: 1", report);
        Assert.Contains("Deleted: 1", report);

        doc.Delete(wall.Id);
        // Cancelling the dialog prints nothing and returns Cancelled. The next accepted run still
        // reports the wall's deletion, and the run after that reports none, so only an accepted
        // export uses up the recorded changes.
        Assert.Empty(Run(command, data, false, out result));
        Assert.Equal(Result.Cancelled, result);
        Assert.Contains("Deleted: 1", Run(command, data, true, out result));
        Assert.Contains("Deleted: 0", Run(command, data, true, out result));
        Assert.Equal(Result.Succeeded, application.OnShutdown(uiControlled));
    }

    static int Count(ElementIdOutput list) => list.size();

    [Fact]
    public void EventManagerKeepsTheChangesOfEachSavedDocument()
    {
        ControlledApplication controlled = new ControlledApplication();
        // unsaved has an empty path; its change is never reported, since the query for an empty
        // path returns nothing.
        Document first = new Document(controlled, "first.rvt"), second = new Document(controlled, "second.rvt"), unsaved = new Document(controlled, "");
        Wall wall = new Wall(), other = new Wall();
        WallType type = new WallType();
        first.AddElement(wall);
        first.AddElement(type);
        second.AddElement(other);

        using (CEventManager events = new CEventManager(new UIControlledApplication(controlled)))
        {
            // EventsOn is given only the first document, yet the change to second is reported
            // under its path below.
            events.EventsOn(first);
            first.Delete(type.Id);
            first.AddElement(new Wall());
            wall.Name = "Renamed";
            // The UniqueId is read before the wall is deleted, to compare with what the deleted
            // list reports.
            string uniqueId = wall.UniqueId;
            first.Delete(wall.Id);
            second.AddElement(new Wall());
            unsaved.AddElement(new Wall());

            ElementIdOutput output = new ElementIdOutput(), modified = new ElementIdOutput();
            StringOutput deleted = new StringOutput();
            events.NeedOutPut(output, modified, deleted, "first.rvt");
            // For first.rvt the counts are 2 added or modified and 1 modified, and only the wall's
            // UniqueId appears among the deletions, not the deleted wall type's.
            Assert.Equal(2, Count(output));
            Assert.Equal(1, Count(modified));
            Assert.Equal(new[] { uniqueId }, deleted);
            events.NeedOutPut(output = new ElementIdOutput(), modified = new ElementIdOutput(), deleted = new StringOutput(), "second.rvt");
            Assert.Equal(1, Count(output));
            Assert.Empty(deleted);
            // The modified and deleted lists from the previous query are passed again; only output
            // is checked.
            events.NeedOutPut(output = new ElementIdOutput(), modified, deleted, "");
            Assert.Equal(0, Count(output));

            // Clear drops all recorded changes, so first.rvt now reports nothing.
            events.Clear();
            events.NeedOutPut(output = new ElementIdOutput(), modified, deleted, "first.rvt");
            Assert.Equal(0, Count(output));

            // After EventsOff, a new wall in first is not recorded.
            events.EventsOff();
            first.AddElement(new Wall());
            events.NeedOutPut(output = new ElementIdOutput(), modified, deleted, "first.rvt");
            Assert.Equal(0, Count(output));
        }
    }
}
