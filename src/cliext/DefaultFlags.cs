/*
 * Holds one static flag, value, which starts out true.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using Microsoft.VisualC.StlClr;

namespace cliext
{
    struct DefaultFlags
    {
        public static bool value = true;
    }
}
