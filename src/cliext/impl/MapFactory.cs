using System.Runtime.CompilerServices;
using System.Security.Permissions;
using Microsoft.VisualC;
using Microsoft.VisualC.StlClr;
namespace cliext {
namespace impl {
	public class
		MapFactory
		: MapPairCollection
		{	// wraps map<Key, Mapped>
		public MapFactory(MapFactory _Right)
			: base((MapPairCollection)_Right)
			{	// copy from _Right
			}
		public MapFactory()
			{	// construct empty map
			}
		/// <summary>
		/// Only builds the pair. Nothing is inserted, so callers still have to pass it to an
		/// insert.
		/// </summary>
		public static GenericPair<string, ElementIdSet > make_value(string _Key, ElementIdSet _Mapped)
			{	// make a pair
			return (new GenericPair<string, ElementIdSet >(_Key, _Mapped));
			}
		}
	}
}
