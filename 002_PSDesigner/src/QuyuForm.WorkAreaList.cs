/*
 * Lists the work areas stored in SQLite, lets the user create, select or delete them, and
 * publishes the chosen one through GlobalVariables. LoadData binds the grid and is run again after
 * every add or delete. SetCurrRow, selection and deletion all read the id from cell 0 and the name
 * from cell 1, so they depend on the query's column order. Selecting the active area, or deleting
 * it, writes QUYU_ID and QUYU_Name and then calls Program.mainForm.WorkAreaChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DBUtility;
using System.Data.OleDb;
using WeifenLuo.WinFormsUI.Docking;


namespace PSDesigner
{
    public partial class QuyuForm : DockContent,IMessage
    {
        /// <summary>
        /// Returns the literal NULL for a null object or one whose text is empty or whitespace; any
        /// other text is returned unquoted, so callers add quotes themselves.
        /// </summary>
        public static string ToStringOrNull(object obj)
        {
            // ToString is called twice, so both calls must give the same text.
            if (obj != null)
                if (string.IsNullOrWhiteSpace(obj.ToString())) return "NULL";
                else return obj.ToString();
            return "NULL";
        }

        public QuyuForm()
        {
            InitializeComponent();
            // The grid is filled as soon as the form is built.
            LoadData();
        }

        /// <summary>
        /// 加载当前用户可见的工作区（公开的或自己创建的），返回最后一个工作区的id（没有时为0）
        /// </summary>
        public int LoadData()
        {
            // A row is visible if it is public (IsShowUser=1) or was created by the current user.
            // Ordering by id makes the last row the highest visible id.
            DataTable dt = SQLiteHelper.ExecuteDataSet("select id,工作区名,CreateUser as 创建人,CreateTime as 创建时间 from 工作区 where IsShowUser=1 or CreateUser=@user order by id", new object[] { GlobalVariables.realName }).Tables[0];
            this.dataGridView.DataSource = dt;
            // For visible ids 1, 3 and 7 this returns 7; with no rows it returns 0.
            return dt.Rows.Count == 0 ? 0 : Convert.ToInt32(dt.Rows[dt.Rows.Count - 1]["id"]);
        }

        /// <summary>
        /// 选中id对应的行
        /// </summary>
        public void SetCurrRow(string id)
        {
            foreach (DataGridViewRow row in this.dataGridView.Rows)
            {
                // Rows are matched by the text of cell 0, so callers pass the id as a string.
                if (row.Cells[0].Value.ToString() == id)
                {
                    // Setting CurrentCell moves the selection to the matched row.
                    this.dataGridView.CurrentCell = row.Cells[1];
                    break;
                }
            }
        }

        void IMessage.Broadcast(MessageType msg)
        {
        }

        /// <summary>
        /// 新建工作区
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.errorProvider1.Clear();
            string name = this.txtName.Text.Trim();
            if (name == "")
            {
                this.errorProvider1.SetError(this.txtName, "请输入工作区名");
                return;
            }
            // The name must be unique across all work areas, not only the visible ones.
            if (SQLiteHelper.ExecuteDataSet("select id from 工作区 where 工作区名=@name", new object[] { name }).Rows.Count > 0)
            {
                this.errorProvider1.SetError(this.txtName, "工作区名已存在");
                return;
            }
            // The new id is one past the largest existing id: a maximum of 7 gives 8, and an empty
            // table gives 1.
            object maxId = SQLiteHelper.ExecuteScalarDirect("select ifnull(max(id),0)+1 from 工作区");
            string id = maxId.ToString();
            SQLiteHelper.ExecuteScalarDirect("insert into 工作区 values (@id,@name,@department,@user,1,1,@time)",
                new object[] { id, name, GlobalVariables.Department, GlobalVariables.realName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
            // Each work area gets its own folder under Word, named by its id.
            Directory.CreateDirectory(Application.StartupPath + "\\Word\\" + id);
            this.txtName.Text = "";
            LoadData();
            // The grid is reloaded first, so the new row exists when it is selected.
            SetCurrRow(id);
        }

        /// <summary>
        /// 选择当前行的工作区
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (this.dataGridView.CurrentRow == null)
            {
                return;
            }
            GlobalVariables.QUYU_ID = Convert.ToInt32(this.dataGridView.CurrentRow.Cells[0].Value);
            GlobalVariables.QUYU_Name = this.dataGridView.CurrentRow.Cells[1].Value.ToString();
            Program.mainForm.WorkAreaChanged();
        }

        private void dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header, which does not select anything.
            if (e.RowIndex >= 0)
            {
                btnSelect_Click(sender, e);
            }
        }

        /// <summary>
        /// 删除当前行的工作区及其所有数据
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (this.dataGridView.CurrentRow == null)
            {
                return;
            }
            string id = this.dataGridView.CurrentRow.Cells[0].Value.ToString();
            string name = this.dataGridView.CurrentRow.Cells[1].Value.ToString();
            if (MessageBox.Show("确定删除工作区“" + name + "”及其所有数据吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            List<string> tables = new List<string> { "ParamData", "ParamData_线路", "ParamData_其他", "Selected", "位置用途单位表", "其他资料", "负荷统计" };
            foreach (string tableName in GlobalVariables.tableNames.Concat(GlobalVariables.tableNamesOther))
            {
                // For a name X this yields 校验_X, 校验_X_线路 and 校验_X_其他, but 系统电抗 keeps its name
                // without the prefix.
                string table = tableName == "系统电抗" ? tableName : "校验_" + tableName;
                tables.AddRange(new string[] { table, table + "_线路", table + "_其他" });
            }
            Hashtable ht = new Hashtable();
            ht.Add("delete from 工作区 where id=@id", new object[] { id });
            foreach (string table in tables)
            {
                // Only tables listed in sqlite_master get a delete statement, so a table that is
                // absent does not make the transaction fail.
                if (SQLiteHelper.ExecuteDataSet("select name from sqlite_master where type='table' and name=@name", new object[] { table }).Rows.Count > 0)
                {
                    ht.Add("delete from [" + table + "] where 工作区id=@id", new object[] { id });
                }
            }
            // The work area row and all its related rows are deleted together in one
            // ExecuteSqlTran call.
            SQLiteHelper.ExecuteSqlTran(ht);
            // If the deleted area was the active one, the globals are reset to 0 and an empty
            // name, and the main form is notified.
            if (GlobalVariables.QUYU_ID.ToString() == id)
            {
                GlobalVariables.QUYU_ID = 0;
                GlobalVariables.QUYU_Name = "";
                Program.mainForm.WorkAreaChanged();
            }
            LoadData();
        }
    }
}
