internal partial class Module1
{
    /// <summary>
    /// Compares two values, treating them as equal when they differ by less than 1e-06.
    /// Returns -1, 0 or 1.
    /// </summary>
    internal static int CompareWithTolerance(double first, double second)
    {
        if (first < second)
        {
            // Positive here; 1.0 against 1.0000005 gives 0.
            if (second - first < 1e-06)
            {
                return 0;
            }
            return -1;
        }
        // NaN fails every comparison and reaches here, returning 1.
        if (first - second < 1e-06)
        {
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// Doubles single quotes and backslashes so the text can be used inside a quoted literal.
    /// </summary>
    internal static void EscapeSqlString(ref string text)
    {
        if (text.Contains("'"))
        {
            text = text.Replace("'", "''");
        }
        // Neither replacement adds the other's character, so the order doesn't matter.
        if (text.Contains("\\"))
        {
            text = text.Replace("\\", "\\\\");
        }
    }

    /// <summary>
    /// Orders record items by their leading value.
    /// </summary>
    internal static unsafe bool CompareRecordItems(Revit2WELROZOAddIn.recorditem* first, Revit2WELROZOAddIn.recorditem* second)
    {
        bool isLess;
        // Reads the double at offset zero, so that field must stay first; equal values return
        // false.
        if (*(double*)first < *(double*)second)
        {
            isLess = true;
        }
        else
        {
            isLess = false;
        }
        return isLess;
    }

    /// <summary>
    /// Returns the first value stored in a floor range.
    /// </summary>
    internal static unsafe double GetFloorRangeFirstValue(Revit2WELROZOAddIn.CFloorRange* floorRange)
    {
        return *(double*)floorRange;
    }
}
