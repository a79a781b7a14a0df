using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PSDesigner.Tests
{
    /// <summary>低压开关 (DkForm), 相敏保护 (XmForm), 低压短路校验 (DkdlForm).</summary>
    public class LVSwitchTests
    {
        // Opens a form through its menu entry in a new work area. The display is not pumped: the
        // tests go through the controls, the handlers and the database.
        private static BaseForm Open(string text)
        {
            MainForm main = App.Start();
            new CshForm();
            return (BaseForm)main.OpenForm(text);
        }

        private static DataTable Rows(string table, string no = null)
        {
            return TestDb.Query("select * from " + table + " where 工作区id=@id" + (no == null ? "" : " and 编号=@no"), GlobalVariables.QUYU_ID, no);
        }

        // The controls of a line row added with + (0 combo, 1 length, 3 parallel).
        private static System.Collections.Generic.List<Control> Line(BaseForm f, string list, int i)
        {
            return f.Get<System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<Control, System.Collections.Generic.List<Control>>>>(list)[i].Value;
        }

        private static void FillDk(BaseForm f, string no)
        {
            f.SetText("txtNo", no);
            f.SetText("txtPes", "100");
            f.SetText("txtPed", "50");
            f.SetText("txtOVIdz2", "90");
            f.SetText("txtSIdz2", "400");
        }

        [Fact]
        public void SwitchRecordIsAddedLoadedEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                BaseForm f = Open("低压开关");
                Assert.Equal("KBZ-200/660", f.Get<ComboBox>("cmbType").Text);
                FillDk(f, "K1");
                f.Press("btnAddLV_Click");
                ComboBox cable = (ComboBox)Line(f, "lstLVLineCtl", 0)[0];
                cable.SelectedIndex = cable.FindStringExact("MYP-3×95");
                Line(f, "lstLVLineCtl", 0)[1].Text = "0.3";
                Assert.Equal("81.2289", f.Get<TextBox>("txtOVIc").Text);
                Assert.Equal("合格", f.Get<TextBox>("txtSResult").Text);
                f.Press("btnAdd_Click");

                DataRow row = Rows("校验_低压开关", "K1").Rows[0];
                Assert.Equal("KBZ", row["高低压开关系列"]);
                Assert.Equal("过载90A；短路400A，合格", row["整定结论"]);
                Assert.Equal(f.Get<TextBox>("txtI2min").Text, row["保护范围末端最小两相短路电流"].ToString());
                Assert.Single(Rows("校验_低压开关_线路", "K1").Select("类型=1 and 线路长度=0.3"));
                Assert.Equal(f.Get<TextBox>("txtI2min").Text, Rows("校验_低压开关_其他", "K1").Rows[0]["I2min"]);
                Assert.Single(f.Get<DataGridView>("dataGridView").Rows.Cast<DataGridViewRow>());
                Assert.Equal("K1", f.Get<Label>("lblSelectCode").Text);

                f.Press("btnClear_Click");
                Assert.Equal("", f.Get<TextBox>("txtNo").Text);
                Assert.Empty(f.Get<System.Collections.IList>("lstLVLineCtl"));
                f.Call("dataGridView_CellClick", null, null);
                Assert.Equal("K1", f.Get<TextBox>("txtNo").Text);
                Assert.Equal("100", f.Get<ComboBox>("txtPes").Text);
                Assert.Equal("0.3", Line(f, "lstLVLineCtl", 0)[1].Text);

                f.SetText("txtNo", "K2");
                f.SetText("txtPes", "120");
                f.Press("btnEdit_Click");
                Assert.Empty(Rows("校验_低压开关", "K1").Rows);
                Assert.Equal(120.0, Rows("校验_低压开关", "K2").Rows[0]["负荷总功率"]);
                Assert.Single(Rows("校验_低压开关_线路", "K2").Rows.Cast<DataRow>());
                Assert.Equal("K2", Rows("校验_低压开关_其他").Rows.Cast<DataRow>().Single()["编号"]);

                Ui.Confirm = false;
                f.Press("btnDel_Click");
                Assert.Single(Rows("校验_低压开关").Rows.Cast<DataRow>());
                Ui.Confirm = true;
                f.Press("btnDel_Click");
                Assert.Empty(Rows("校验_低压开关").Rows);
                Assert.Empty(Rows("校验_低压开关_线路").Rows);
                Assert.Empty(f.Get<DataGridView>("dataGridView").Rows.Cast<DataGridViewRow>());
            });
        }
    }
}
