/*
 * Exercises the cliext tree, list and vector containers both through their own STL-style members
 * and through the .NET collection interfaces they implement. The tree maps keep a head node as
 * sentinel: its _Left is the smallest node, its _Right the largest and its _Parent the root, and
 * next_node from the largest node gives the head, so Keys walks from _Myhead._Left back to the
 * head to read the keys in order. Inserts report through a ref GenericPair whose second says
 * whether the value went in. The erase test also checks the red-black rules on the tree it leaves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using cliext;
using cliext.impl;
using Microsoft.VisualC.StlClr;
using Xunit;

public class ContainerTests
{
    static List<int> Keys(ElementInfoMap map)
    {
        List<int> keys = new List<int>();
        for (IntKeyNode node = map._Myhead._Left; node != map._Myhead; node = node.next_node())
            keys.Add(node._Value.first);
        return keys;
    }

    static void Insert(ElementInfoMap map, int key, string value)
    {
        GenericPair<IntKeyIterator, bool> result = null;
        // The ref pair starts null, receives the insert's result and is ignored here.
        map.insert(ref result, SortedMultiMap.make_value(key, value));
    }

    [Fact]
    public void TreeMapInsertsFindsAndWalksThroughItsMembersAndInterfaces()
    {
        ElementInfoMap map = new ElementInfoMap();
        foreach (int key in new[] { 5, 1, 3 })
            Insert(map, key, "v" + key);
        IDictionary<int, string> dictionary = map;
        dictionary.Add(4, "v4");

        // Keys inserted as 5, 1 and 3, then 4 through IDictionary.Add, come out sorted.
        Assert.Equal(new[] { 1, 3, 4, 5 }, Keys(map));
        Assert.Equal("v3", map.find(3)._Mynode._Value.second);
        Assert.True(dictionary.TryGetValue(4, out string value));
        Assert.Equal("v4", value);
        // Values follow key order, not insertion order.
        Assert.Equal(new[] { "v1", "v3", "v4", "v5" }, dictionary.Values);
        Assert.Equal(new[] { 1, 3, 4, 5 }, ((IEnumerable<KeyValuePair<int, string>>)map).Select(pair => pair.Key));
        Assert.Equal(4, ((ICollection<GenericPair<int, string>>)map).Count);
        // A new pair object is found because GenericPair compares first and second by value.
        Assert.Contains(new GenericPair<int, string>(5, "v5"), (ICollection<GenericPair<int, string>>)map);
    }

    [Fact]
    public void MissingKeyIsTheHead()
    {
        ElementInfoMap map = new ElementInfoMap();
        Insert(map, 2, "two");
        IntKeyIterator end = new IntKeyIterator();
        // An iterator on the head plays the part of the end position.
        end._Mynode = map._Myhead;

        // find on an absent key returns an iterator at the head rather than throwing.
        Assert.True(map.find(7).equal_to(ref end));
        Assert.False(((IDictionary<int, string>)map).TryGetValue(1, out _));
        Assert.False(((IDictionary<int, string>)map).ContainsKey(3));
    }

    [Fact]
    public void MultimapKeepsEqualKeysInInsertionOrderAndUniqueMapsKeepTheFirst()
    {
        ElementInfoMap multi = new ElementInfoMap();
        Insert(multi, 7, "first");
        Insert(multi, 7, "second");
        // ElementInfoMap keeps both entries for key 7, in the order they went in.
        Assert.Equal(new[] { "first", "second" }, ((IDictionary<int, string>)multi).Values);
        // Removing a pair needs the value to match as well, so (7, null) matches neither entry,
        // while Remove by key drops both and leaves the size at 0.
        Assert.False(((ICollection<KeyValuePair<int, string>>)multi).Remove(new KeyValuePair<int, string>(7, null)));
        Assert.False(((ICollection<GenericPair<int, string>>)multi).Remove(new GenericPair<int, string>(7, null)));
        Assert.True(((IDictionary<int, string>)multi).Remove(7));
        Assert.Equal(0, multi._Mysize);

        StringKeyMap map = new StringKeyMap();
        GenericPair<DocPathIterator, bool> result = null;
        ElementIdSet first = new ElementIdSet();
        map.insert(ref result, MapFactory.make_value("a.rvt", first));
        // StringKeyMap holds one entry per key. The first insert of a.rvt succeeds; the second
        // reports false, and its iterator points at the entry already there, which still holds the
        // first set.
        Assert.True(result.second);
        map.insert(ref result, MapFactory.make_value("a.rvt", new ElementIdSet()));
        Assert.False(result.second);
        Assert.Same(first, result.first._Mynode._Value.second);
        IDictionary<string, ElementIdSet> dictionary = map;
        dictionary["0.rvt"] = new ElementIdSet();
        // The indexer adds the missing key, and the walk shows it ahead of a.rvt.
        Assert.Equal(new[] { "0.rvt", "a.rvt" }, dictionary.Select(pair => pair.Key));
        // As with the multimap, a pair with a null value removes nothing, while removal by key
        // does.
        Assert.False(dictionary.Remove(new KeyValuePair<string, ElementIdSet>("a.rvt", null)));
        Assert.False(((ICollection<GenericPair<string, ElementIdSet>>)map).Remove(new GenericPair<string, ElementIdSet>("a.rvt", null)));
        Assert.True(dictionary.Remove("a.rvt"));
        Assert.False(dictionary.ContainsKey("a.rvt"));
        Assert.Equal(1, map._Mysize);

        ElementIdSet ids = new ElementIdSet();
        GenericPair<ElementIdIterator, bool> idResult = null;
        foreach (int id in new[] { 30, 10, 20, 10 })
            ids.insert(ref idResult, new ElementId(id));
        // The second insert of 10 reports false and adds nothing, so 30, 10, 20, 10 leave three
        // ids with 10 leftmost.
        Assert.False(idResult.second);
        Assert.Equal(3, ids._Mysize);
        Assert.Equal(10, ids._Myhead._Left._Value.IntegerValue);
    }

    [Fact]
    public void ErasingKeepsTheOrderAndTheRedBlackRules()
    {
        ElementInfoMap map = new ElementInfoMap();
        // The fixed seed makes the 300 keys the same on every run; they are drawn from 0 to 999
        // and may repeat.
        Random random = new Random(7);
        List<int> expected = new List<int>();
        for (int i = 0; i < 300; i++)
        {
            int key = random.Next(1000);
            Insert(map, key, "v");
            expected.Add(key);
        }
        expected.Sort();

        // the first and the last node, then nodes at random
        Assert.Equal(expected[1], map._Myhead._Left.next_node()._Value.first);
        // erase_node returns the node that followed the erased one, here the second smallest;
        // erasing the largest node returns the head.
        Assert.Equal(expected[1], map.erase_node(map._Myhead._Left)._Value.first);
        expected.RemoveAt(0);
        Assert.Same(map._Myhead, map.erase_node(map._Myhead._Right));
        expected.RemoveAt(expected.Count - 1);
        for (int i = 0; i < 200; i++)
        {
            int key = expected[random.Next(expected.Count)];
            // The key is present, so lower_bound_node lands on a node holding it. With duplicates,
            // one copy goes, just as List.Remove drops one copy from expected.
            map.erase_node(map.lower_bound_node(key));
            expected.Remove(key);
            // The full order is compared every 40 erasures, at i = 0, 40, 80, 120 and 160.
            if (i % 40 == 0)
                Assert.Equal(expected, Keys(map));
        }

        Assert.Equal(expected, Keys(map));
        Assert.Equal(expected.Count, map._Mysize);
        // The head's _Right still tracks the largest key after all the erasures.
        Assert.Equal(expected.Last(), map._Myhead._Right._Value.first);
        BlackHeight(map._Myhead._Parent, map._Myhead);
        Assert.Throws<InvalidOperationException>(() => map.erase_node(map._Myhead));
    }

    // the black height of a subtree; no red node has a red child
    static int BlackHeight(IntKeyNode node, IntKeyNode head)
    {
        // The head stands in for every empty leaf and counts as one black node.
        if (node == head)
            return 1;
        int left = BlackHeight(node._Left, head);
        // Both subtrees must have the same black height, and this is checked at every node on the
        // way up.
        Assert.Equal(left, BlackHeight(node._Right, head));
        // _Color 0 is red and 1 is black, so a red node's children must both be black, and each
        // black node adds 1. A black root whose two red children have only the head below gives 1
        // + 0 = 1 per child and 1 + 1 = 2 at the root.
        if (node._Color == 0)
            Assert.True(node._Left._Color == 1 && node._Right._Color == 1);
        return left + node._Color;
    }

    [Fact]
    public void CloneAndCopyChangeApartFromTheOriginal()
    {
        ElementInfoMap map = new ElementInfoMap();
        Insert(map, 1, "one");
        // Clone gives a tree of its own: a key inserted into the copy does not show in the
        // original.
        ElementInfoMap copy = (ElementInfoMap)map.Clone();
        Insert(copy, 2, "two");
        Assert.Equal(new[] { 1 }, Keys(map));
        Assert.Equal(new[] { 1, 2 }, Keys(copy));

        StringSet names = new StringSet();
        GenericPair<StringSetIterator, bool> result = null;
        names.insert(ref result, "b");
        StringSet names2 = (StringSet)names.Clone();
        // Inserting a into the clone leaves the original with one name, and a sorts ahead of b in
        // the clone.
        names2.insert(ref result, "a");
        Assert.Equal(1, names._Mysize);
        Assert.Equal("a", names2.begin()._Mynode._Value);

        DocDeletionMap deleted = new DocDeletionMap();
        GenericPair<DocDeletionIterator, bool> delResult = null;
        deleted.insert(ref delResult, DocDeletionPairFactory.make_value("a.rvt", names));
        DocDeletionMap deleted2 = (DocDeletionMap)deleted.Clone();
        // Clearing the cloned map leaves the original's a.rvt entry in place.
        deleted2.clear();
        Assert.Equal("a.rvt", deleted.Single().Key);
        Assert.Empty(deleted2);
    }

    [Fact]
    public void ListAppendsAndIsWalked()
    {
        StringOutput list = new StringOutput();
        // insert_node takes a position, a count and a value and inserts before the position.
        // Inserting before the head means appending, so one a and then two b give a, b, b; Dispose
        // then empties the list.
        list.insert_node(list._Myhead, 1, "a");
        list.insert_node(list._Myhead, 2, "b");
        Assert.Equal(3, list.size());
        Assert.Equal(new[] { "a", "b", "b" }, list);
        list.Dispose();
        Assert.Empty(list);
    }

    [Fact]
    public void VectorsGrowPastTheirCapacityThroughTheirMembersAndInterfaces()
    {
        DocumentVector documents = new DocumentVector();
        IList<Document> list = documents;
        Document[] docs = Enumerable.Range(0, 5).Select(i => new Document(null, "d" + i + ".rvt")).ToArray();
        foreach (Document doc in docs)
            list.Add(doc);
        // Inserting docs[4] at the front makes six entries, so the capacity must have grown to
        // hold them.
        list.Insert(0, docs[4]);
        Assert.True(documents.capacity() >= 6);
        Assert.Equal(new[] { docs[4], docs[0], docs[1], docs[2], docs[3], docs[4] }, list);
        Assert.Equal(1, list.IndexOf(docs[0]));
        // Remove drops the first docs[4], at index 0, which leaves docs[0] to docs[4]; RemoveAt(3)
        // then drops docs[3].
        Assert.True(list.Remove(docs[4]));
        list.RemoveAt(3);
        Assert.Equal(new[] { docs[0], docs[1], docs[2], docs[4] }, documents.Cast<Document>());

        // The clone has its own storage, so setting its first slot leaves the original's first
        // slot alone.
        DocumentVector copy = (DocumentVector)documents.Clone();
        copy[0] = docs[3];
        Assert.Same(docs[0], documents[0]);

        cliext.LevelVector levels = new cliext.LevelVector();
        for (int i = 0; i < 20; i++)
            levels.push_back(new Level { Elevation = i });
        ((ICollection<Level>)levels).Remove(levels[0]);
        Assert.Equal(19, levels.size());
        Assert.Equal(1.0, levels.begin().get_cref().Elevation);

        FaceCollection faces = new FaceCollection();
        faces.push_back(new PlanarFace(XYZ.BasisZ, XYZ.Zero, new EdgeArrayArray()));
        faces.push_back(new PlanarFace(XYZ.BasisX, XYZ.Zero, new EdgeArrayArray()));
        int count = 0;
        VectorPosition<Face> end = faces.end();
        // The iterator operators are called by their method names, op_Inequality, op_Increment and
        // op_PointerDereference, each taking the iterator by ref. The loop visits both faces in
        // index order and stops at end().
        for (VectorPosition<Face> it = faces.begin(); it.op_Inequality(ref end); it = VectorPosition<Face>.op_Increment(ref it))
            Assert.Same(faces[count++], VectorPosition<Face>.op_PointerDereference(ref it));
        Assert.Equal(2, count);
    }
}
