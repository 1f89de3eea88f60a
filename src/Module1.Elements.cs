using Autodesk.Revit.DB;
using cliext;
using Revit2WELROZOAddIn;

internal partial class Module1
{
	// element ids in the order of their integer values
	internal static bool IsElementIdLess(ElementId _Left, ElementId _Right)
	{
		return _Left.IntegerValue < _Right.IntegerValue;
	}

	// the faces of an element's solids
	internal static unsafe FaceArray GetElementFaces(ref Element elem, CRevitOperator ro)
	{
		Transform trans = Transform.Identity;
		// faces come from every solid in list order; the transform filled in here is not applied,
		// so faces stay in the solids' own coordinates.
		SolidList solids = GetSolidsFromElement(ro, elem, &trans);
		FaceArray faces = new FaceArray();
		for (int i = 0; i < solids.size(); i++)
		{
			foreach (Face face in solids[i].Faces)
			{
				faces.Append(face);
			}
		}
		return faces;
	}

	// the profile and the path of a sweep drawn in sketches
	internal static void GetSweepProfileAndPath(Sweep pSwep, ref CurveArrArray profile, ref CurveArrArray path, ref Transform transf)
	{
		profile = pSwep.ProfileSketch.Profile;
		path = pSwep.PathSketch.Profile;
		// the sketches need no placement, so callers always get the identity transform.
		transf = Transform.Identity;
	}
}
