using System.Linq;
using Application = Autodesk.Revit.ApplicationServices.Application;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Revit2WELROZOAddIn;
using Xunit;

// the dialogs of the tests share one WinForms thread at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// builds the stand-in documents that the tests run the add-in on
static class StandInModel
{
    public static Level AddLevel(Document doc, string name, double elevation, bool withPlan = true)
    {
        Level level = new Level { Name = name, Elevation = elevation };
        doc.AddElement(level);
        // Each level gets a plan view generated from it unless withPlan is false.
        if (withPlan)
            doc.AddElement(new ViewPlan { GenLevel = level });
        return level;
    }

    public static Grid AddGrid(Document doc, Curve curve)
    {
        Grid grid = new Grid(curve);
        doc.AddElement(grid);
        return grid;
    }

    public static ExternalCommandData CommandData(Document doc)
    {
        return new ExternalCommandData(new UIApplication(new Application(), new UIDocument(doc)));
    }

    // the export's data for a document: all its levels by elevation, and the picked ones
    public static CRvtOutputFileData FileData(Document doc, params Level[] picked)
    {
        CRvtOutputFileData fileData = new CRvtOutputFileData();
        fileData.m_pCurDoc = doc;
        // All levels are sorted by elevation whatever order they were added in.
        foreach (Level level in new FilteredElementCollector(doc).OfClass(typeof(Level)).Cast<Level>().OrderBy(level => level.Elevation))
            fileData.m_levelAll.push_back(level);
        // Picked levels keep the caller's order; the tests pass them from low to high.
        foreach (Level level in picked)
            fileData.m_vecLevels.push_back(level);
        return fileData;
    }

    public static CRevitOperator Operator(Document doc, params Level[] picked)
    {
        return new CRevitOperator(CommandData(doc), FileData(doc, picked));
    }
}
