/*
 * A docked tool window holding a tree of every visible form entry, filled from MainForm when it is
 * built; double-clicking a node asks MainForm to open the matching form.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace PSDesigner
{
    /// <summary>
    /// 项目窗口：各窗体的树，双击节点打开窗体
    /// </summary>
    public class ProjectWindow : DockContent
    {
        /// <summary>
        /// Holds the most recently built instance; MainForm builds one at start-up.
        /// </summary>
        public static ProjectWindow projectWin;
        public TreeView treeViewPrj;
        private readonly MainForm mainForm;

        public ProjectWindow(MainForm mainForm)
        {
            this.mainForm = mainForm;
            this.treeViewPrj = new TreeView();
            this.treeViewPrj.Dock = DockStyle.Fill;
            // Keeps the selected node highlighted while focus is in the document area.
            this.treeViewPrj.HideSelection = false;
            // Shows the ToolTipText that FillTree sets on each node.
            this.treeViewPrj.ShowNodeToolTips = true;
            this.treeViewPrj.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.treeViewPrj_NodeMouseDoubleClick);
            this.Controls.Add(this.treeViewPrj);
            this.CloseButtonVisible = false;
            this.DockAreas = DockAreas.DockLeft | DockAreas.DockRight | DockAreas.Float;
            this.Text = "项目";
            // Filled once, here; entries hidden by their visibility flag are left out.
            mainForm.FillTree(this.treeViewPrj);
            projectWin = this;
        }

        private void treeViewPrj_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // MainForm ignores group nodes and applies the workspace check.
            mainForm.OpenForm(e.Node);
        }
    }
}
