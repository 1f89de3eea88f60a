using cliext.impl;

namespace cliext {
	public class StringSet : StringSetBase {
		public StringSet(StringSet _Right)
			: base(_Right)
			{	// construct by copying
			}
		public StringSet()
			{	// construct empty container
			}
		/// <summary>
		/// Clone goes through the copying constructor, so it returns a new StringSet rather than
		/// this one.
		/// </summary>
		public override object Clone() {
			return new StringSet(this);
		}
	}
}
