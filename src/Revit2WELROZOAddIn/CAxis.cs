using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Revit2WELROZOAddIn
{
    // the families of grids in an axis system
    enum GridArrayType
    {
        GridArc,    // the arcs of a polar system, by radius
        GridLine,   // the lines that cross the seed: the radial lines of a polar system
        GridPLINE   // the seed's family of parallel lines in a Cartesian system
    }

    // one axis system: its grids, kept by family
    class CAxis
    {
        /// <summary>
        /// One list per GridArrayType, indexed by the enum's integer value, so the enum values must
        /// stay 0, 1 and 2, and a new family needs a fourth list here.
        /// </summary>
        private readonly List<Grid>[] m_grids = { new List<Grid>(), new List<Grid>(), new List<Grid>() };

        public void Push_Back(ref Grid grid, GridArrayType type)
        {
            m_grids[(int)type].Add(grid);
        }

        public void Insert(ref Grid grid, int index, GridArrayType type)
        {
            m_grids[(int)type].Insert(index, grid);
        }

        public Grid GetAt(int index, GridArrayType type)
        {
            List<Grid> grids = m_grids[(int)type];
            // An index at or past the end gives null instead of throwing. Callers rely on GetAt(0,
            // type) == null to detect an empty family. A negative index still throws.
            return index < grids.Count ? grids[index] : null;
        }

        public int Size(GridArrayType type)
        {
            return m_grids[(int)type].Count;
        }
    }

    class CAxisArray
    {
        private readonly List<CAxis> m_axes = new List<CAxis>();

        public void Push_back(ref CAxis axis)
        {
            m_axes.Add(axis);
        }

        public CAxis GetAt(int index)
        {
            // Unlike CAxis.GetAt, an index out of range throws here.
            return m_axes[index];
        }

        public int Size()
        {
            return m_axes.Count;
        }

        public void Clear()
        {
            m_axes.Clear();
        }

        public void ClearAt(int index)
        {
            m_axes.RemoveAt(index);
        }
    }

    static class GridSort
    {
        // radii in ascending order, as Module1.IsLess orders them
        public static bool ComesBefore(double first, double second)
        {
            return Module1.IsLess(first, second);
        }
    }
}
