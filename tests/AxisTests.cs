using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Revit2WELROZOAddIn;
using Xunit;

public class AxisTests
{
    readonly Document m_doc = new Document(null, "");

    Grid ArcGrid(double radius, double x = 0)
    {
        // A quarter arc in the XY plane centred on (x, 0, 0), running from angle 0 to π/2, so arcs
        // made with the same x share a centre.
        return StandInModel.AddGrid(m_doc, Arc.Create(new XYZ(x, 0, 0), radius, 0, Math.PI / 2, XYZ.BasisX, XYZ.BasisY));
    }

    Grid RadialGrid(double angle, double x = 0)
    {
        // A line along the given angle from 5 to 60 units out from (x, 0, 0), pointing away from
        // the common centre of ArcGrid's arcs; angle 0.2 gives a direction of about (0.98, 0.20).
        XYZ center = new XYZ(x, 0, 0), dir = new XYZ(Math.Cos(angle), Math.Sin(angle), 0);
        return StandInModel.AddGrid(m_doc, Line.CreateBound(center + dir * 5, center + dir * 60));
    }

    Grid LineGrid(double x0, double y0, double x1, double y1)
    {
        return StandInModel.AddGrid(m_doc, Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0)));
    }

    // three parallel lines crossing two others, at x from 100
    List<Element> Cartesian()
    {
        List<Element> grids = new List<Element>();
        for (int i = 0; i < 3; i++)
            grids.Add(LineGrid(100 + 10 * i, -5, 100 + 10 * i, 30));
        grids.Add(LineGrid(95, 0, 130, 0));
        grids.Add(LineGrid(95, 20, 130, 20));
        return grids;
    }

    // the systems found and the grids left over
    Tuple<int, int, IList<Element>> Analyse(IList<Element> grids)
    {
        using (CRevitOperator ro = StandInModel.Operator(m_doc, StandInModel.AddLevel(m_doc, "Ground", 0)))
        {
            unsafe
            {
                new CAxisManage(null).ConvertRawDataToAssitAxis(ro, ref grids);
            }
            // The counts are read while the operator is still open, before the using block
            // disposes it.
            return Tuple.Create(ro.m_nPolarAxisCount, ro.m_nCartesianAxisCount, grids);
        }
    }

    [Fact]
    public void ReadAxisFindsAPolarAndACartesianSystem()
    {
        ArcGrid(20);
        ArcGrid(40);
        foreach (double angle in new[] { 0.2, 0.8, 1.4 })
            RadialGrid(angle);
        Cartesian();
        // The ten grids are collected before ReadAxis runs, then analysed again on a fresh
        // operator to check that the two systems take all of them.
        IList<Element> grids = new FilteredElementCollector(m_doc).OfClass(typeof(Grid)).ToElements();

        using (CRevitOperator ro = StandInModel.Operator(m_doc, StandInModel.AddLevel(m_doc, "Ground", 0)))
        {
            unsafe
            {
                ro.ReadAxis(null);
            }
            Assert.Equal(1, ro.m_nPolarAxisCount);
            Assert.Equal(1, ro.m_nCartesianAxisCount);
        }
        Assert.Empty(Analyse(grids).Item3);
    }

    [Fact]
    public void PolarGroupWithASingleArcIsGivenBack()
    {
        Grid arc = ArcGrid(20);
        Grid[] lines = { RadialGrid(0.3), RadialGrid(1.2) };
        var result = Analyse(new List<Element> { lines[0], arc, lines[1] });
        Assert.Equal(0, result.Item1);
        // One arc with two radial lines makes no polar system, and all three grids come back with
        // the arc moved ahead of the lines, which keep their order.
        Assert.Equal(new Element[] { arc, lines[0], lines[1] }, result.Item3);
    }

    [Fact]
    public void ArcOfEqualRadiusStaysOutOfTheSystem()
    {
        Grid twin = ArcGrid(20);
        IList<Element> grids = new List<Element> { ArcGrid(40), twin, ArcGrid(20), RadialGrid(0.2), RadialGrid(0.8), RadialGrid(1.4) };
        var result = Analyse(grids);
        Assert.Equal(1, result.Item1);
        // Of the two arcs of radius 20, the one listed earlier is the one left over.
        Assert.Equal(new Element[] { twin }, result.Item3);
    }

    [Fact]
    public void LoneLineIsLeftOverAndNonGridIsDropped()
    {
        List<Element> grids = Cartesian();
        Grid lone = LineGrid(0, 0, 10, 10);
        // The wall at index 2 is not a grid and does not appear among the leftovers; the diagonal
        // from (0, 0) to (10, 10) lies away from the block at x = 95 to 130 and is left over.
        grids.Insert(2, new Wall());
        grids.Add(lone);
        var result = Analyse(grids);
        Assert.Equal(1, result.Item2);
        Assert.Equal(new Element[] { lone }, result.Item3);
    }

    [Fact]
    public void CartesianNeedsTwoLinesEachWayAndDropsADuplicateSeed()
    {
        Grid vertical = LineGrid(0, -5, 0, 30), other = LineGrid(10, -5, 10, 30), across = LineGrid(-5, 0, 20, 0);
        var result = Analyse(new List<Element> { vertical, other, across });
        // Two verticals and a single horizontal make no system, and all three grids are returned.
        Assert.Equal(0, result.Item2);
        Assert.Equal(3, result.Item3.Count);

        List<Element> grids = Cartesian();
        // A shorter line on x = 100, listed first, repeats a vertical of the block; the system
        // still forms and neither copy is left over.
        grids.Insert(0, LineGrid(100, 0, 100, 25));
        result = Analyse(grids);
        Assert.Equal(1, result.Item2);
        Assert.Empty(result.Item3);
    }
}
