using cliext.impl;

namespace cliext {
	public class CloneableContainer : ContainerBase {
		public CloneableContainer(CloneableContainer _Right)
			: base(_Right)
			{	// construct by copying
			}
		public CloneableContainer()
			{	// construct empty container
			}
		public override object Clone() {
			return new CloneableContainer(this);
		}
	}
}
