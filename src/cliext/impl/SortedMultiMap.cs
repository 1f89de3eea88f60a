/*
 * Adds make_value, which packs an int key and a string into the GenericPair that the inherited
 * insert methods take.
 */
using Microsoft.VisualC.StlClr;

namespace cliext.impl
{
    public class SortedMultiMap : IntKeyPairCollection
    {
        public SortedMultiMap(SortedMultiMap _Right) : base(_Right)
        {
        }

        public SortedMultiMap()
        {
        }

        public static GenericPair<int, string> make_value(int _Key, string _Mapped)
        {
            return new GenericPair<int, string>(_Key, _Mapped);
        }
    }
}
