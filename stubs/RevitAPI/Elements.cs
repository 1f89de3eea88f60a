// Part of a stand-in for Autodesk Revit's API (assembly RevitAPI), not Revit itself.
// Element ids, categories, parameters and the elements of Autodesk.Revit.DB.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ElementId : IComparable<ElementId>, IEquatable<ElementId>
    {
        public ElementId(int id) { IntegerValue = id; }
        public ElementId(BuiltInCategory id) : this((int)id) { }

        public int IntegerValue { get; }

        public static ElementId InvalidElementId => new ElementId(-1);

        public int CompareTo(ElementId other) => IntegerValue.CompareTo(other.IntegerValue);
        public bool Equals(ElementId other) => !(other is null) && IntegerValue == other.IntegerValue;
        public override bool Equals(object obj) => Equals(obj as ElementId);
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();

        public static bool operator ==(ElementId first, ElementId second) => first is null ? second is null : first.Equals(second);
        public static bool operator !=(ElementId first, ElementId second) => !(first == second);
    }

    // Revit's values where known; the others are distinct negative numbers.
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_Walls = -2000011,
        OST_Windows = -2000014,
        OST_Doors = -2000023,
        OST_Floors = -2000032,
        OST_EdgeSlab = -2000033,
        OST_RoofSoffit = -2000034,
        OST_Roofs = -2000035,
        OST_Fascia = -2000036,
        OST_Gutter = -2000037,
        OST_Ceilings = -2000038,
        OST_Columns = -2000100,
        OST_IOSDetailGroups = -2000101,
        OST_Stairs = -2000120,
        OST_StairsRuns = -2000123,
        OST_StairsLandings = -2000124,
        OST_StairsRailing = -2000126,
        OST_CurtainWallPanels = -2000170,
        OST_CurtainWallMullions = -2000171,
        OST_Ramps = -2000180,
        OST_Grids = -2000220,
        OST_Levels = -2000240,
        OST_Views = -2000279,
        OST_CurtainGrids = -2000320,
        OST_CurtaSystem = -2000340,
        OST_StructuralFoundation = -2001300,
        OST_StructuralFraming = -2001320,
        OST_StructuralColumns = -2001330,
        OST_StructuralTruss = -2001336,
        OST_RvtLinks = -2001352,
        OST_ProjectInformation = -2003101,
        OST_DuctCurves = -2008000,
        OST_FlexDuctCurves = -2008020,
        OST_PipeCurves = -2008044,
        OST_FlexPipeCurves = -2008050,
        OST_Conduit = -2008132,
        OST_FabricAreas = -2009000
    }

    public class Category
    {
        static readonly Dictionary<BuiltInCategory, Category> s_categories = new Dictionary<BuiltInCategory, Category>();

        Category(BuiltInCategory category)
        {
            Id = new ElementId(category);
            // The name is the enum member's name without its first four characters, so OST_Walls
            // gives Walls and OST_StructuralFraming gives StructuralFraming, unlike Revit, which
            // gives the category's display name, such as Structural Framing.
            Name = category.ToString().Substring(4);
        }

        public ElementId Id { get; }
        public string Name { get; }

        // One Category object per built-in category (the document is not needed by the stand-in).
        public static Category GetCategory(Document document, BuiltInCategory categoryId)
        {
            lock (s_categories)
            {
                // A null document is accepted here, and Element's constructor passes one, unlike
                // Revit, which throws ArgumentNullException for a null argument.
                if (!s_categories.TryGetValue(categoryId, out Category category))
                    s_categories[categoryId] = category = new Category(categoryId);
                return category;
            }
        }
    }

    public enum StorageType
    {
        None = 0,
        Integer = 1,
        Double = 2,
        String = 3,
        ElementId = 4
    }

    public enum BuiltInParameterGroup
    {
        INVALID = -1,
        PG_GEOMETRY = -5000101
    }

    public class Definition
    {
        public Definition(string name, BuiltInParameterGroup parameterGroup)
        {
            Name = name;
            ParameterGroup = parameterGroup;
        }

        public string Name { get; }
        public BuiltInParameterGroup ParameterGroup { get; }
    }

    public class Parameter
    {
        readonly double m_value;

        public Parameter(Definition definition, double value)
        {
            Definition = definition;
            m_value = value;
        }

        public Definition Definition { get; }
        /// <summary>
        /// Every parameter here reports Double storage and holds only a double, unlike Revit, where
        /// the storage type depends on the parameter and may be Integer, String, ElementId or None.
        /// </summary>
        public StorageType StorageType => StorageType.Double;
        public double AsDouble() => m_value;
    }

    public class ParameterSet : IEnumerable
    {
        readonly List<Parameter> m_items = new List<Parameter>();

        public int Size => m_items.Count;
        public bool Insert(Parameter item)
        {
            if (m_items.Contains(item))
                return false;
            m_items.Add(item);
            return true;
        }
        public IEnumerator GetEnumerator() => m_items.GetEnumerator();
    }

    public class ParameterMap : IEnumerable
    {
        readonly Dictionary<string, Parameter> m_items = new Dictionary<string, Parameter>();

        public int Size => m_items.Count;
        public void Insert(string key, Parameter item) => m_items[key] = item;
        public IEnumerator GetEnumerator() => m_items.Values.GetEnumerator();
    }

    public class ElementSet : IEnumerable
    {
        readonly List<Element> m_items = new List<Element>();

        public int Size => m_items.Count;
        public bool Insert(Element item)
        {
            if (m_items.Contains(item))
                return false;
            m_items.Add(item);
            return true;
        }
        public IEnumerator GetEnumerator() => m_items.GetEnumerator();
    }

    public class Element
    {
        string m_name = "";
        ElementId m_levelId = ElementId.InvalidElementId;
        BoundingBoxXYZ m_boundingBox;

        public Element() { }
        protected Element(BuiltInCategory category) { Category = Category.GetCategory(null, category); }

        // Set by Document.AddElement.
        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
        public string UniqueId { get; internal set; }
        public Document Document { get; internal set; }

        public Category Category { get; set; }
        public ParameterSet Parameters { get; } = new ParameterSet();

        public ParameterMap ParametersMap
        {
            get
            {
                var map = new ParameterMap();
                foreach (Parameter parameter in Parameters)
                    map.Insert(parameter.Definition.Name, parameter);
                return map;
            }
        }

        public string Name
        {
            get => m_name;
            // Each assignment raises DocumentChanged at once through Document.ReportModified when
            // the element is in a document, even if the value is unchanged, and LevelId,
            // BoundingBox and Level.Elevation do the same. Revit instead reports changes when a
            // transaction is committed.
            set { m_name = value; Document?.ReportModified(this); }
        }

        public ElementId LevelId
        {
            get => m_levelId;
            set { m_levelId = value; Document?.ReportModified(this); }
        }

        // Stand-in: the box get_BoundingBox returns for every view; null when none.
        public BoundingBoxXYZ BoundingBox
        {
            get => m_boundingBox;
            set { m_boundingBox = value; Document?.ReportModified(this); }
        }

        // Stand-in: the geometry get_Geometry returns for all options; may be null.
        public GeometryElement Geometry { get; set; }

        public BoundingBoxXYZ get_BoundingBox(View view) => m_boundingBox;
        public GeometryElement get_Geometry(Options options) => Geometry;
    }

    public class ElementType : Element
    {
        public ElementType() { }
        protected ElementType(BuiltInCategory category) : base(category) { }
    }

    public class DatumPlane : Element
    {
        protected DatumPlane(BuiltInCategory category) : base(category) { }
    }

    public class Level : DatumPlane
    {
        double m_elevation;

        public Level() : base(BuiltInCategory.OST_Levels) { }

        public double Elevation
        {
            get => m_elevation;
            set { m_elevation = value; Document?.ReportModified(this); }
        }
    }

    public class Grid : DatumPlane
    {
        public Grid(Curve curve) : base(BuiltInCategory.OST_Grids) { Curve = curve; }

        public Curve Curve { get; }
    }

    public enum ViewType
    {
        Undefined = 0,
        FloorPlan = 1,
        CeilingPlan = 2,
        Elevation = 3,
        ThreeD = 4,
        Schedule = 5,
        DrawingSheet = 6,
        DraftingView = 10,
        Legend = 11,
        EngineeringPlan = 115,
        AreaPlan = 116,
        Section = 117,
        Detail = 118
    }

    public class View : Element
    {
        public View() : base(BuiltInCategory.OST_Views) { }

        public ViewType ViewType { get; set; }
        public Level GenLevel { get; set; }
    }

    public class ViewPlan : View
    {
        public ViewPlan() { ViewType = ViewType.FloorPlan; }
    }

    public class HostObject : Element
    {
        public HostObject() { }
        protected HostObject(BuiltInCategory category) : base(category) { }
    }

    public class Wall : HostObject
    {
        public Wall() : base(BuiltInCategory.OST_Walls) { }

        public WallType WallType { get; set; }
    }

    public class CeilingAndFloor : HostObject
    {
        protected CeilingAndFloor(BuiltInCategory category) : base(category) { }
    }

    public class Floor : CeilingAndFloor
    {
        public Floor() : base(BuiltInCategory.OST_Floors) { }
    }

    public class HostedSweep : HostObject
    {
        protected HostedSweep(BuiltInCategory category) : base(category) { }
    }

    public class SlabEdge : HostedSweep
    {
        public SlabEdge() : base(BuiltInCategory.OST_EdgeSlab) { }
    }

    public enum MaterialFunctionAssignment
    {
        None = 0,
        Structure = 1,
        Substrate = 2,
        Insulation = 3,
        Finish1 = 4,
        Finish2 = 5,
        Membrane = 100,
        StructuralDeck = 200
    }

    public class CompoundStructureLayer
    {
        public CompoundStructureLayer(double width, MaterialFunctionAssignment function, ElementId materialId)
        {
            Width = width;
            Function = function;
            MaterialId = materialId;
        }

        public double Width { get; set; }
        public MaterialFunctionAssignment Function { get; set; }
        public ElementId MaterialId { get; set; }
    }

    public class CompoundStructure
    {
        readonly List<CompoundStructureLayer> m_layers;

        CompoundStructure(IList<CompoundStructureLayer> layers) { m_layers = new List<CompoundStructureLayer>(layers); }

        public static CompoundStructure CreateSimpleCompoundStructure(IList<CompoundStructureLayer> layers) => new CompoundStructure(layers);

        public IList<CompoundStructureLayer> GetLayers() => new List<CompoundStructureLayer>(m_layers);
    }

    public class HostObjAttributes : ElementType
    {
        CompoundStructure m_structure;

        protected HostObjAttributes(BuiltInCategory category) : base(category) { }

        public CompoundStructure GetCompoundStructure() => m_structure;
        public void SetCompoundStructure(CompoundStructure structure) => m_structure = structure;
    }

    public class WallType : HostObjAttributes
    {
        public WallType() : base(BuiltInCategory.OST_Walls) { }
    }

    public class Family : Element
    {
    }

    public class FamilySymbol : ElementType
    {
        public Family Family { get; set; }
    }

    public class Instance : Element
    {
        public Instance() { }
        protected Instance(BuiltInCategory category) : base(category) { }
    }

    public class FamilyInstance : Instance
    {
        public FamilyInstance() { }
        protected FamilyInstance(BuiltInCategory category) : base(category) { }

        public FamilySymbol Symbol { get; set; }
        public Element Host { get; set; }
        public bool Mirrored { get; set; }
    }

    public class Mullion : FamilyInstance
    {
        public Mullion() : base(BuiltInCategory.OST_CurtainWallMullions) { }
    }

    public class Panel : FamilyInstance
    {
        public Panel() : base(BuiltInCategory.OST_CurtainWallPanels) { }
    }

    public class ProjectInfo : Element
    {
        public ProjectInfo() : base(BuiltInCategory.OST_ProjectInformation) { }
    }

    public class RevitLinkInstance : Instance
    {
        public RevitLinkInstance() : base(BuiltInCategory.OST_RvtLinks) { }
    }

    public class InsulationLiningBase : Element
    {
    }

    public class CurtainGridLine : Element
    {
        public CurtainGridLine() : base(BuiltInCategory.OST_CurtainGrids) { }
    }

    public class CombinableElement : Element
    {
    }

    public class GenericForm : CombinableElement
    {
    }

    public class Blend : GenericForm
    {
    }

    public class Extrusion : GenericForm
    {
    }

    public class Revolution : GenericForm
    {
    }

    public class Sweep : GenericForm
    {
        public Sketch ProfileSketch { get; set; }
        public Sketch PathSketch { get; set; }
    }

    public class Sketch : Element
    {
        public CurveArrArray Profile { get; set; } = new CurveArrArray();
    }

    public class SweptBlend : GenericForm
    {
    }
}
