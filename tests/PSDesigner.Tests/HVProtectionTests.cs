/*
 * Exercises the 电力变压器保护 form (GKDLByqForm) and the 电容器保护 form (GKDrqForm). Each test opens its
 * form through the menu text, drives controls and handlers by name, and checks both the controls
 * and the rows written to the 校验_ tables. Cell turns single-value and count queries into one call,
 * and Error reads the validation message set on a control. The transformer tests start from
 * FillDLByq, a record that the first test saves without any message, and then break one field at a
 * time. Each test body is passed as a lambda to Ui.Run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PSDesigner.FormManage;
using Xunit;

namespace PSDesigner.Tests
{
    /// <summary>电容器保护 (GKDrqForm) and 电力变压器保护 (GKDLByqForm).</summary>
    public class HVProtectionTests
    {
        /// <summary>Starts the program and opens a form through its menu entry (电力变压器保护 shows when its flag is set).</summary>
        private static T Open<T>(string text) where T : Form
        {
            // The flag is set on every call, including the capacitor tests, and it is set before
            // the program starts.
            GlobalVariables.showDlbyq = "1";
            // Casting through Form lets the result convert to T whatever OpenForm's declared type
            // is; if the menu text opens a different form type, the cast to T throws
            // InvalidCastException.
            T form = (T)(Form)App.Start().OpenForm(text);
            Ui.Pump();
            return form;
        }


        /// <summary>
        /// Returns the first column of the first row, or null when there is no row, so a record
        /// that has gone reads as null rather than failing on Rows[0]. Counts come back as Int64,
        /// which is why the asserts compare with 1L and 0L.
        /// </summary>
        private static object Cell(string sql, params object[] args)
        {
            DataTable t = TestDb.Query(sql, args);
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        /// <summary>
        /// GetError returns an empty string when no error is set on the control, so an assert on
        /// the message also proves which control the check marked.
        /// </summary>
        private static string Error(Form f, string provider, string control)
        {
            return f.Get<ErrorProvider>(provider).GetError(f.Get<Control>(control));
        }

        /// <summary>
        /// 负荷总功率 800 is at least the 500 maximum, so the power check passes; both protections are
        /// checked and their settings filled. Line rows are not touched, so lines added earlier in
        /// a test survive later calls.
        /// </summary>
        private static void FillDLByq(GKDLByqForm f, string no)
        {
            f.SetText("txtNo", no);
            f.SetText("txtPes", "800");
            f.SetText("txtPed", "500");
            f.Get<CheckBox>("chkShort").Checked = true;
            f.Get<CheckBox>("chkQuickBreak").Checked = true;
            f.SetText("txtSIdz2", "5");
            f.SetText("txtQBIdz2", "20");
        }

        [Fact]
        public void TransformerProtectionAddLoadEditDelete()
        {
            Ui.Run(() =>
            {
                GKDLByqForm f = Open<GKDLByqForm>("电力变压器保护");
                Assert.Equal("电力变压器保护", f.Text);
                FillDLByq(f, "T1");
                // The LV entry at index 1 is the one that brings pnlReactorTemplateLV back on
                // reload and is saved as 限流电抗器2 = 1.
                f.Get<ComboBox>("cmbLineType").SelectedIndex = 0;
                f.Press("btnAddHV_Click");
                f.Get<ComboBox>("cmbLVLineType").SelectedIndex = 1;
                f.Press("btnAddLV_Click");
                // Read before adding, so the conclusion can be checked: it must start with 速断, the
                // typed setting 20, then A( this computed value A), e.g. 速断20A(xA).
                string quick = f.Get<TextBox>("txtQBIdz").Text;
                f.Press("btnAdd_Click");

                Assert.Empty(Ui.Messages);
                DataRow r = TestDb.Query("select * from 校验_电力变压器保护 where 编号='T1'").Rows[0];
                Assert.Equal(800.0, Convert.ToDouble(r["负荷总功率"]));
                // Checkbox choices are stored as integers and read back as Int64 1.
                Assert.Equal(1L, r["短路"]);
                Assert.Equal(1L, r["限流电抗器2"]);
                Assert.StartsWith("速断" + f.Get<TextBox>("txtQBIdz2").Text + "A(" + quick + "A)", r["高压整定结论"].ToString());
                Assert.Equal(1L, Cell("select count(*) from 校验_电力变压器保护_线路 where 编号='T1' and 类型=0"));
                // 短路计算值 holds the text of txtSIz, so this is a string-to-string comparison.
                Assert.Equal(f.Get<TextBox>("txtSIz").Text, Cell("select 短路计算值 from 校验_电力变压器保护_其他 where 编号='T1'"));
                Assert.Single(f.Get<DataGridView>("dataGridView").Rows);

                // 清空, then selecting the grid row loads it back
                f.Press("btnClear_Click");
                Assert.Equal("", f.Get<TextBox>("txtNo").Text);
                // Each entry pairs a control with the controls of one line row; clearing empties
                // the list, so the reload below has to rebuild it.
                Assert.Empty(f.Get<List<KeyValuePair<Control, List<Control>>>>("lstLineCtl"));
                // The grid holds one row, and the handler gets null sender and args, so the record
                // that loads depends on the grid's current row.
                f.Call("dataGridView_CellClick", null, null);
                Assert.Equal("T1", f.Get<TextBox>("txtNo").Text);
                // txtPes is read as a ComboBox here; the stored 800.0 comes back shown as 800.
                Assert.Equal("800", f.Get<ComboBox>("txtPes").Text);
                // Only the HV line is rebuilt as a list entry; the LV side shows as the visible
                // reactor panel checked next.
                Assert.Single(f.Get<List<KeyValuePair<Control, List<Control>>>>("lstLineCtl"));
                Assert.True(f.Get<Panel>("pnlReactorTemplateLV").Visible);

                // 修改: a new number renames the record with its line and 其他 rows
                f.SetText("txtNo", "T2");
                f.Press("btnEdit_Click");
                // Cell returns null because no main row is left under the old number.
                Assert.Null(Cell("select 编号 from 校验_电力变压器保护 where 编号='T1'"));
                Assert.Equal(1L, Cell("select count(*) from 校验_电力变压器保护_线路 where 编号='T2'"));
                // No filter is used, so this passes only if the first 其他 row carries T2.
                Assert.Equal("T2", Cell("select 编号 from 校验_电力变压器保护_其他"));

                // 删除 removes all three
                f.Press("btnDel_Click");
                // The three counts are summed in one query, so a single zero proves all three
                // tables are empty.
                Assert.Equal(0L, Cell("select (select count(*) from 校验_电力变压器保护)+(select count(*) from 校验_电力变压器保护_线路)+(select count(*) from 校验_电力变压器保护_其他)"));
                Assert.Empty(f.Get<DataGridView>("dataGridView").Rows);
            });
        }

        [Fact]
        public void TransformerProtectionInputChecksWriteNothing()
        {
            Ui.Run(() =>
            {
                GKDLByqForm f = Open<GKDLByqForm>("电力变压器保护");
                // Every field except txtNo holds a valid value, so the refusal can only come from
                // the empty number.
                FillDLByq(f, "");
                f.Press("btnAdd_Click");
                Assert.Equal("编号不能为空", Error(f, "errorProvider1", "txtNo"));

                // FillDLByq resets txtPed to 500, so each case starts from valid input before one
                // field is broken.
                FillDLByq(f, "T1");
                // 900 exceeds 负荷总功率 800 and fails the >= check; the error is placed on txtPes, not
                // on txtPed.
                f.SetText("txtPed", "900");
                f.Press("btnAdd_Click");
                Assert.Equal("负荷总功率应>=最大负荷功率", Error(f, "errorProvider1", "txtPes"));

                FillDLByq(f, "T1");
                // Index 1 is the reactor entry (the next test adds it twice and gets 电抗器已添加！), and
                // it brings in txtIer, which is set to 0 below.
                f.Get<ComboBox>("cmbLineType").SelectedIndex = 1;
                f.Press("btnAddHV_Click");
                f.SetText("txtIer", "0");
                f.Press("btnAdd_Click");
                Assert.Equal("输入值必须为正数", Error(f, "errorProvider1", "txtIer"));
                // None of the refused presses wrote a row.
                Assert.Equal(0L, Cell("select count(*) from 校验_电力变压器保护"));

                // With txtIer at 500 the record saves; a second add under T1 is refused as a
                // duplicate and the count stays at one.
                f.SetText("txtIer", "500");
                f.Press("btnAdd_Click");
                f.SetText("txtNo", "T1");
                f.Press("btnAdd_Click");
                Assert.Equal("编号不能重复", Error(f, "errorProvider1", "txtNo"));
                Assert.Equal(1L, Cell("select count(*) from 校验_电力变压器保护"));
            });
        }

        [Fact]
        public void TransformerProtectionShortCircuitAndBroadcast()
        {
            Ui.Run(() =>
            {
                GKDLByqForm f = Open<GKDLByqForm>("电力变压器保护");
                // rated current Ieb = Seb/√3/Ue of the chosen transformer
                DataRow byq = TestDb.Query("select seb from 变压器 where type=@t", f.Get<ComboBox>("cmbType").Text).Rows[0];
                // Uses the form's format, at most four decimals with trailing zeros dropped: seb
                // 400 with a divisor of 10 gives 400 / 1.7320508 / 10 = 23.094.
                Assert.Equal(string.Format("{0:#0.####}", Convert.ToDouble(byq["seb"]) / Math.Sqrt(3) / CshForm.paramData.Ue), f.Get<TextBox>("txtIeb").Text);

                // a reactor in the HV path lowers the fault currents
                int before = int.Parse(f.Get<TextBox>("txtHVI2").Text);
                f.Get<ComboBox>("cmbLineType").SelectedIndex = 1;
                f.Press("btnAddHV_Click");
                Assert.True(int.Parse(f.Get<TextBox>("txtHVI2").Text) < before);
                // Adding the same reactor a second time is refused with the 电抗器已添加！ message.
                f.Press("btnAddHV_Click");
                Assert.Contains("电抗器已添加！", Ui.Messages);
                f.Press("btnDelReactor_Click");
                // Deleting the reactor brings txtHVI2 back to exactly the baseline.
                Assert.Equal(before, int.Parse(f.Get<TextBox>("txtHVI2").Text));

                // the switch catalogue message reloads the switch list
                DBUtility.SQLiteHelper.ExecuteScalarDirect("update 高低压开关 set state=1");
                ((IMessage)f).Broadcast(MessageType.KGDATAUPDATE);
                // Every switch row now has state 1 and the category list comes back empty, so the
                // broadcast reread the table and rows with state 1 are left out.
                Assert.Empty(f.Get<ComboBox>("cmbHVCategory").Items);
            });
        }

        [Fact]
        public void TransformerProtectionZeroSequenceTakesTheExactImpedanceAndTheShortTime()
        {
            Ui.Run(() =>
            {
                GKDLByqForm f = Open<GKDLByqForm>("电力变压器保护");
                f.Get<CheckBox>("cbHVCLX").Checked = true;
                f.Get<ComboBox>("cbxDY").SelectedIndex = 1;
                // Zb = Uz·U2e²·10/Seb is a few milliohms; Zb0 = Zb and Uf = U2e·1000 here
                double u2e = f.Get<double>("U2e"), zb = f.Get<double>("Uz") * u2e * u2e * 10 / f.Get<double>("Seb");
                // No decimals are kept; e.g. U2e 0.4 and Zb 0.005 give 1.732 × 400 / 0.015 ≈
                // 46188.
                Assert.Equal(string.Format("{0:#0}", Math.Sqrt(3) * u2e * 1000 / (3 * zb)), f.Get<TextBox>("txtI12bmin").Text);

                // the short-delay time is copied to the low-voltage start and the HV zero-sequence times
                f.Get<NumericUpDown>("udSTime").Value = 0.5m;
                // Changing udSTime alone updates both controls, with no button pressed.
                Assert.Equal(0.5m, f.Get<NumericUpDown>("nudDQt").Value);
                Assert.Equal(0.5m, f.Get<NumericUpDown>("nudTLXGL").Value);
            });
        }

        [Fact]
        public void TransformerProtectionWithoutASettingShowsNoVerdict()
        {
            Ui.Run(() =>
            {
                GKDLByqForm f = Open<GKDLByqForm>("电力变压器保护");
                FillDLByq(f, "T1");
                f.Get<CheckBox>("cbPh1").Checked = true;
                // With an empty setting, both txtKm1 and txtGL2Result1 stay blank instead of
                // showing a result.
                f.SetText("ntxtGL2Idz", "");
                Assert.Equal("", f.Get<TextBox>("txtKm1").Text);
                Assert.Equal("", f.Get<TextBox>("txtGL2Result1").Text);
                // Any setting, here 1, fills the verdict again as soon as the text changes.
                f.SetText("ntxtGL2Idz", "1");
                Assert.NotEqual("", f.Get<TextBox>("txtGL2Result1").Text);
            });
        }

        [Fact]
        public void TransformerProtectionLoadsTheThreeStageRatioAndStandardBack()
        {
            Ui.Run(() =>
            {
                GKDLByqForm f = Open<GKDLByqForm>("电力变压器保护");
                FillDLByq(f, "T1");
                f.Get<CheckBox>("cbSD").Checked = true;
                // Both values go through add, clear and grid reload, and must come back to the
                // same controls.
                f.SetText("ntxtNl0", "50");
                f.Get<NumericUpDown>("nudKmSLXGL2").Value = 2m;
                f.Press("btnAdd_Click");
                f.Press("btnClear_Click");
                f.Call("dataGridView_CellClick", null, null);
                // the sensitivity standard goes back to its own box, not over the CT ratio
                Assert.Equal("50", f.Get<Control>("ntxtNl0").Text);
                Assert.Equal(2m, f.Get<NumericUpDown>("nudKmSLXGL2").Value);
            });
        }

        [Fact]
        public void CapacitorProtectionAddLoadEditDelete()
        {
            Ui.Run(() =>
            {
                GKDrqForm f = Open<GKDrqForm>("电容器保护");
                f.SetText("txtNo", "C1");
                // Only the number is set, so the add is refused on the empty 电容器组总容量, with the
                // error on txtPes.
                f.Press("btnAdd_Click");
                Assert.Equal("电容器组总容量不能为空", Error(f, "errorProvider1", "txtPes"));
                f.SetText("txtPes", "1000");
                f.SetText("txtOLIdz2", "5");
                f.SetText("txtOCId2", "8");
                f.SetText("txtQBIdz2", "20");
                f.Press("btnAdd_Click");
                Assert.Empty(Ui.Messages);
                // The capacity is stored as a number and read back as 1000.0.
                Assert.Equal(1000.0, Convert.ToDouble(Cell("select 电容器组总容量 from 校验_电容器保护 where 编号='C1'")));
                Assert.Single(f.Get<DataGridView>("dataGridView").Rows);
                // The number field still reads C1 after a successful add, so adding again is
                // refused as a duplicate.
                f.Press("btnAdd_Click");
                Assert.Equal("编号不能重复", Error(f, "errorProvider1", "txtNo"));

                f.Press("btnClear_Click");
                f.Call("dataGridView_CellClick", null, null);
                Assert.Equal("1000", f.Get<Control>("txtPes").Text);
                f.SetText("txtNo", "C2");
                // Renaming after the reload moves the single record from C1 to C2, and the delete
                // then leaves the table empty.
                f.Press("btnEdit_Click");
                Assert.Equal("C2", Cell("select 编号 from 校验_电容器保护"));
                f.Press("btnDel_Click");
                Assert.Equal(0L, Cell("select count(*) from 校验_电容器保护"));
            });
        }

        [Fact]
        public void CapacitorProtectionRenameKeepsOneRecord()
        {
            Ui.Run(() =>
            {
                GKDrqForm f = Open<GKDrqForm>("电容器保护");
                f.SetText("txtNo", "C1");
                f.SetText("txtPes", "1000");
                f.SetText("txtOLIdz2", "5");
                f.SetText("txtOCId2", "8");
                f.SetText("txtQBIdz2", "20");
                f.Press("btnAdd_Click");
                f.SetText("txtNo", "C2");
                f.Press("btnEdit_Click");
                // the report values go to the renamed row, not to a second row under the new number
                Assert.Equal(new object[] { "C2" }, TestDb.Query("select 编号 from 校验_电容器保护").Rows.Cast<DataRow>().Select(r => r[0]));
            });
        }

        [Fact]
        public void CapacitorProtectionLoadsTheOverloadFactorBack()
        {
            Ui.Run(() =>
            {
                GKDrqForm f = Open<GKDrqForm>("电容器保护");
                f.SetText("txtNo", "C1");
                f.SetText("txtPes", "1000");
                f.SetText("txtOLIdz2", "5");
                f.SetText("txtOCId2", "8");
                f.SetText("txtQBIdz2", "20");
                // Computed from the typed values before saving, so the reload must reproduce the
                // same text.
                string iz = f.Get<Control>("txtOCIz").Text;
                f.Press("btnAdd_Click");
                f.Press("btnClear_Click");
                f.Call("dataGridView_CellClick", null, null);
                // 过负荷系数 (default 1.3) comes back from its own column, not the 可靠系数 (1.2)
                Assert.Equal(1.3m, f.Get<NumericUpDown>("udOCK1").Value);
                Assert.Equal(iz, f.Get<Control>("txtOCIz").Text);
            });
        }
    }
}
