using Microsoft.VisualC.StlClr;
namespace cliext {
namespace impl {
	/// <summary>
	/// Ordering traits for a map from string keys to StringSet values. The default ordering is
	/// Module1.IsStringLess, and _Multi is always false.
	/// </summary>
	public class
		KeyOrderTraits
		{	// key ordering traits for a map with string keys
		internal BinaryDelegate<string, string, bool> comp;
		internal bool _Multi;
		public KeyOrderTraits(BinaryDelegate<string, string, bool> _Pred)
			{	// construct with specified predicate
			comp = _Pred;
			_Multi = false;
			}
		public KeyOrderTraits()
			{	// construct with default predicate
			comp = new BinaryDelegate<string, string, bool>(Module1.IsStringLess);
			_Multi = false;
			}
		public BinaryDelegate<string, string, bool> key_comp()
			{	// return object for comparing keys
			return comp;
			}
		public BinaryDelegate<GenericPair<string, StringSet>, GenericPair<string, StringSet>, bool> value_comp()
			{	// return object for comparing values
			return new BinaryDelegate<GenericPair<string, StringSet>, GenericPair<string, StringSet>, bool>(_Value_compare);
			}
		public static string get_key(ref GenericPair<string, StringSet> _Val)
			{	// extract key from element value
			return _Val.first;
			}
		/// <summary>
		/// Does nothing, because a value needs no teardown when it leaves the map.
		/// </summary>
		public static void unmake_value(ref GenericPair<string, StringSet> _Val)
			{	// destroy element value
			}
		internal bool _Value_compare(GenericPair<string, StringSet> _Left, GenericPair<string, StringSet> _Right)
			{	// compare element values by key
			// Only the keys are compared, so pairs with the same key and different sets are
			// equivalent.
			return comp.Invoke(_Left.first, _Right.first);
			}
		}
	}
}
