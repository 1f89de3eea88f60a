// Part of a stand-in for Autodesk Revit's API (assembly RevitAPI), not Revit itself.
// Revit's array classes: Size, Append, get_Item(i) (as the add-in's C++/CLI code calls it) and [i], IEnumerable.
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.DB
{
    public class CurveArray : IEnumerable
    {
        readonly List<Curve> m_items = new List<Curve>();

        public int Size => m_items.Count;
        public void Append(Curve item) => m_items.Add(item);
        public Curve get_Item(int index) => m_items[index];
        [IndexerName("ItemAt")]
        public Curve this[int index] => m_items[index];
        public IEnumerator GetEnumerator() => m_items.GetEnumerator();
    }

    public class CurveArrArray : IEnumerable
    {
        readonly List<CurveArray> m_items = new List<CurveArray>();

        public int Size => m_items.Count;
        public void Append(CurveArray item) => m_items.Add(item);
        public CurveArray get_Item(int index) => m_items[index];
        [IndexerName("ItemAt")]
        public CurveArray this[int index] => m_items[index];
        public IEnumerator GetEnumerator() => m_items.GetEnumerator();
    }

    public class EdgeArray : IEnumerable
    {
        readonly List<Edge> m_items = new List<Edge>();

        public int Size => m_items.Count;
        public void Append(Edge item) => m_items.Add(item);
        public Edge get_Item(int index) => m_items[index];
        [IndexerName("ItemAt")]
        public Edge this[int index] => m_items[index];
        public IEnumerator GetEnumerator() => m_items.GetEnumerator();
    }

    public class EdgeArrayArray : IEnumerable
    {
        readonly List<EdgeArray> m_items = new List<EdgeArray>();

        public int Size => m_items.Count;
        public void Append(EdgeArray item) => m_items.Add(item);
        public EdgeArray get_Item(int index) => m_items[index];
        [IndexerName("ItemAt")]
        public EdgeArray this[int index] => m_items[index];
        public IEnumerator GetEnumerator() => m_items.GetEnumerator();
    }

    public class FaceArray : IEnumerable
    {
        readonly List<Face> m_items = new List<Face>();

        public int Size => m_items.Count;
        public void Append(Face item) => m_items.Add(item);
        public Face get_Item(int index) => m_items[index];
        [IndexerName("ItemAt")]
        public Face this[int index] => m_items[index];
        public IEnumerator GetEnumerator() => m_items.GetEnumerator();
    }
}
