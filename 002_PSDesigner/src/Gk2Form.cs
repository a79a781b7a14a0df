/*
 * Shows the 负荷统计 rows of the current workspace in a read-only grid, with a single close button,
 * and builds every control in code. The constructor only lays out the controls and hooks Load. The
 * query runs when the form loads, so it uses GlobalVariables.QUYU_ID as it is at that moment, and
 * nothing is handed back to the caller.
 */
using System;
using System.Windows.Forms;
using DBUtility;

namespace PSDesigner
{
    /// <summary>
    /// 高压开关“负荷总功率”旁的“&lt;”按钮打开的对话框：列出当前工作区的负荷统计（只读）。
    /// 调用处只打开对话框、不取回数据，这里是代码所要求的最简形式。
    /// </summary>
    public class Gk2Form : Form
    {
        private DataGridView dataGridView;
        private Button btnClose;

        public Gk2Form()
        {
            dataGridView = new DataGridView();
            btnClose = new Button();
            dataGridView.Dock = DockStyle.Fill;
            dataGridView.ReadOnly = true;
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            btnClose.Text = "关闭";
            btnClose.Dock = DockStyle.Bottom;
            btnClose.Height = 30;
            btnClose.DialogResult = DialogResult.OK;
            Controls.Add(dataGridView);
            Controls.Add(btnClose);
            // Enter and Esc both go to the same button, so either one closes the dialog with
            // DialogResult.OK.
            AcceptButton = btnClose;
            CancelButton = btnClose;
            Font = new System.Drawing.Font("微软雅黑", 9f);
            ClientSize = new System.Drawing.Size(720, 400);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            Text = "负荷统计";
            Load += new EventHandler(Gk2Form_Load);
        }

        private void Gk2Form_Load(object sender, EventArgs e)
        {
            // Only the ten listed columns are shown, sorted by the stored [Order] column. The
            // first result table is bound directly to the grid.
            dataGridView.DataSource = SQLiteHelper.ExecuteDataSet(
                "SELECT [所属变压器],[设备名称],[电机型号],[额定容量/kW],[安装台数],[工作台数],[额定电压/kV],[功率因数],[额定电流/A],[启动电流/A] FROM 负荷统计 WHERE 工作区id=@qy ORDER BY [Order]",
                new object[] { GlobalVariables.QUYU_ID }).Tables[0];
        }
    }
}
