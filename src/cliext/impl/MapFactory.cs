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
		public static GenericPair<string, MappedValue > make_value(string _Key, MappedValue _Mapped)
			{	// make a pair
			return (new GenericPair<string, MappedValue >(_Key, _Mapped));
			}
		}
	}
}
