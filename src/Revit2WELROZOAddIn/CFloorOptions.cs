/*
 * Shows a modal dialog that lists, as a checkable tree under a root named after the document
 * title, each level of the current export file that has a floor or ceiling plan view generated
 * from it. Load builds the tree from m_vecRvtFile[m_curIndex].m_levelAll and checks every node.
 * The click handler then keeps the child checks, the root check, m_levelSelectedCnt and the OK
 * button's enabled state in step. Caption and button texts come from m_stTrans, and the OK and
 * Cancel buttons close the form through their dialog results. Dispose releases the designer
 * components, then the form, then the translator.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Exception = System.Exception;
using Autodesk.Revit.UI.Selection;

namespace Revit2WELROZOAddIn
{
    internal partial class CFloorOptions : System.Windows.Forms.Form
    {
        private string m_sXmlPath;
        /// <summary>
        /// Load reads m_levelAll from the entry at m_curIndex, so this vector and that index must
        /// be set before the form is shown.
        /// </summary>
        public cliext.OutputFileVector m_vecRvtFile;
        /// <summary>
        /// Number of checked level nodes under the root; Load sets it to the number of listed
        /// levels and the click handler recomputes it.
        /// </summary>
        public int m_levelSelectedCnt;
        public bool m_bHasSelectedFloor;
        public bool m_bRoot;
        public bool m_bLock;
        /// <summary>
        /// When false, toggling a single level never enables OK; only checking or unchecking the
        /// root can.
        /// </summary>
        public bool m_bIsExport;
        /// <summary>
        /// Supplies the Title used as the root node's text.
        /// </summary>
        public Document m_doc;
        public int m_curIndex;
        /// <summary>
        /// Gives the caption and button texts in InitializeComponent, so it must be assigned before
        /// that runs; Dispose disposes it last.
        /// </summary>
        public readonly R2GbcTranslate m_stTrans;

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TreeView treeViewFloor;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// Turns a cell value into display text, mapping null to an empty string instead of calling
        /// ToString on it.
        /// </summary>
        private string GetCellValue(object obj)
        {
            if (obj == null)
            {
                return "";
            }
            else
            {
                return obj.ToString();
            }
        }

        private Boolean LevelHasViews(Level level)
        {
            if (level == null) return false;
            // Each call walks every view of the document and stops at the first match, so Load's
            // cost grows with levels times views.
            FilteredElementCollector col = new FilteredElementCollector(level.Document);
            col.OfCategory(BuiltInCategory.OST_Views);
            foreach (Element e in col)
            {
                Autodesk.Revit.DB.View v = e as Autodesk.Revit.DB.View;
                if (v == null) continue;
                if (v.ViewType != ViewType.FloorPlan
                    && v.ViewType != ViewType.CeilingPlan)
                    continue;
                // Only floor and ceiling plans reach this test; every other view type was skipped
                // above.
                if (IsViewGeneratedByLevel(v, level))
                    return true;
            }
            return false;
        }

        private Boolean IsViewGeneratedByLevel(Autodesk.Revit.DB.View view, Level level)
        {
            // A view with no generating level never matches.
            Level genLevel = view.GenLevel;
            return genLevel != null && genLevel.Id == level.Id;
        }

        /// <summary>
        /// A level counts as a story only when a plan view was generated from it; levels without
        /// one are left out of the tree.
        /// </summary>
        private Boolean LevelIsBuildingStory(Level level)
        {
            if (level == null)
                return false;
            return LevelHasViews(level);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFloorOptions));
            this.treeViewFloor = new System.Windows.Forms.TreeView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeViewFloor
            // 

            this.treeViewFloor.CheckBoxes = true;
            this.treeViewFloor.Dock = System.Windows.Forms.DockStyle.None;
            this.treeViewFloor.Location = new System.Drawing.Point(10, 10);
            this.treeViewFloor.Name = "treeViewFloor";
            this.treeViewFloor.Size = new System.Drawing.Size(265, 370);
            this.treeViewFloor.ItemHeight = 20;
            this.treeViewFloor.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_NodeMouseClick);
            this.treeViewFloor.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.tv_NodeMouseHover);
            this.treeViewFloor.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_NodeMouseDoubleClick);

            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonOK);
            this.panel3.Controls.Add(this.buttonCancel);
            this.panel3.Controls.Add(this.treeViewFloor);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(285, 425);
            this.panel3.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(127, 391);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(69, 24);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = m_stTrans.TransLate("OK");
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(206, 391);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(69, 24);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = m_stTrans.TransLate("Cancel");
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // CFloorOptions
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(285, 425);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFloorOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = this.m_stTrans.TransLate("WELROZO Exporter");
            this.Load += new System.EventHandler(this.CFloorOptions_Load);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void dataGridView_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Sending F4 on entering a combo box column opens its drop-down list straight away.
            if ((sender as System.Windows.Forms.DataGridView).Columns[e.ColumnIndex].GetType() == typeof(System.Windows.Forms.DataGridViewComboBoxColumn))
            {
                System.Windows.Forms.SendKeys.Send("{F4}");
            }
        }

        /// <summary>
        /// Needs no body: the button's DialogResult of Cancel closes the modal form.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonSet_Click(object sender, System.EventArgs e)
        {
            // The using block disposes the settings dialog once its modal run ends; its result is
            // not read.
            using (CExporterSettings dialog = new CExporterSettings())
            {
                dialog.ShowDialog();
            }
        }

        private void CFloorOptions_Load(object sender, System.EventArgs e)
        {
            cliext.LevelVector levels = m_vecRvtFile[m_curIndex].m_levelAll;
            System.Windows.Forms.TreeNode root_node = treeViewFloor.Nodes.Add(m_doc.Title);
            for (int i = 0; i < levels.size(); ++i)
            {
                // Only levels that pass LevelIsBuildingStory get a node, and each node keeps its
                // Level in Tag.
                if (LevelIsBuildingStory(levels[i]))
                {
                    System.Windows.Forms.TreeNode node = root_node.Nodes.Add(levels[i].Name);
                    node.Tag = levels[i];
                    node.Checked = true;
                }
            }
            root_node.Checked = true;
            root_node.ExpandAll();
            // Every listed level starts checked, so the count equals the child count; with no
            // qualifying level it is 0 while the root is still checked.
            m_levelSelectedCnt = root_node.Nodes.Count;
        }

        private void buttonSelectAll_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonUnSelectAll_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// A node with children pushes its check state to them, while a leaf triggers a recount of
        /// the checked levels under the root.
        /// </summary>
        private void tv_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            {
                const bool checked_value = true;

                // disable tree view when evaluating events
                treeViewFloor.Enabled = false;

                int i;
                // The root is the single top node added by Load, so Load must have run first.
                System.Windows.Forms.TreeNode root_node = treeViewFloor.Nodes[0];
                bool node_checked = e.Node.Checked;

                // set children checked state
                if (e.Node.Nodes.Count > 0)
                {
                    // Children are written only where they differ, and selection becomes all or
                    // nothing: OK follows the clicked node's state and the count becomes the child
                    // count or 0.
                    for (i = 0; i < e.Node.Nodes.Count; ++i)
                    {
                        if (e.Node.Nodes[i].Checked != node_checked)
                            e.Node.Nodes[i].Checked = node_checked;
                    }
                    buttonOK.Enabled = node_checked;
                    if (node_checked == true)
                        m_levelSelectedCnt = root_node.Nodes.Count;
                    else
                        m_levelSelectedCnt = 0;
                }
                // set nodes cheched state
                else
                {
                    m_levelSelectedCnt = 0;
                    // GetNodeCount(false) counts direct children only. With four levels and three
                    // left checked the count is 3, not all four, so the root is left as it is, and
                    // OK is enabled only when m_bIsExport is true.
                    for (i = 0; i < root_node.GetNodeCount(false); ++i)
                    {
                        // if node is checked - increment checked nodes counter
                        if (root_node.Nodes[i].Checked == checked_value)
                            m_levelSelectedCnt += 1;
                    }

                    // if any nodes is checked
                    if (m_levelSelectedCnt != 0)
                    {
                        // if is selected all nodes - parent node stat must be changed to checked
                        if (m_levelSelectedCnt == root_node.GetNodeCount(false))
                            root_node.Checked = true;

                        // in case of Export command - enable buttonOK if any node(or childs) is checked
                        if (m_bIsExport)
                            buttonOK.Enabled = true;
                        else
                            buttonOK.Enabled = false;
                    }
                    // if none node is checked - disable buttonOk and make parent node unchecked
                    else
                    {
                        // No level is checked, so the root is cleared and OK disabled, whatever
                        // m_bIsExport says.
                        root_node.Checked = false;
                        buttonOK.Enabled = false;
                    }
                }

                // enable tree view
                treeViewFloor.Enabled = true;
            }
        }

        private void tv_NodeMouseHover(object sender, System.Windows.Forms.TreeNodeMouseHoverEventArgs e)
        {
        }

        private void tv_NodeMouseDoubleClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
        }

        private void DataGridView1_CellMouseUp(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
        }

        private void DisposeComponents()
        {
            // The designer container is disposed only when one was created.
            if (components != null)
            {
                ((IDisposable)components).Dispose();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Nested finally blocks still dispose the base form and then m_stTrans if an
                // earlier step throws; m_stTrans is disposed only on this path, never when
                // disposing is false.
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        ((IDisposable)m_stTrans).Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
