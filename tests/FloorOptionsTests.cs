/*
 * Drives the floor-selection dialog CFloorOptions through its tree of levels and checks what it
 * shows and what it hands back. Each test builds a document with four levels and wraps it as the
 * dialog's only file. It then opens the dialog with Open, toggles tree nodes with Click, and reads
 * the selection count, the OK button and the file data's picked levels. The fixture's file data
 * starts with no picked levels and is shared by every dialog a test opens, so a Cancel that leaves
 * it empty can be followed by an OK that fills it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Revit2WELROZOAddIn;
using Xunit;

public class FloorOptionsTests
{
    readonly Document m_doc = new Document(null, @"C:\Projects\Tower.rvt");
    readonly Level[] m_levels;
    readonly CRvtOutputFileData m_fileData;

    public FloorOptionsTests()
    {
        // Roof gets no plan view, and the tree is expected to list only the other three levels.
        Level roof = StandInModel.AddLevel(m_doc, "Roof", 30, withPlan: false);
        // The levels are listed out of elevation order, so index 0 is Second at 20, index 1 is
        // Ground at 0 and index 2 is First at 10; the asserts below rely on these positions.
        m_levels = new[] { StandInModel.AddLevel(m_doc, "Second", 20), StandInModel.AddLevel(m_doc, "Ground", 0), StandInModel.AddLevel(m_doc, "First", 10) };
        m_fileData = StandInModel.FileData(m_doc);
    }

    CFloorOptions Open(bool isExport = true)
    {
        CFloorOptions dialog = new CFloorOptions();
        dialog.m_vecRvtFile = new cliext.OutputFileVector();
        dialog.m_vecRvtFile.push_back(m_fileData);
        dialog.m_curIndex = 0;
        dialog.m_doc = m_doc;
        dialog.m_bIsExport = isExport;
        dialog.Show();
        return dialog;
    }

    static T Find<T>(Form dialog, string name) where T : Control
    {
        return (T)dialog.Controls.Find(name, true).Single();
    }

    // what a click on a node's check box does: the box toggles, then the tree reports the click
    static void Click(TreeView tree, TreeNode node)
    {
        node.Checked = !node.Checked;
        // Invokes the protected handler, which raises NodeMouseClick, as a single left click at
        // 0,0 on the node.
        typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
    }

    [Fact]
    public void ListsTheBuildingStoriesByElevation()
    {
        using (CFloorOptions dialog = Open())
        {
            TreeNode root = Find<TreeView>(dialog, "treeViewFloor").Nodes.Cast<TreeNode>().Single();
            Assert.Equal("Tower", root.Text);
            Assert.Equal(new[] { "Ground", "First", "Second" }, root.Nodes.Cast<TreeNode>().Select(node => node.Text));
            Assert.Equal(new[] { m_levels[1], m_levels[2], m_levels[0] }, root.Nodes.Cast<TreeNode>().Select(node => node.Tag));
            Assert.True(root.Checked && root.Nodes.Cast<TreeNode>().All(node => node.Checked));
            Assert.Equal(3, dialog.m_levelSelectedCnt);
        }
    }

    [Fact]
    public void ClicksKeepTheCountAndTheOkButtonConsistent()
    {
        using (CFloorOptions dialog = Open())
        {
            TreeView tree = Find<TreeView>(dialog, "treeViewFloor");
            Button ok = Find<Button>(dialog, "buttonOK");
            TreeNode root = tree.Nodes[0];

            Click(tree, root);
            Assert.True(root.Nodes.Cast<TreeNode>().All(node => !node.Checked));
            Assert.Equal(0, dialog.m_levelSelectedCnt);
            Assert.False(ok.Enabled);

            // Nodes[1] is First; one checked child is enough to enable OK but not to check the
            // root.
            Click(tree, root.Nodes[1]);
            Assert.Equal(1, dialog.m_levelSelectedCnt);
            Assert.True(ok.Enabled);
            Assert.False(root.Checked);

            Click(tree, root.Nodes[0]);
            Click(tree, root.Nodes[2]);
            Assert.Equal(3, dialog.m_levelSelectedCnt);
            Assert.True(root.Checked);

            Click(tree, root.Nodes[0]);
            Click(tree, root.Nodes[1]);
            Click(tree, root.Nodes[2]);
            Assert.Equal(0, dialog.m_levelSelectedCnt);
            Assert.False(ok.Enabled);
            Assert.False(root.Checked);
        }
        using (CFloorOptions dialog = Open(isExport: false))
        {
            TreeView tree = Find<TreeView>(dialog, "treeViewFloor");
            // Unchecking Ground leaves two levels checked, yet OK stays disabled when the dialog
            // is not exporting.
            Click(tree, tree.Nodes[0].Nodes[0]);
            Assert.False(Find<Button>(dialog, "buttonOK").Enabled);
        }
    }

    [Fact]
    public void OkHandsOnTheCheckedLevelsAndCancelNothing()
    {
        using (CFloorOptions dialog = Open())
        {
            TreeView tree = Find<TreeView>(dialog, "treeViewFloor");
            Click(tree, tree.Nodes[0].Nodes[1]);
            Find<Button>(dialog, "buttonCancel").PerformClick();
            Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
            // Cancel writes nothing back, so the picked levels stay empty even though First was
            // unchecked.
            Assert.Equal(0, m_fileData.m_vecLevels.size());
        }
        using (CFloorOptions dialog = Open())
        {
            TreeView tree = Find<TreeView>(dialog, "treeViewFloor");
            Click(tree, tree.Nodes[0].Nodes[1]);
            Find<Button>(dialog, "buttonOK").PerformClick();
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.True(dialog.m_bHasSelectedFloor);
            // With First unchecked, OK stores Ground then Second, in the tree's elevation order.
            Assert.Equal(new[] { m_levels[1], m_levels[0] }, Enumerable.Range(0, m_fileData.m_vecLevels.size()).Select(i => m_fileData.m_vecLevels[i]));
        }
    }
}
