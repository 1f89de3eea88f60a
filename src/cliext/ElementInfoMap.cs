/*
 * Subclasses SortedMultiMap without adding members, so that Clone returns an ElementInfoMap.
 */
using cliext.impl;

namespace cliext
{
    public class ElementInfoMap : SortedMultiMap
    {
        public ElementInfoMap(ElementInfoMap _Right) : base(_Right)
        {
        }

        public ElementInfoMap()
        {
        }

        public override object Clone()
        {
            // Building through the copy constructor keeps the clone's type ElementInfoMap.
            return new ElementInfoMap(this);
        }
    }
}
