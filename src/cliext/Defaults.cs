/*
 * Holds one shared static flag, initialised to true, under a struct.
 */
namespace cliext
{
	internal struct Defaults
		{
        public static bool value = true;
        }

}
