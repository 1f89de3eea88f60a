// Stand-in for Microsoft.VisualC.STLCLR (namespace Microsoft.VisualC.StlClr.Generic): the node,
// container and iterator interfaces that the add-in's cliext containers implement, and the two
// iterator classes that their IVector members take, written from those callers.
namespace Microsoft.VisualC.StlClr.Generic
{
	public interface IBidirectionalContainer<TValue>
	{
	}

	public interface IRandomAccessContainer<TValue> : IBidirectionalContainer<TValue>
	{
		bool valid_bias(int _Bias);
		ref TValue at_bias(int _Bias);
	}

	public interface INode<TValue>
	{
		IBidirectionalContainer<TValue> container();
		bool is_head();
		INode<TValue> next_node();
		INode<TValue> prev_node();
		ref TValue _Value { get; }
	}

	public interface IBaseIterator<TValue>
	{
		object container();
		int get_bias();
		object get_node();
		bool valid();
		void next();
	}

	public interface IInputIterator<TValue> : IBaseIterator<TValue>
	{
		bool equal_to(IInputIterator<TValue> _Right);
		ref TValue get_cref();
	}

	public interface IOutputIterator<TValue> : IBaseIterator<TValue>
	{
		ref TValue get_ref();
	}

	public interface IBidirectionalIterator<TValue> : IInputIterator<TValue>, IOutputIterator<TValue>
	{
		void prev();
	}

	public interface IRandomAccessIterator<TValue> : IBidirectionalIterator<TValue>
	{
	}

	public class ContainerRandomAccessIterator<TValue>
	{	// a position in a random-access container
		private IRandomAccessContainer<TValue> _Mycont;
		private int _Myoffset;

		public ContainerRandomAccessIterator(IRandomAccessContainer<TValue> _Cont, int _Offset)
			{
			_Mycont = _Cont;
			_Myoffset = _Offset;
			}

		public object container()
			{
			return _Mycont;
			}

		public int get_bias()
			{
			return _Myoffset;
			}
	}

	public class ReverseRandomAccessIterator<TValue>
	{	// walks backwards from the iterator it wraps
		private IRandomAccessIterator<TValue> _Myiter;

		public ReverseRandomAccessIterator(IRandomAccessIterator<TValue> _Iter)
			{
			_Myiter = _Iter;
			}
	}
}
