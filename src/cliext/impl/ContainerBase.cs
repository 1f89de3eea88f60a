namespace cliext.impl {
	public class ContainerBase : ContainerCore {
		public ContainerBase(ContainerBase _Right)
			: base(_Right)
			{	// construct by copying
			}
		public ContainerBase()
			{	// construct empty container
			}
	}
}
