/*
 * Groups Revit grid elements into axis systems kept in two CAxisArray fields: polar systems built
 * from concentric arcs and the lines that meet them, and line systems. Callers pass one shared
 * element list, and each pass removes the grids it claims so that later passes see only the rest.
 * The polar pass runs in a fixed order: arcs first, then lines, then ReviewPolarAxis, then handing
 * back systems that are too small. Non-Grid elements met by any loop are removed from the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.IO.MemoryMappedFiles;
using Microsoft.VisualC.StlClr;

namespace Revit2WELROZOAddIn
{
    partial class CAxisManage
    {
        public unsafe CAxisManage(GIGMSFile* igmsFile)
        {
            m_igmsFile = igmsFile;
            m_polarAxisArray = new CAxisArray();
            m_lineAxisArray = new CAxisArray();

            m_polarAxisArray.Clear();
            m_lineAxisArray.Clear();
        }

        /// <summary>
        /// Order matters here: lines are matched against each system's first arc, so the arc pass
        /// must finish first, and the hand-back must run last so that it sees the final line and
        /// arc counts.
        /// </summary>
        public void AnalysisPolarAxisGridRawData(ref IList<Element> grids)
        {
            FindPolarAxisArcGrid(ref grids);
            FindPolarAxisLineGrid(ref grids);

            ReviewPolarAxis();

            LetPolarAxisInconsistentDataBack(ref grids);
        }

        public void AnalysisLineAxisGridRawData(ref IList<Element> grids)
        {
            int i;
            Autodesk.Revit.DB.Grid pGrid = null;
            CAxis pAxis = null;
            int nFlag;

            // The index advances only when the grid at i stays in the list; after a RemoveAt, the
            // next element has shifted into slot i and is examined at the same index.
            for (i = 0; i < grids.Count; )
            {
                pGrid = grids[i] as Autodesk.Revit.DB.Grid;
                if (pGrid == null)
                {
                    grids.RemoveAt(i);
                    continue;
                }

                // Arcs and other curves are left in the list untouched.
                if (pGrid.Curve.GetType() != typeof(Autodesk.Revit.DB.Line))
                {
                    i++; continue;
                }

                pAxis = new CAxis();
                pAxis.Push_Back(ref pGrid, GridArrayType.GridPLINE);

                // When no intersection part is found, the single-grid axis is dropped and the grid
                // stays in the list.
                if (FindLineAxisIntersectionPart(ref grids, ref pAxis, ref pGrid, i) == false)
                {
                    i++; continue;
                }

                // A flag of 0 keeps the axis and removes the grid, 1 removes the grid but drops
                // the axis, and any other value drops the axis and keeps the grid; case 0 loops
                // again with i unchanged because its grid was removed.
                nFlag = FindLineAxisParallePart(ref grids, ref pAxis, i);
                if (nFlag == 0)
                {
                    grids.RemoveAt(i);
                    m_lineAxisArray.Push_back(ref pAxis);
                }
                else if (nFlag == 1)
                {
                    grids.RemoveAt(i);
                    continue;
                }
                else
                {
                    i++; continue;
                }
            }

        }

        private unsafe void FindPolarAxisArcGrid(ref IList<Element> /* Grid* */ grids)
        {
            int i, j, k;
            bool bAdd;
            CAxis pAxis;
            Arc pCurArc;
            Autodesk.Revit.DB.Grid pCheckGrid = null;
            Autodesk.Revit.DB.Grid pPushGrid = null;
            double sum, a, b;
            Curve pCurve;

            CAxis pNewAxis = null;

            // Walking backward lets RemoveAt(i) drop the current item without shifting any element
            // that is still to be visited.
            for (i = grids.Count - 1; i >= 0; i--)
            {
                pCheckGrid = grids[i] as Autodesk.Revit.DB.Grid;
                if (pCheckGrid == null)
                {
                    grids.RemoveAt(i);
                    continue;
                }

                pCurve = pCheckGrid.Curve;
                if (pCurve.GetType() != typeof(Arc))
                {
                    continue;
                }

                Arc pArc = pCurve as Arc;
                if (pArc == null)
                {
                    grids.RemoveAt(i);
                    continue;
                }

                bAdd = false;
                for (j = 0; j < m_polarAxisArray.Size(); j++)
                {
                    pAxis = m_polarAxisArray.GetAt(j);

                    pPushGrid = pAxis.GetAt(0, GridArrayType.GridArc);
                    if (pPushGrid == null)
                    {
                        pAxis.Push_Back(ref pCheckGrid, GridArrayType.GridArc);
                        continue;
                    }

                    pCurArc = pPushGrid.Curve as Arc;
                    // An arc can join a system only when its center matches that system's first
                    // arc within 1e-3.
                    if (pCurArc.Center.IsAlmostEqualTo(pArc.Center, 1e-3) == false)
                    {
                        continue;
                    }

                    b = pArc.Radius;
                    a = pCurArc.Radius;
                    // Example: with a = 10 and b = 10.000005, sum is 20.000005 and the tolerance
                    // is about 2e-5; the difference of 5e-6 is within it, so an equal-radius arc
                    // is not added here and the search moves on. Pairs whose radii sum below 1e-6
                    // are also skipped.
                    sum = Math.Abs(a) + Math.Abs(b);
                    if (sum < 1e-6)
                    {
                        continue;
                    }
                    if (Math.Abs(a - b) <= sum * 1e-6)
                    {
                        continue;
                    }

                    // Takes the first slot whose radius the new arc comes before according to
                    // GridSort.ComesBefore, so the arc list keeps that order; if there is no such
                    // slot, the arc is appended.
                    for (k = 0; k < pAxis.Size(GridArrayType.GridArc); k++)
                    {
                        pPushGrid = pAxis.GetAt(k, GridArrayType.GridArc);
                        pCurArc = pPushGrid.Curve as Arc;
                        if (GridSort.ComesBefore(pArc.Radius, pCurArc.Radius))
                        {
                            break;
                        }
                    }

                    if (k < pAxis.Size(GridArrayType.GridArc))
                    {
                        pAxis.Insert(ref pCheckGrid, k, GridArrayType.GridArc);
                    }
                    else
                    {
                        pAxis.Push_Back(ref pCheckGrid, GridArrayType.GridArc);
                    }
                    bAdd = true;
                    grids.RemoveAt(i);
                    break;
                }
                if (bAdd == true)
                {
                    continue;
                }

              
                // No system accepted the arc, so it becomes the first arc of a new system, and
                // later arcs and lines are compared against it.
                pNewAxis = new CAxis();
                pNewAxis.Insert(ref pCheckGrid, 0, GridArrayType.GridArc);
                m_polarAxisArray.Push_back(ref pNewAxis);
                
                grids.RemoveAt(i);
            }
        }

        private unsafe void FindPolarAxisLineGrid(ref IList<Element> /*Grid* */grids)
        {
            int i, j;
            CAxis pAxis;
            Autodesk.Revit.DB.Grid pCheckGrid = null;
            Autodesk.Revit.DB.Grid pPushGrid;
            Curve pCurve;

            for (i = grids.Count - 1; i >= 0; i--)
            {
                pCheckGrid = grids[i] as Autodesk.Revit.DB.Grid;
                if (pCheckGrid == null)
                {
                    grids.RemoveAt(i);
                    continue;
                }

                pCurve = pCheckGrid.Curve;
                // Only straight lines are considered here; arcs left over from the arc pass stay
                // in the list.
                if (pCurve.GetType() != typeof(Line))
                {
                    continue;
                }

                Line line = pCurve as Line;
                if (line == null)
                {
                    grids.RemoveAt(i);
                    continue;
                }

                for (j = 0; j < m_polarAxisArray.Size(); j++)
                {
                    pAxis = m_polarAxisArray.GetAt(j);

                    pPushGrid = pAxis.GetAt(0, GridArrayType.GridArc);
                    if (pPushGrid == null)
                    {
                        continue;
                    }

                    Arc arc = pPushGrid.Curve as Arc;

                    // A line joins the first system in array order whose first arc it touches or
                    // crosses, and is then removed from the list; a line that meets none stays in
                    // the list.
                    if (arc.Intersect(pCurve) == SetComparisonResult.Disjoint)
                    {
                        continue;
                    }

                    pAxis.Push_Back(ref pCheckGrid, GridArrayType.GridLine);

                    grids.RemoveAt(i);
                    break;
                }
            }
        }

        private unsafe void LetPolarAxisInconsistentDataBack(ref IList<Element> /*Grid* */ grids)
        {
            int i;
            CAxis pAxis;
            Autodesk.Revit.DB.Grid pGrid;

            for (i = m_polarAxisArray.Size() - 1; i >= 0; i--)
            {
                pAxis = m_polarAxisArray.GetAt(i);
                // A polar system needs at least two lines and two arcs; otherwise all of its grids
                // go back into the list and the system is cleared.
                if (pAxis.Size(GridArrayType.GridLine) <= 1 || pAxis.Size(GridArrayType.GridArc) <= 1) 
                {
                    int j;
                    for (j = pAxis.Size(GridArrayType.GridLine) - 1; j >= 0; j--)
                    {
                       pGrid = pAxis.GetAt(j, GridArrayType.GridLine);
                       // Inserting at position 0 from the last index keeps each group in its
                       // order, and arcs are inserted after lines, so the list starts with the
                       // arcs, then the lines, then the earlier contents.
                       grids.Insert(0, pGrid);
                    }

                    for (j = pAxis.Size(GridArrayType.GridArc) - 1; j >= 0; j--)
                    {
                        pGrid = pAxis.GetAt(j, GridArrayType.GridArc);
                        grids.Insert(0, pGrid);
                    }

                    m_polarAxisArray.ClearAt(i);
                }

            }
        }

        /// <summary>
        /// Filled by the arc and line passes and pruned by the hand-back step.
        /// </summary>
        protected CAxisArray m_polarAxisArray;
        /// <summary>
        /// Receives an axis only when the parallel check returns 0.
        /// </summary>
        protected CAxisArray m_lineAxisArray;
        protected unsafe GIGMSFile* m_igmsFile;
    }
}
