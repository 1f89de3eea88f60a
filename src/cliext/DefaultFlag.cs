/*
 * Holds one static flag, initially true, shared across the assembly.
 */
namespace cliext
{
	internal struct DefaultFlag { public static bool value = true; }
}
