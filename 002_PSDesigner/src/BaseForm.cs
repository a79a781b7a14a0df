/*
 * Provides a dockable document-window base for the designer's forms: closing tabs from the tab
 * menu, syncing the project-tree selection on focus, snapshotting and restoring control states,
 * pinyin-filtered combo boxes, and saving string dictionaries to SQLite keyed by 编号 and the
 * current workspace id. SetControls is called once with bSave true to record states, and later
 * with false to put them back. ComboBoxDataSource keeps the full item list in the combo's Tag,
 * which cmbFilterCategory_TextUpdate reads on each text change. The AddorEditByDic overloads
 * create the table and any missing columns before writing, and GetDicFromDB and DeleteDBDataByName
 * read and remove those rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DBUtility;
using WeifenLuo.WinFormsUI.Docking;

namespace PSDesigner
{
    public class BaseForm : DockContent
    {
        private System.ComponentModel.IContainer components;

        public BaseForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the designer's wider DockAreas set;
            // these forms can only be docked as documents.
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            // Attaches the close menu to the tab header rather than to the form body.
            this.TabPageContextMenuStrip = contextMenuStrip1;
        }

        /// <summary>
        /// 解决datagridview不随tagetContent的刷新而刷新
        /// </summary>
        public virtual void RefreshDataOnActivated()
        { 
        }
          /// <summary>
        /// 用来储存控件原始状态集合
        /// </summary>
        protected Dictionary<Control, ControlStateInfo> baseControlDic = new Dictionary<Control, ControlStateInfo>();

        /// <summary>
        /// 储存控件集合原始状态
        /// </summary>
        /// <param name="ctc">控件集合</param>
        public void SetControls(Control.ControlCollection ctc, bool bSave=true)
        {
            // Restoring when nothing was recorded does nothing; without this guard every matching
            // control would throw KeyNotFoundException on the dictionary lookup.
            if (!bSave && baseControlDic.Count == 0)
            {
                return;
            }
            // Controls are matched by exact runtime type name, so a subclass with a different
            // class name is neither saved nor restored, only recursed into.
            foreach (Control ctrl in ctc)
            {
                switch (ctrl.GetType().Name)
                {
                    case "NumericTextBox":
                    case "TextBox":
                        // Saving uses Add, so saving the same control twice throws
                        // ArgumentException, and SetControls with bSave true must run once per
                        // control; restoring a control created after the save throws
                        // KeyNotFoundException.
                        if (bSave)
                        {
                            ControlStateInfo csi = new ControlStateInfo();
                            csi.val = ctrl.Text;
                            csi.enabled = ctrl.Enabled;
                            baseControlDic.Add(ctrl, csi);
                        }
                        else
                        {
                            ctrl.Text = baseControlDic[ctrl].val;
                            ctrl.Enabled = baseControlDic[ctrl].enabled;
                        }
                        break;
                    case "CheckBox":
                        if (bSave)
                        {
                            ControlStateInfo csi = new ControlStateInfo();
                            // Check state is stored as "1" or "0" because val is a string shared
                            // by every control kind.
                            csi.val = ((CheckBox)ctrl).Checked ? "1" : "0";
                            csi.enabled = ctrl.Enabled;
                            baseControlDic.Add(ctrl, csi);
                        }
                        else
                        {
                            ((CheckBox)ctrl).Checked = baseControlDic[ctrl].val == "1" ? true : false;
                            ctrl.Enabled = baseControlDic[ctrl].enabled;
                        }
                        break;
                    case "RadioButton":
                        if (bSave)
                        {
                            ControlStateInfo csi = new ControlStateInfo();
                            csi.val = ((RadioButton)ctrl).Checked ? "1" : "0";
                            csi.enabled = ctrl.Enabled;
                            baseControlDic.Add(ctrl, csi);
                        }
                        else
                        {
                            ((RadioButton)ctrl).Checked = baseControlDic[ctrl].val == "1" ? true : false;
                            ctrl.Enabled = baseControlDic[ctrl].enabled;
                        }
                        break;
                    case "TabPage": //记录tabpage选项卡状态
                        if (bSave)
                        {
                            ControlStateInfo csi = new ControlStateInfo();
                            // Tab pages keep only Enabled; val stays null.
                            csi.enabled = ctrl.Enabled;
                            baseControlDic.Add(ctrl, csi);
                        }
                        else
                        { 
                            ctrl.Enabled = baseControlDic[ctrl].enabled;
                        }
                        break;
                    case "ComboBox": //记录combobox选项卡状态
                        if (bSave)
                        {
                            ControlStateInfo csi = new ControlStateInfo();
                            // An empty selection is stored as "-1", which restores to no
                            // selection.
                            csi.val = ((ComboBox)ctrl).SelectedIndex.ToString();
                            csi.enabled = ctrl.Enabled;
                            baseControlDic.Add(ctrl, csi);
                        }
                        else
                        {
                            ctrl.Enabled = baseControlDic[ctrl].enabled;
                            ((ComboBox)ctrl).SelectedIndex = Convert.ToInt32(baseControlDic[ctrl].val);
                            
                        }
                        break;
                    case "NumericUpDown":
                        if (bSave)
                        {
                            ControlStateInfo csi = new ControlStateInfo();
                            // The decimal is written and parsed with the current culture, so the
                            // round trip holds as long as the culture does not change between save
                            // and restore.
                            csi.val = ((NumericUpDown)ctrl).Value.ToString();
                            csi.enabled = ctrl.Enabled;
                            baseControlDic.Add(ctrl, csi);
                        }
                        else
                        {
                            ctrl.Enabled = baseControlDic[ctrl].enabled;
                            ((NumericUpDown)ctrl).Value = Convert.ToDecimal(baseControlDic[ctrl].val);

                        }
                        break; 
                }
                // Children are visited for every control, matched or not, so inputs inside panels,
                // group boxes and tab pages are included.
                if (ctrl.HasChildren)
                {
                    SetControls(ctrl.Controls,bSave);
                }
            }
        } 

        /// <summary>
        /// 内部类，用于记录控件原始状态
        /// </summary>
        protected class ControlStateInfo
        {
            /// <summary>
            /// Value as text: the Text of a text box, "1"/"0" for checked state, the SelectedIndex
            /// of a combo box, or NumericUpDown.Value; null for tab pages.
            /// </summary>
            public string val;
            public bool enabled;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.除此之外全部关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全部关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关闭ToolStripMenuItem,
            this.除此之外全部关闭ToolStripMenuItem,
            this.全部关闭ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(148, 70);
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.关闭ToolStripMenuItem.Text = "关闭";
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.关闭ToolStripMenuItem_Click);
            // 
            // 除此之外全部关闭ToolStripMenuItem
            // 
            this.除此之外全部关闭ToolStripMenuItem.Name = "除此之外全部关闭ToolStripMenuItem";
            this.除此之外全部关闭ToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.除此之外全部关闭ToolStripMenuItem.Text = "除此之外全部关闭";
            this.除此之外全部关闭ToolStripMenuItem.Click += new System.EventHandler(this.除此之外全部关闭ToolStripMenuItem_Click);
            // 
            // 全部关闭ToolStripMenuItem
            // 
            this.全部关闭ToolStripMenuItem.Name = "全部关闭ToolStripMenuItem";
            this.全部关闭ToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.全部关闭ToolStripMenuItem.Text = "全部关闭";
            this.全部关闭ToolStripMenuItem.Click += new System.EventHandler(this.全部关闭ToolStripMenuItem_Click);
            // 
            // BaseForm
            // 
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)((((((WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.Document)));
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "BaseForm";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.Unknown;
            this.Enter += new System.EventHandler(this.BaseForm_Enter);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全部关闭ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 除此之外全部关闭ToolStripMenuItem;

        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close(); 
        }

        private void 除此之外全部关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DocumentsToArray takes a snapshot, so closing documents inside the loop does not
            // change the collection being enumerated.
            IDockContent[] form = this.DockPanel.DocumentsToArray();
            foreach (IDockContent frm in form) //获取DockPanel下所有窗体
            { 
                // Skips this form so the tab the menu was opened on stays open.
                if (!frm.Equals(this))
                {
                    frm.DockHandler.Close(); //关闭窗体
                } 
            }
        }

        private void 全部关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IDockContent[] form = this.DockPanel.DocumentsToArray();

            foreach (IDockContent frm in form) //获取DockPanel下所有窗体
            {
                // The snapshot includes this form, so it closes too.
                frm.DockHandler.Close(); //关闭窗体
            }
        }

        /// <summary>
        /// When the form gets focus, selects the project-tree node whose ToolTipText equals the
        /// form's Text, keeping the tree in step with the active tab.
        /// </summary>
        private void BaseForm_Enter(object sender, EventArgs e)
        {
            string formName = this.Text;
            foreach (System.Windows.Forms.TreeNode tn in ProjectWindow.projectWin.treeViewPrj.Nodes)
            {
                CheckNodes(tn, formName);
            }
        }

        private void CheckNodes(System.Windows.Forms.TreeNode tn, string formName)
        {
            // A matching node's children are not searched; if several nodes match, the last one
            // visited ends up selected, and if none matches the selection is left unchanged.
            if (tn.ToolTipText == formName)
            {
                ProjectWindow.projectWin.treeViewPrj.SelectedNode = tn;
            }
            else
            { 
                foreach (System.Windows.Forms.TreeNode x in tn.Nodes)
                {
                    CheckNodes(x, formName);
                } 
            }

        }

        /// <summary>
        /// Filters the items by checking, case-insensitively, whether the pinyin form of each
        /// source string from ChnHelper.GetPY contains the typed text. Passing e as null resets the
        /// box: the text is cleared, the empty filter is contained in every string so all items
        /// come back, and the drop-down is closed. Example: typing "BJ" keeps an item whose GetPY
        /// result contains "bj".
        /// </summary>
        public void cmbFilterCategory_TextUpdate(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox cmbbox = sender as System.Windows.Forms.ComboBox;
            if (e == null) //没有触发，设为空
            {
                cmbbox.Text = "";
            }
            // The full list lives in Tag, set by ComboBoxDataSource; with no Tag the box is
            // emptied.
            List<string> sourceChars = cmbbox.Tag == null ? new List<string>() : cmbbox.Tag as List<string>;
            cmbbox.Items.Clear();
            List<string> list = new List<string>();
            foreach (string item in sourceChars)
            {
                string p = PSDesigner.WordUitl.ChnHelper.GetPY(item, false);
                if (p.ToLower().Contains(cmbbox.Text.ToLower()))
                {
                    list.Add(item);
                }
            }
            cmbbox.Items.AddRange(list.ToArray());
            // Places the caret after the typed text so the next keystroke appends to it.
            cmbbox.SelectionStart = cmbbox.Text.Length;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            cmbbox.DroppedDown = (e == null) ? false : true;//(触发时dropdown=true,;空时dropdown=false)
        }
        /// <summary>
        /// //绑定数据源到Combobox
        /// </summary>
        /// <param name="cb"></param>
        /// <param name="dt"></param>
        /// <param name="display"></param>
        public void ComboBoxDataSource(System.Windows.Forms.ComboBox cb, System.Data.DataTable dt, string display)
        {
            // Fills cb with the display column of every row and keeps the same list in Tag as the
            // unfiltered source for cmbFilterCategory_TextUpdate; DBNull cells become empty
            // strings.
            cb.Items.Clear();

            List<string> sourceChars = new List<string>();
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                sourceChars.Add(dr[display].ToString());
            }

            cb.Items.AddRange(sourceChars.ToArray());
            cb.Tag = sourceChars;
        }

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value can sit inside a '...' literal; null becomes an
            // empty literal. Example: O'Neil becomes O''Neil.
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// 根据map添加或编辑 （添加编号）
        /// </summary>
        /// <param name="dic"></param>
        public void AddorEditByDic(Dictionary<string, string> dic, string tableName, string orgNo, string newNo)
        {
            // Builds a CREATE TABLE with 编号, 工作区id and one VARCHAR column per key; SQLiteAddTable
            // runs it only when the table is missing.
            string cloumns = "[编号] VARCHAR,[工作区id] VARCHAR,";
            foreach (string key in dic.Keys)
            {
                cloumns = cloumns + "[" + key + "] VARCHAR,";
            }
            cloumns = cloumns.TrimEnd(',');
            string s = "CREATE TABLE [" + tableName + "] (" + cloumns + ")";
            Common.SQLiteAddTable(s, tableName); //没有表则创建


            // An existing table may lack keys added later, so each key is offered as a column;
            // this has to happen before the insert or update below names it.
            foreach (string key in dic.Keys) //为表添加列
            {
                Common.SQLiteTableAddColumn(tableName, key, "VARCHAR", null, null);
            }

            //更新添加到DB
            try
            {
                // A row is identified by 编号 plus the current workspace id, looked up by the old
                // number orgNo.
                s = "select * from " + tableName + " where 编号='" + EscapeSql(orgNo) + "' and 工作区id='" + GlobalVariables.QUYU_ID + "'";
                DataTable dt = DBUtility.SQLiteHelper.ExecuteDataSet(s);
                if (dt.Rows.Count == 0)//添加DB
                {
                    string strColumns = "";
                    string strvalues = "";
                    foreach (string key in dic.Keys)
                    {
                        strColumns = strColumns + "[" + key + "]" + ",";
                        strvalues = strvalues + "'" + EscapeSql(dic[key].ToString()) + "'" + ",";
                    }
                    strColumns = strColumns.TrimEnd(',');
                    strvalues = strvalues.TrimEnd(',');
                    // A new row is stored under newNo, not orgNo.
                    s = "insert into " + tableName + " (编号,工作区id," + strColumns + ") values ('" + EscapeSql(newNo) + "','" + GlobalVariables.QUYU_ID + "'," + strvalues + ")";
                }
                else//更新DB
                {
                    string strValue = "";
                    // On update, 编号 is written through dic itself, so the caller's dictionary
                    // gains or changes its 编号 entry. Example: orgNo "A1", newNo "A2", dic {名称:"x"}
                    // sets [名称] to 'x' and [编号] to 'A2' on the row where 编号='A1'. If dic already
                    // holds 编号 and orgNo equals newNo, its existing value is written.
                    if (!dic.ContainsKey("编号"))
                    {
                        dic.Add("编号", newNo);
                    }
                    if (orgNo != newNo) {
                        dic["编号"] = newNo;
                    }
                    foreach (string key in dic.Keys)
                    {
                        strValue = strValue + "[" + key + "]" + "='" + EscapeSql(dic[key].ToString()) + "'" + ",";
                    }
                    strValue = strValue.TrimEnd(',');
                    s = "update " + tableName + " set " + strValue + " where 编号='" + EscapeSql(orgNo) + "' and 工作区id='" + GlobalVariables.QUYU_ID + "'";
                }
                // Any failure in the query or the write lands in the empty catch, so the caller
                // gets no sign that nothing was saved; table and column creation above sit outside
                // the try.
                DBUtility.SQLiteHelper.ExecuteScalarDirect(s);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 根据map添加或编辑（无编号）
        /// </summary>
        /// <param name="dic"></param>
        public void AddorEditByDic(Dictionary<string, string> dic, string tableName)
        {
            // Same flow as the numbered overload, but the table holds one set of values per
            // workspace: there is no 编号 column and rows are matched by 工作区id alone.
            string cloumns = "[工作区id] VARCHAR,";
            foreach (string key in dic.Keys)
            {
                cloumns = cloumns + "[" + key + "] VARCHAR,";
            }
            cloumns = cloumns.TrimEnd(',');
            string s = "CREATE TABLE [" + tableName + "] (" + cloumns + ")";
            Common.SQLiteAddTable(s, tableName); //没有表则创建
            

            foreach (string key in dic.Keys) //为表添加列
            {
                Common.SQLiteTableAddColumn(tableName, key, "VARCHAR", null, null);
            }

            //更新添加到DB
            try
            {
                s = "select * from " + tableName + " where 工作区id='" + GlobalVariables.QUYU_ID + "'";
                DataTable dt = DBUtility.SQLiteHelper.ExecuteDataSet(s);
                if (dt.Rows.Count == 0)//添加DB
                {
                    string strColumns = "";
                    string strvalues = "";
                    foreach (string key in dic.Keys)
                    {
                        strColumns = strColumns + "[" + key + "]" + ",";
                        strvalues = strvalues + "'" + EscapeSql(dic[key].ToString()) + "'" + ",";
                    }
                    strColumns = strColumns.TrimEnd(',');
                    strvalues = strvalues.TrimEnd(',');
                    s = "insert into " + tableName + " (工作区id," + strColumns + ") values ('" + GlobalVariables.QUYU_ID + "'," + strvalues + ")";
                }
                else//更新DB
                {
                    string strValue = "";

                    foreach (string key in dic.Keys)
                    {
                        strValue = strValue + "[" + key + "]" + "='" + EscapeSql(dic[key].ToString()) + "'" + ",";
                    }
                    strValue = strValue.TrimEnd(',');
                    // Updates every row of the current workspace.
                    s = "update " + tableName + " set " + strValue + " where 工作区id='" + GlobalVariables.QUYU_ID + "'";
                }
                DBUtility.SQLiteHelper.ExecuteScalarDirect(s);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 按编号从DB获取Dictionary<string, string>
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="strNo"></param>
        public Dictionary<string, string> GetDicFromDB(string tableName, string strNo)
        {
            // Returns the first matching row as column name to text, leaving out 编号 and 工作区id;
            // null means no row or a failed query, while an empty dictionary means the row exists
            // but has no other columns.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            bool bExist = false;
            try
            {
                string s = "select * from " + tableName + " where 编号='" + EscapeSql(strNo) + "' and 工作区id='" + GlobalVariables.QUYU_ID + "'";
                DataTable dt = DBUtility.SQLiteHelper.ExecuteDataSet(s);
                if (dt.Rows.Count > 0)
                {
                    bExist = true;
                    foreach (DataColumn col in dt.Columns)
                    {
                        if (col.ColumnName == "编号" || col.ColumnName == "工作区id")
                        {
                            continue;
                        }
                        else
                            dic.Add(col.ColumnName, dt.Rows[0][col.ColumnName].ToString());
                    }
                }
            }
            catch
            {
                bExist = false;
            }
            return bExist ? dic : null;
        }
        /// <summary>
        /// 按名称删除DB
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="strNo"></param>
        public void DeleteDBDataByName(string tableName, string strNo)
        {
            //调用数据库存储
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            // Deletes for the main table and its _线路 and _其他 companions are gathered as Hashtable
            // keys with null values and passed together to ExecuteSqlTran.
            string deleteString = "DELETE FROM "+tableName+" WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
            ht.Add(deleteString, null);

            try
            {
                deleteString = "DELETE FROM " + tableName + "_线路 WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
                ht.Add(deleteString, null);
            }
            catch
            { }
            try
            {
                deleteString = "DELETE FROM " + tableName + "_其他 WHERE 编号='" + EscapeSql(strNo) + "' AND 工作区id=" + GlobalVariables.QUYU_ID + ";";
                ht.Add(deleteString, null);
            }
            catch
            { }

            DBUtility.SQLiteHelper.ExecuteSqlTran(ht);
        }
        
    }
}
