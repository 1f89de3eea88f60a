using Autodesk.Revit.DB;

using cliext;

using Revit2WELROZOAddIn;

internal partial class Module1
{
    #region Methods

    /// <summary>
    /// Returns the adapter group held at the given position of the one to one adapter groups.
    /// </summary>
    internal static unsafe std.AdapterGroupMap* GetAdapterGroupAt(COneToOneAdapterGroups* groups, OneToOneAdapterGroup nAg)
    {
        // Each group entry spans 32 bytes from the base pointer in the first 8 bytes of groups, so
        // index 3 is base + 96. The index must lie within the array, as nothing checks it here.
        return (std.AdapterGroupMap*)((int)nAg * 32L + *(long*)groups);
    }

    /// <summary>
    /// Returns true when either offset between the child and the parent
    /// bounding boxes is parallel to the given direction.
    /// </summary>
    internal static bool AreBoxesOverlapping(BoundingBoxXYZ child, BoundingBoxXYZ parent, XYZ dir)
    {
        XYZ o = new XYZ();

        // Pairs each child corner with the opposite parent corner. The result is true when either
        // difference passes AreLinesPerpendicular against dir.
        o = (child.Max - parent.Min);
        bool resultAttach = AreLinesPerpendicular(ref o, ref dir);

        XYZ e = new XYZ();
        e = (child.Min - parent.Max);
        bool resultAttachTwo = AreLinesPerpendicular(ref e, ref dir);

        // False only when both tests fail.
        if ((!resultAttach && !resultAttachTwo))
            return false;

        return true;
    }

    /// <summary>
    /// This method will check the solid planar faces interferences
    /// returns true for face interference else false
    /// </summary>
    internal static bool HasOppositeFacePair(FaceArray faceCArrays, FaceArray facePArrays, XYZ dir)
    {
        // Only planar faces take part. A match needs both normals to pass AreDirectionsAligned
        // with dir and the child face to pass IsFaceContainedIn against the parent. Returns at the
        // first such pair, and empty arrays give false.
        foreach (Face cObj in faceCArrays)
        {
            PlanarFace planarChildFace = cObj as PlanarFace;

            if (planarChildFace == null)
                continue;

            XYZ childItemNormal = planarChildFace.Normal;
            if (AreDirectionsAligned(ref childItemNormal, ref dir))
            {
                // The parent faces are scanned again for every aligned child face.
                foreach (Face pObj in facePArrays)
                {
                    PlanarFace planarParentFace = pObj as PlanarFace;

                    if (planarParentFace == null)
                        continue;

                    XYZ parentItemNormal = planarParentFace.Normal;
                    if (AreDirectionsAligned(ref parentItemNormal, ref dir))
                    {
                        Face childFace = planarChildFace;
                        Face parentFace = planarParentFace;
                        if (IsFaceContainedIn(ref childFace, ref parentFace))
                            return true;
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// This method will check the solid planar faces interferences
    /// returns true for face interference else false
    /// </summary>
    internal static bool HasOppositeFacePairInList(FaceArray faceCArrays, FaceCollection facePArrays, XYZ dir)
    {
        foreach (Face cObj in faceCArrays)
        {
            PlanarFace planarChildFace = cObj as PlanarFace;

            if (planarChildFace == null)
                continue;

            XYZ childItemNormal = planarChildFace.Normal;
            if (AreDirectionsAligned(ref childItemNormal, ref dir))
            {
                FaceCollectionIterator endIter = facePArrays.end();
                FaceCollectionIterator iter = facePArrays.begin();
                // The iterator is advanced by hand. The increment sits outside the planar test, so
                // a non-planar parent face still moves the loop on.
                while (iter.op_Inequality(ref endIter))
                {
                    PlanarFace planarParentFace = FaceCollectionIterator.op_PointerDereference(ref iter) as PlanarFace;

                    if (planarParentFace != null)
                    {
                        XYZ parentItemNormal = planarParentFace.Normal;
                        if (AreDirectionsAligned(ref parentItemNormal, ref dir))
                        {
                            Face childFace = planarChildFace;
                            Face parentFace = planarParentFace;
                            if (IsFaceContainedIn(ref childFace, ref parentFace))
                                return true;//To indicate interference
                        }
                    }

                    // Must run on every pass; a continue placed above it would loop forever on a
                    // non-planar face.
                    iter = FaceCollectionIterator.op_Increment(ref iter);
                }
            }
        }

        return false;
    }
    #endregion
}
