using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using Microsoft.VisualC.STLCLR;

namespace cliext
{
    struct DefaultFlags
    {
        public static bool value = true;
    }
}
