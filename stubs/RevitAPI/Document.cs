// Part of a stand-in for Autodesk Revit's API (assembly RevitAPI), not Revit itself.
// A document holding its elements in memory, the applications, and the DocumentChanged event.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        readonly ControlledApplication m_application;
        readonly SortedDictionary<int, Element> m_elements = new SortedDictionary<int, Element>();
        readonly string m_episode = Guid.NewGuid().ToString();
        int m_nextId = 100001;

        // Stand-in: application may be null; pathName "" is a document never saved.
        public Document(ControlledApplication application, string pathName)
        {
            m_application = application;
            PathName = pathName;
        }

        public string PathName { get; }

        public string Title
        {
            get
            {
                if (PathName.Length == 0)
                    return "Project1";
                string name = PathName.Substring(PathName.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                int dot = name.LastIndexOf('.');
                return dot > 0 ? name.Substring(0, dot) : name;
            }
        }

        internal IEnumerable<Element> Elements => m_elements.Values.ToList();

        public Element GetElement(ElementId id) => m_elements.TryGetValue(id.IntegerValue, out Element element) ? element : null;
        public Element GetElement(string uniqueId) => m_elements.Values.FirstOrDefault(e => e.UniqueId == uniqueId);

        // Stand-in: gives the element the next id and a unique id, keeps it, and reports it as added.
        public ElementId AddElement(Element element)
        {
            int id = m_nextId++;
            element.Id = new ElementId(id);
            element.UniqueId = m_episode + "-" + id.ToString("x8");
            element.Document = this;
            m_elements.Add(id, element);
            Raise(new[] { element.Id }, new ElementId[0], new ElementId[0]);
            return element.Id;
        }

        /// <summary>
        /// Removes only this one element and needs no transaction; Revit also deletes dependent
        /// elements, returns their ids too, and requires an open transaction.
        /// </summary>
        public ICollection<ElementId> Delete(ElementId elementId)
        {
            var deleted = new List<ElementId>();
            if (m_elements.TryGetValue(elementId.IntegerValue, out Element element))
            {
                m_elements.Remove(elementId.IntegerValue);
                element.Document = null;
                deleted.Add(element.Id);
                Raise(new ElementId[0], new ElementId[0], deleted.ToArray());
            }
            return deleted;
        }

        // The family's own document (empty in the stand-in), titled by the family's name.
        public Document EditFamily(Family loadedFamily) => new Document(m_application, loadedFamily.Name + ".rfa");

        // Stand-in: a closed document drops its elements; there is nothing to save.
        public bool Close(bool saveModified)
        {
            m_elements.Clear();
            return true;
        }

        internal void ReportModified(Element element) => Raise(new ElementId[0], new[] { element.Id }, new ElementId[0]);

        /// <summary>
        /// Fires DocumentChanged for each single change, while Revit raises it once per committed
        /// transaction.
        /// </summary>
        void Raise(ElementId[] added, ElementId[] modified, ElementId[] deleted) =>
            m_application?.OnDocumentChanged(new DocumentChangedEventArgs(this, added, modified, deleted));
    }
}

namespace Autodesk.Revit.DB.Events
{
    public class DocumentChangedEventArgs : EventArgs
    {
        readonly Document m_document;
        readonly ICollection<ElementId> m_added, m_modified, m_deleted;

        // Stand-in constructor.
        public DocumentChangedEventArgs(Document document, ICollection<ElementId> added, ICollection<ElementId> modified, ICollection<ElementId> deleted)
        {
            m_document = document;
            m_added = added;
            m_modified = modified;
            m_deleted = deleted;
        }

        public Document GetDocument() => m_document;
        public ICollection<ElementId> GetAddedElementIds() => new List<ElementId>(m_added);
        public ICollection<ElementId> GetModifiedElementIds() => new List<ElementId>(m_modified);
        public ICollection<ElementId> GetDeletedElementIds() => new List<ElementId>(m_deleted);
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        public event EventHandler<DocumentChangedEventArgs> DocumentChanged;

        internal void OnDocumentChanged(DocumentChangedEventArgs args) => DocumentChanged?.Invoke(this, args);
    }

    // Stand-in: the session's application, seen from a command.
    public class Application
    {
    }
}
