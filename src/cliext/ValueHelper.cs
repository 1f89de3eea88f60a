/*
 * Provides a static unmake_value whose body leaves the passed TreeNode untouched.
 */
using System.Windows.Forms;

namespace cliext
{
	internal class ValueHelper
	{
		public static void unmake_value(ref TreeNode _Val)
		{
		}

		public ValueHelper()
		{
		}
	}
}
