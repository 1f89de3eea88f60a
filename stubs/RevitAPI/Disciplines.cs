// Part of a stand-in for Autodesk Revit's API (assembly RevitAPI), not Revit itself.
// The elements of the discipline namespaces: MEP curves, structure, architecture, analysis.
namespace Autodesk.Revit.DB
{
    public class MEPCurve : HostObject
    {
        public MEPCurve() { }
        protected MEPCurve(BuiltInCategory category) : base(category) { }

        public Level ReferenceLevel { get; set; }
    }

    public class CableTrayConduitBase : MEPCurve
    {
        public CableTrayConduitBase() { }
        protected CableTrayConduitBase(BuiltInCategory category) : base(category) { }
    }
}

namespace Autodesk.Revit.DB.Plumbing
{
    public class Pipe : MEPCurve
    {
        public Pipe() : base(BuiltInCategory.OST_PipeCurves) { }
    }

    public class FlexPipe : MEPCurve
    {
        public FlexPipe() : base(BuiltInCategory.OST_FlexPipeCurves) { }
    }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public class Duct : MEPCurve
    {
        public Duct() : base(BuiltInCategory.OST_DuctCurves) { }
    }

    public class FlexDuct : MEPCurve
    {
        public FlexDuct() : base(BuiltInCategory.OST_FlexDuctCurves) { }
    }
}

namespace Autodesk.Revit.DB.Electrical
{
    public class Conduit : CableTrayConduitBase
    {
        public Conduit() : base(BuiltInCategory.OST_Conduit) { }
    }

    /// <summary>
    /// A cable tray made here keeps a null Category, since only the parameterless base constructor
    /// runs, unlike Revit, where cable trays belong to the Cable Trays category.
    /// </summary>
    public class CableTray : CableTrayConduitBase
    {
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public class Truss : Element
    {
        public Truss() : base(BuiltInCategory.OST_StructuralTruss) { }
    }
}

namespace Autodesk.Revit.DB.Architecture
{
    public class Railing : Element
    {
        public Railing() : base(BuiltInCategory.OST_StairsRailing) { }
    }

    public class Stairs : Element
    {
        public Stairs() : base(BuiltInCategory.OST_Stairs) { }
    }

    public class StairsLanding : Element
    {
        public StairsLanding() : base(BuiltInCategory.OST_StairsLandings) { }
    }

    public class StairsRun : Element
    {
        public StairsRun() : base(BuiltInCategory.OST_StairsRuns) { }
    }
}

namespace Autodesk.Revit.DB.Analysis
{
    public enum EnergyAnalysisDetailModelTier
    {
        NotComputed = 0,
        FirstLevelBoundaries = 1,
        SecondLevelBoundaries = 2,
        Final = 3
    }
}
