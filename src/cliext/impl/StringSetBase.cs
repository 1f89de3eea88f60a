namespace cliext.impl {
	/// <summary>
	/// Adds only constructors; ordering and storage come from StringSetCore.
	/// </summary>
	public class StringSetBase : StringSetCore {
		public StringSetBase(StringSetBase _Right)
			: base(_Right)
			{	// construct by copying
			}
		public StringSetBase()
			{	// construct empty container
			}
	}
}
