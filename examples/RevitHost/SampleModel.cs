using System;
using Autodesk.Revit.DB;

// A small model: four levels (the roof has no plan view), a polar and a Cartesian grid system,
// walls and doors on the levels, and the project information.
class SampleModel
{
    readonly Document m_doc;
    readonly Level[] m_levels = new Level[4];
    Wall m_wall;
    FamilyInstance m_door;

    public SampleModel(Document doc)
    {
        m_doc = doc;
        string[] names = { "Level 1", "Level 2", "Level 3", "Roof" };
        for (int i = 0; i < names.Length; i++)
        {
            // Elevations step by 12, so the levels sit at 0, 12, 24 and 36 (the roof).
            m_levels[i] = new Level { Name = names[i], Elevation = 12.0 * i };
            doc.AddElement(m_levels[i]);
        }
        // Only the first three levels get a plan view, so the roof has none. Index 2 (Level 3)
        // gets a ceiling plan instead of a floor plan.
        for (int i = 0; i < 3; i++)
        {
            doc.AddElement(new ViewPlan { Name = names[i], GenLevel = m_levels[i], ViewType = i == 2 ? ViewType.CeilingPlan : ViewType.FloorPlan });
        }

        // polar: two concentric arcs crossed by three radial lines
        XYZ center = new XYZ(200, 0, 0);
        doc.AddElement(new Grid(Arc.Create(center, 20, 0, Math.PI / 2, XYZ.BasisX, XYZ.BasisY)) { Name = "R1" });
        doc.AddElement(new Grid(Arc.Create(center, 40, 0, Math.PI / 2, XYZ.BasisX, XYZ.BasisY)) { Name = "R2" });
        // All three angles lie inside the arcs' 0 to π/2 sweep, and each radial line runs from
        // radius 10 to 50, so it crosses both arcs (radius 20 and 40).
        foreach (double angle in new[] { 0.2, 0.8, 1.4 })
        {
            XYZ dir = new XYZ(Math.Cos(angle), Math.Sin(angle), 0);
            // The name comes from double.ToString, for example "A0.2", so it uses the current
            // culture's decimal separator.
            doc.AddElement(new Grid(Line.CreateBound(center + dir * 10, center + dir * 50)) { Name = "A" + angle });
        }
        // Cartesian: three parallel lines crossing two others
        for (int i = 0; i < 3; i++)
            doc.AddElement(new Grid(Line.CreateBound(new XYZ(20 * i, -10, 0), new XYZ(20 * i, 50, 0))) { Name = (i + 1).ToString() });
        for (int i = 0; i < 2; i++)
            doc.AddElement(new Grid(Line.CreateBound(new XYZ(-10, 30 * i, 0), new XYZ(50, 30 * i, 0))) { Name = ((char)('A' + i)).ToString() });

        // Each pass overwrites m_wall and m_door. Afterwards they hold the Level 2 wall and door,
        // which Edit renames and deletes.
        for (int i = 0; i < 2; i++)
        {
            m_wall = AddWall(m_levels[i]);
            m_door = new FamilyInstance { Category = Category.GetCategory(doc, BuiltInCategory.OST_Doors), LevelId = m_levels[i].Id, Host = m_wall };
            doc.AddElement(m_door);
        }
        doc.AddElement(new ProjectInfo { Name = "Project" });
    }

    Wall AddWall(Level level)
    {
        Wall wall = new Wall { Name = "Wall on " + level.Name, LevelId = level.Id };
        // The wall is 40 by 1 in plan and rises 10 above the level's elevation.
        wall.BoundingBox = new BoundingBoxXYZ { Min = new XYZ(0, 0, level.Elevation), Max = new XYZ(40, 1, level.Elevation + 10) };
        m_doc.AddElement(wall);
        return wall;
    }

    // what the user does between the two exports: a wall added, a wall renamed, a door deleted
    public void Edit()
    {
        AddWall(m_levels[2]);
        m_wall.Name = "Renamed wall";
        m_doc.Delete(m_door.Id);
    }
}
