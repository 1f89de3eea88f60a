using cliext;
using Xunit;

public class ContainerTests
{
    [Fact]
    public void ElementInfoMapKeepsKeysOrdered()
    {
        ElementInfoMap map = new ElementInfoMap();
        Microsoft.VisualC.StlClr.GenericPair<cliext.impl.TreeIterator, bool> result = null;
        foreach (int key in new[] { 5, 1, 3 })
            map.insert(ref result, cliext.impl.SortedMultiMap.make_value(key, "v" + key));
        Assert.Equal(3, map._Mysize);
        Assert.Equal(1, map._Myhead._Left._Value.first);
    }
}
