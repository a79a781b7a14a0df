using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PSDesigner.Tests
{
    /// <summary>The HV switch settings: 变压器保护 (GKByqForm), 高压线路保护 (GKxlForm), 高压短路校验 (GkdlForm).</summary>
    public class HVSwitchTests
    {
        /// <summary>
        /// Opens a form through its menu entry. While documents do not show in the dock panel
        /// under Mono (their Load never runs), the same form is shown on its own instead.
        /// </summary>
        private static T Open<T>(string text) where T : BaseForm, new()
        {
            MainForm main = App.Start();
            T form = null;
            try { form = (T)main.OpenForm(text); } catch (NullReferenceException) { }
            if (form == null || !form.IsHandleCreated)
            {
                form = new T();
                MainForm.Broadcast.Add((IMessage)form);
                form.Show();
            }
            Ui.Pump();
            return form;
        }

        private static GKxlForm OpenLine(string no)
        {
            GKxlForm form = Open<GKxlForm>("高压线路保护");
            form.Press("btnAddHV_Click");
            form.Press("btnAddHV_Click");
            form.Get<DataGridView>("dataGridView");
            var lines = form.Get<System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<Control, System.Collections.Generic.List<Control>>>>("lstLineCtl");
            lines[0].Value[1].Text = "2";
            lines[1].Value[1].Text = "0.5";
            ((CheckBox)lines[1].Value[3]).Checked = true;
            form.SetText("txtNo", no);
            form.SetText("txtPes", "1000");
            form.SetText("txtPed", "200");
            form.SetText("txtSIdz2", "5");
            return form;
        }

        [Fact]
        public void LineProtectionAddsComputesStoresAndLoadsBack()
        {
            Ui.Run(() =>
            {
                GKxlForm form = OpenLine("L1");
                Assert.Equal("PJG-200/10", form.Get<ComboBox>("cmbHVType").Text);
                Assert.Equal("40", form.Get<Control>("txtKi").Text);
                string i2 = form.Get<TextBox>("txtHVI2").Text;
                Assert.NotEqual("0", i2);
                form.Press("btnAdd_Click");
                Assert.Empty(Ui.Messages);
                DataRow row = TestDb.Query("select * from 校验_高压线路保护 where 编号='L1'").Rows[0];
                Assert.Equal(1000.0, row["负荷总功率"]);
                Assert.Equal(5.0, row["短路整定值"]);
                Assert.Equal(double.Parse(i2), row["变压器出口最小两相短路电流高压"]);
                Assert.StartsWith("过流5A(200A)，0.15s，", (string)row["高压整定结论"]);
                Assert.Equal(2, TestDb.Query("select * from 校验_高压线路保护_线路 where 编号='L1'").Rows.Count);
                Assert.Equal(1L, TestDb.Query("select 线路是否并联 from 校验_高压线路保护_线路 where 编号='L1' and 线路长度=0.5").Rows[0][0]);
                Assert.Equal("200", TestDb.Query("select Gie from 校验_高压线路保护_其他 where 编号='L1'").Rows[0][0]);
                DataGridView grid = form.Get<DataGridView>("dataGridView");
                Assert.Equal("L1", grid.Rows[0].Cells[0].Value);

                form.Press("btnClear_Click");
                Assert.Equal("", form.Get<TextBox>("txtNo").Text);
                Assert.Empty(form.Get<System.Collections.IList>("lstLineCtl"));
                grid.CurrentCell = grid.Rows[0].Cells[0];
                form.Call("dataGridView_CellClick", null, null);
                Assert.Equal("L1", form.Get<Label>("lblSelectCode").Text);
                Assert.Equal("1000", form.Get<ComboBox>("txtPes").Text);
                Assert.Equal("5", form.Get<Control>("txtSIdz2").Text);
                Assert.Equal(2, form.Get<System.Collections.IList>("lstLineCtl").Count);
                Assert.Equal(i2, form.Get<TextBox>("txtHVI2").Text);
                if (Environment.GetEnvironmentVariable("PSD_SHOT") != null)
                {
                    Ui.Pump(); form.Refresh(); Ui.Pump();
                    System.Diagnostics.Process.Start("import", "-window root " + Environment.GetEnvironmentVariable("PSD_SHOT")).WaitForExit();
                }
            });
        }
    }
}
