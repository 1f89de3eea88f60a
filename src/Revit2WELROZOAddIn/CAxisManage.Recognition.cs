using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Revit2WELROZOAddIn
{
    partial class CAxisManage
    {
        // finds the polar systems, then the Cartesian systems among the grids that are left
        public void ConvertRawDataToAssitAxis(CRevitOperator ro, ref IList<Element> grids)
        {
            // Polar systems go first. Their arcs and radial lines leave the list, so the Cartesian
            // pass sees only the grids they did not claim, including those handed back from
            // incomplete polar systems.
            AnalysisPolarAxisGridRawData(ref grids);
            AnalysisLineAxisGridRawData(ref grids);

            ro.m_nPolarAxisCount = m_polarAxisArray.Size();
            ro.m_nCartesianAxisCount = m_lineAxisArray.Size();
        }

        // the line grids after the seed that cross it go into the axis; false when none does
        private bool FindLineAxisIntersectionPart(ref IList<Element> grids, ref CAxis pAxis, ref Grid pGrid, int i)
        {
            // The caller has already pushed this seed as GridPLINE index 0. Only grids after index
            // i are tested, so a grid before the seed never joins this axis.
            Line seed = pGrid.Curve as Line;
            for (int j = i + 1; j < grids.Count; j++)
            {
                Grid grid = grids[j] as Grid;
                Line line = grid == null ? null : grid.Curve as Line;
                // Lines parallel to the seed are skipped here; FindLineAxisParallePart gathers
                // them.
                if (line == null || Module1.AreDirectionsAligned(ref seed, ref line))
                {
                    continue;
                }
                if (line.Intersect(seed) != SetComparisonResult.Disjoint)
                {
                    pAxis.Push_Back(ref grid, GridArrayType.GridLine);
                }
            }
            return pAxis.Size(GridArrayType.GridLine) > 0;
        }

        // the line grids after the seed that are parallel to it and cross the same grids go into the axis:
        // 0 when the axis is a Cartesian system (its other grids leave the list), 1 when the seed is to be
        // dropped (a later grid lies on it), -1 when there is no system
        private int FindLineAxisParallePart(ref IList<Element> grids, ref CAxis pAxis, int i)
        {
            // GridPLINE index 0 is always the seed pushed by the caller.
            Line seed = pAxis.GetAt(0, GridArrayType.GridPLINE).Curve as Line;
            int j, k;
            for (j = i + 1; j < grids.Count; j++)
            {
                Grid grid = grids[j] as Grid;
                Line line = grid == null ? null : grid.Curve as Line;
                if (line == null || !Module1.AreDirectionsAligned(ref seed, ref line))
                {
                    continue;
                }
                // A parallel candidate must meet every crossing line already in the axis; one
                // disjoint crossing line rejects it.
                for (k = 0; k < pAxis.Size(GridArrayType.GridLine); k++)
                {
                    if (line.Intersect(pAxis.GetAt(k, GridArrayType.GridLine).Curve) == SetComparisonResult.Disjoint)
                    {
                        break;
                    }
                }
                if (k < pAxis.Size(GridArrayType.GridLine))
                {
                    continue;
                }
                // A distance under 1e-6 from the seed's start point means the candidate lies on
                // the seed's line. The seed is then dropped, and that later grid can seed a system
                // in its own turn.
                if (line.Project(seed.GetEndPoint(0)).Distance < 1e-6)
                {
                    return 1;
                }
                pAxis.Push_Back(ref grid, GridArrayType.GridPLINE);
            }

            // A Cartesian system needs at least two parallel and two crossing lines. Otherwise
            // every grid stays in the list.
            if (pAxis.Size(GridArrayType.GridPLINE) < 2 || pAxis.Size(GridArrayType.GridLine) < 2)
            {
                return -1;
            }
            // This loop starts at 1 because the seed stays in the list for the caller to remove.
            // Every grid removed here lay after i, so index i still points at the seed.
            for (k = 1; k < pAxis.Size(GridArrayType.GridPLINE); k++)
            {
                grids.Remove(pAxis.GetAt(k, GridArrayType.GridPLINE));
            }
            for (k = 0; k < pAxis.Size(GridArrayType.GridLine); k++)
            {
                grids.Remove(pAxis.GetAt(k, GridArrayType.GridLine));
            }
            return 0;
        }

        // orders the radial lines of each polar system by their angle around its centre
        private void ReviewPolarAxis()
        {
            List<CAxis> reviewed = new List<CAxis>();
            for (int i = 0; i < m_polarAxisArray.Size(); i++)
            {
                CAxis pAxis = m_polarAxisArray.GetAt(i);
                CAxis pSorted = new CAxis();
                // All arcs of one axis share this centre, within the 1e-3 tolerance used when
                // grouping them.
                XYZ center = (pAxis.GetAt(0, GridArrayType.GridArc).Curve as Arc).Center;
                int j, k;
                // The arcs are copied in their existing order, which is already ascending by
                // radius.
                for (j = 0; j < pAxis.Size(GridArrayType.GridArc); j++)
                {
                    Grid arc = pAxis.GetAt(j, GridArrayType.GridArc);
                    pSorted.Push_Back(ref arc, GridArrayType.GridArc);
                }
                for (j = 0; j < pAxis.Size(GridArrayType.GridLine); j++)
                {
                    Grid line = pAxis.GetAt(j, GridArrayType.GridLine);
                    double angle = GetRadialAngle(line, center);
                    // Insertion sort by angle: a line goes before the first line with a larger
                    // angle, so lines with equal angles keep their arrival order. For example,
                    // angles 90, 0 and 45 come out as 0, 45, 90.
                    for (k = 0; k < pSorted.Size(GridArrayType.GridLine); k++)
                    {
                        if (angle < GetRadialAngle(pSorted.GetAt(k, GridArrayType.GridLine), center))
                        {
                            break;
                        }
                    }
                    pSorted.Insert(ref line, k, GridArrayType.GridLine);
                }
                reviewed.Add(pSorted);
            }

            m_polarAxisArray.Clear();
            foreach (CAxis axis in reviewed)
            {
                CAxis pAxis = axis;
                m_polarAxisArray.Push_back(ref pAxis);
            }
        }

        // the angle around the centre of a radial line's end that is farther from it
        private static double GetRadialAngle(Grid line, XYZ center)
        {
            XYZ start = line.Curve.GetEndPoint(0);
            XYZ end = line.Curve.GetEndPoint(1);
            // The far end gives the direction, since the near end may lie at or close to the
            // centre.
            XYZ far = start.DistanceTo(center) > end.DistanceTo(center) ? start : end;
            return Module1.GetNormalizedAngle(far - center);
        }
    }
}
