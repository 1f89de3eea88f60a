/*
 * Checks CRevitOperator's storey lookups, its level resolution for elements, the unique document
 * name and the clash filters against small documents. Each test adds levels by elevation and
 * creates an operator with a chosen subset as the picked floors. It then compares the returned
 * level ids, where -1 means no level was found.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Plumbing;
using Revit2WELROZOAddIn;
using Xunit;

public class RevitOperatorTests
{
    [Fact]
    public void StoreysOfThePickedFloors()
    {
        // Levels stand at 0, 10, 20 and 30, with First and Roof picked; Second is never picked, so
        // heights near it fall to First or Roof.
        Document doc = new Document(null, "");
        Level ground = StandInModel.AddLevel(doc, "Ground", 0);
        Level first = StandInModel.AddLevel(doc, "First", 10);
        StandInModel.AddLevel(doc, "Second", 20);
        Level roof = StandInModel.AddLevel(doc, "Roof", 30);
        int firstId = first.Id.IntegerValue, roofId = roof.Id.IntegerValue;

        using (CRevitOperator ro = StandInModel.Operator(doc, first, roof))
        {
            Assert.True(ro.HasSelectedFloor());
            Assert.Equal(firstId, ro.GetFirstFloorId());
            // the current storey is the picked floor at or above; the top one above all
            Assert.Equal(firstId, ro.CalculateCurrentStorey(first));
            // Height 20 has no picked floor at it, so Roof at 30 is the next one up.
            Assert.Equal(roofId, ro.CalculateCurrentStorey(20.0));
            Assert.Equal(roofId, ro.CalculateCurrentStorey(45.0));
            Assert.Equal(firstId, ro.CalculateCurrentStorey(ground));
            // the nearest storey is the picked floor at or below; none below all
            Assert.Equal(firstId, ro.CalculateNearestStorey(20.0));
            Assert.Equal(roofId, ro.CalculateNearestStorey(roof));
            // Ground at 0 is below First, the lowest picked floor, so no storey is found.
            Assert.Equal(-1, ro.CalculateNearestStorey(ground));

            Assert.Same(roof, ro.FindLevelById(roofId));
            // Only picked levels are found; Ground exists in the document but is not picked.
            Assert.Null(ro.FindLevelById(ground.Id.IntegerValue));
            // Slab hole ids begin at 100000 and rise by one per call.
            Assert.Equal(100000, ro.GetSlabHoleId());
            Assert.Equal(100001, ro.GetSlabHoleId());
        }
    }

    [Fact]
    public void LevelOfAnElement()
    {
        Document doc = new Document(null, "");
        Level ground = StandInModel.AddLevel(doc, "Ground", 0);
        Level first = StandInModel.AddLevel(doc, "First", 10);
        StandInModel.AddLevel(doc, "Second", 20);

        Wall wall = new Wall { LevelId = first.Id };
        Pipe pipe = new Pipe { LevelId = ground.Id, ReferenceLevel = first };
        CableTray tray = new CableTray { ReferenceLevel = first };
        Element between = new Floor { BoundingBox = new BoundingBoxXYZ { Min = new XYZ(0, 0, 12), Max = new XYZ(1, 1, 16) } };
        Element below = new Floor { BoundingBox = new BoundingBoxXYZ { Min = new XYZ(0, 0, -9), Max = new XYZ(1, 1, -7) } };
        Element noBox = new Floor();

        using (CRevitOperator ro = StandInModel.Operator(doc, first))
        {
            Assert.Equal(first.Id.IntegerValue, ro.GetLevelID(wall));
            // The pipe's ReferenceLevel, First, wins over its LevelId, Ground.
            Assert.Equal(first.Id.IntegerValue, ro.GetLevelID(pipe));
            Assert.Equal(first.Id.IntegerValue, ro.GetLevelID(tray));
            // A box from z 12 to 16 sits between First and Second and resolves to First.
            Assert.Equal(first.Id.IntegerValue, ro.GetLevelID(between));
            // A box below every level and an element with no box both resolve to Ground, the
            // lowest level, even though it is not picked.
            Assert.Equal(ground.Id.IntegerValue, ro.GetLevelID(below));
            Assert.Equal(ground.Id.IntegerValue, ro.GetLevelID(noBox));
        }
        using (CRevitOperator ro = StandInModel.Operator(new Document(null, "")))
        {
            // A document with no levels gives -1.
            Assert.Equal(-1, ro.GetLevelID(between));
        }
    }

    [Fact]
    public void UniqueNameAndClashFilters()
    {
        Document doc = new Document(null, @"C:\Projects\Tower.rvt");
        doc.AddElement(new ProjectInfo { Name = "Internal" });
        ProjectInfo project = new ProjectInfo { Name = "Project" };
        doc.AddElement(project);
        Wall wall = new Wall();
        FamilyInstance door = new FamilyInstance();
        doc.AddElement(wall);
        doc.AddElement(door);
        doc.AddElement(new WallType());
        doc.AddElement(new Grid(Line.CreateBound(XYZ.Zero, XYZ.BasisX)));
        StandInModel.AddLevel(doc, "Ground", 0);

        // The second ProjectInfo supplies the unique id; with true, the file name with its
        // extension is put in front, joined by a comma.
        Assert.Equal("Tower.rvt," + project.UniqueId, CRevitOperator.GetRevitUniqueName(doc, true));
        Assert.Equal(project.UniqueId, CRevitOperator.GetRevitUniqueName(doc, false));
        Assert.Null(CRevitOperator.GetRevitUniqueName(null, true));

        IList<Element> clash = new FilteredElementCollector(doc).WherePasses(CRevitOperator.GetClashFilter()).ToElements();
        // Only the wall and the door pass the clash filter. The exclude filter takes the wall type
        // and the grid, and the project infos, the level and its plan view match neither.
        Assert.Equal(new Element[] { wall, door }, clash);
        IList<Element> excluded = new FilteredElementCollector(doc).WherePasses(CRevitOperator.GetClashExcludeFilter()).ToElements();
        Assert.Equal(new[] { typeof(WallType), typeof(Grid) }, excluded.Select(element => element.GetType()));
    }
}
