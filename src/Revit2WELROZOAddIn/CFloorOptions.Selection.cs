using System.Windows.Forms;
using Autodesk.Revit.DB;

namespace Revit2WELROZOAddIn
{
    internal partial class CFloorOptions
    {
        // the export command sets m_vecRvtFile, m_curIndex, m_doc and m_bIsExport before it shows the dialog
        public CFloorOptions()
        {
            // m_stTrans must exist before InitializeComponent runs, because that method uses it
            // for the button captions and the title.
            m_stTrans = new R2GbcTranslate();
            InitializeComponent();
        }

        // the checked levels, in tree order, are the floors to export
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            cliext.LevelVector floors = m_vecRvtFile[m_curIndex].m_vecLevels;
            // The file's level list is replaced in place. With nothing checked it stays empty, and
            // m_bHasSelectedFloor becomes false.
            floors.clear();
            foreach (TreeNode node in treeViewFloor.Nodes[0].Nodes)
            {
                if (node.Checked)
                {
                    floors.push_back((Level)node.Tag);
                }
            }
            m_bHasSelectedFloor = 0 != floors.size();
        }
    }
}
