/*
 * Adapts the tree enumerator over int/string pairs so it yields KeyValuePair entries; FlagHolder2
 * holds a static flag initialised to false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;

using cliext;


namespace cliext
{
internal struct FlagHolder2
{
	public static bool value = false;
}
}
namespace cliext.impl
{
internal class IntKeyEnumerator
	: TreeEnumerator<int, GenericPair<int, string>>
	, IEnumerator<KeyValuePair<int, string>>
{
	public IntKeyEnumerator(INode<GenericPair<int, string>> _First)
		: base(_First)
		{}
	
	public new virtual KeyValuePair<int, string> Current
		{
		get
			{
			GenericPair<int, string> _Left = base.Current;
			// Each read builds a new KeyValuePair from the pair's first and second; the setter
			// always throws.
			return new KeyValuePair<int, string>(_Left.first, _Left.second);
			}
		set
			{	// unsupported
			throw new InvalidOperationException();
			}
		}
	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool _Disposing)
		{
		// Both branches hand the same flag to the base Dispose; in the disposing path that call
		// sits in a finally block.
		if (_Disposing)
			try {
				}
			finally
				{
				 base.Dispose(true);
				}
		else
			 base.Dispose(false);
		}
}
}
