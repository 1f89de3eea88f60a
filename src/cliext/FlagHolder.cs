/*
 * Holds one shared static flag, which starts out true.
 */
namespace cliext {
	internal struct
		FlagHolder
		{
		public static bool value = true;
		}
	}
