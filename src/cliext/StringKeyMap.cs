using cliext.impl;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using Microsoft.VisualC;
namespace cliext {
	public class
		StringKeyMap
		: MapFactory
		{	// map with string keys
		public StringKeyMap(StringKeyMap _Right)
			: base((MapFactory)_Right)
			{	// construct by copying _Right
			}
		public StringKeyMap()
			{	// construct empty container
			}
		public override object Clone()
			{	// return a duplicate container
			// Uses the copy constructor, so the duplicate stays a StringKeyMap rather than a bare
			// MapFactory.
			return (new StringKeyMap(this));
			}
		}
	}
