using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PSDesigner.Tests
{
    public class GkFormTests
    {
        private static GkForm Open()
        {
            // MainForm.OpenForm fails under Mono while its docking is being mended: show the form directly
            App.Start();
            CshForm csh = new CshForm();   // 基本设置 saved first, as a user does in a new work area
            ((Form)csh).Show();
            csh.Press("btnSave_Click");
            ((Form)csh).Close();
            GkForm form = new GkForm();
            ((Form)form).Show();
            Ui.Pump();
            return form;
        }

        // 填写一个开关：负荷、CT变比、一段线路，并启用纵联差动
        private static void Fill(GkForm form, string no)
        {
            form.SetText("txtNo", no);
            form.SetText("txtPes", "2000");
            form.SetText("txtPed", "500");
            form.SetText("txtKi", "40");
            form.Get<ComboBox>("cmbLineEndType").SelectedItem = "线路";
            form.Press("btnLineEndType_Click");
            form.Get<Dictionary<Button, List<Control>>>("lstLineCtl").Values.Last()[1].Text = "2";
            form.Get<CheckBox>("chkLongitudinal").Checked = true;
            form.SetText("txtLDIdz2", "5");
            form.SetText("txtLDWz", "10");
            form.Call("CalcEventTotal");
        }

        [Fact]
        public void AddStoresTheSwitchItsLinesAndSchemesAndTheGridListsIt()
        {
            Ui.Run(() =>
            {
                GkForm form = Open();
                Fill(form, "G1");
                string ic = form.Get<TextBox>("txtIc").Text;
                Assert.NotEqual("", ic);
                form.Press("btnAdd_Click");
                Assert.Empty(Ui.Messages);
                DataTable gk = TestDb.Query("SELECT * FROM 高压开关计算 WHERE 编号='G1' AND 工作区id=@qy", GlobalVariables.QUYU_ID);
                Assert.Equal(1, gk.Rows.Count);
                Assert.Equal(2000.0, Convert.ToDouble(gk.Rows[0]["负荷总功率"]));
                Assert.Equal(ic, gk.Rows[0]["负荷总电流"].ToString());
                Assert.Contains("纵差保护：200A", gk.Rows[0]["整定结果"].ToString());
                long id = Convert.ToInt64(gk.Rows[0]["高压开关计算_纵联差动"]);
                DataTable ld = TestDb.Query("SELECT * FROM 高压开关计算_纵联差动 WHERE id=@id", id);
                Assert.Equal("1", ld.Rows[0]["短线路纵联差动保护"].ToString());
                Assert.Equal(5.0, Convert.ToDouble(ld.Rows[0]["整定值"]));
                DataTable lines = TestDb.Query("SELECT * FROM 高压开关计算_线路 WHERE 编号='G1'");
                Assert.Equal(1, lines.Rows.Count);
                Assert.Equal(2.0, Convert.ToDouble(lines.Rows[0]["线路长度"]));
                DataGridView grid = form.Get<DataGridView>("dataGridView");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("G1", grid.Rows[0].Cells[0].Value.ToString());
                // the form is cleared after adding
                Assert.Equal("", form.Get<TextBox>("txtNo").Text);
                Assert.False(form.Get<Control>("pnlLineTemplate").Visible);
            });
        }
    }
}
