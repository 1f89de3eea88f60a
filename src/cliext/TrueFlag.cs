/*
 * Holds one shared static boolean flag that starts as true.
 */
namespace cliext
{
    internal struct TrueFlag
    {
        /// <summary>
        /// Writable field, so any code can set it to false.
        /// </summary>
        public static bool value = true;
    }
}
