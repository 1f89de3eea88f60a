// Part of a stand-in for Autodesk Revit's API (assembly RevitAPI), not Revit itself.
// Element filters and FilteredElementCollector over a document's live elements, in id order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public abstract class ElementFilter
    {
        public abstract bool PassesElement(Element element);
    }

    public abstract class ElementQuickFilter : ElementFilter
    {
    }

    public class ElementClassFilter : ElementQuickFilter
    {
        readonly Type m_type;

        public ElementClassFilter(Type type) { m_type = type; }

        public override bool PassesElement(Element element) => m_type.IsInstanceOfType(element);
    }

    public class ElementCategoryFilter : ElementQuickFilter
    {
        readonly int m_category;

        public ElementCategoryFilter(BuiltInCategory category) { m_category = (int)category; }

        public override bool PassesElement(Element element) => element.Category != null && element.Category.Id.IntegerValue == m_category;
    }

    public abstract class ElementLogicalFilter : ElementFilter
    {
        protected ElementLogicalFilter(IList<ElementFilter> filters) { Filters = new List<ElementFilter>(filters); }

        protected List<ElementFilter> Filters { get; }
    }

    public class LogicalOrFilter : ElementLogicalFilter
    {
        public LogicalOrFilter(IList<ElementFilter> filters) : base(filters) { }

        public override bool PassesElement(Element element) => Filters.Any(f => f.PassesElement(element));
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        readonly Document m_document;
        readonly List<ElementFilter> m_filters = new List<ElementFilter>();
        readonly HashSet<ElementId> m_excluded = new HashSet<ElementId>();

        public FilteredElementCollector(Document document) { m_document = document; }

        public FilteredElementCollector WherePasses(ElementFilter filter)
        {
            m_filters.Add(filter);
            return this;
        }

        public FilteredElementCollector OfClass(Type type) => WherePasses(new ElementClassFilter(type));
        public FilteredElementCollector OfCategory(BuiltInCategory category) => WherePasses(new ElementCategoryFilter(category));

        public FilteredElementCollector Excluding(ICollection<ElementId> idsToExclude)
        {
            m_excluded.UnionWith(idsToExclude);
            return this;
        }

        public IList<Element> ToElements() => this.ToList();
        public ICollection<ElementId> ToElementIds() => this.Select(e => e.Id).ToList();

        /// <summary>
        /// With no filter added, this stub yields every element that is not excluded. Revit instead
        /// throws InvalidOperationException when a collector with no filter applied is iterated.
        /// </summary>
        public IEnumerator<Element> GetEnumerator() =>
            m_document.Elements.Where(e => !m_excluded.Contains(e.Id) && m_filters.All(f => f.PassesElement(e))).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
