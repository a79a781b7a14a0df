/*
 * Drives three switch-setting forms, 变压器保护 (GKByqForm), 高压线路保护 (GKxlForm) and 高压短路校验 (GkdlForm),
 * through add, reload, edit and delete. Each is checked against its main 校验_ table and the
 * matching _线路 and _其他 tables. OpenLine and AddTransformerProtection build records with two line
 * rows by pressing btnAddHV_Click twice and writing into lstLineCtl; AddShortCircuitCheck builds
 * one with a single line. Each reload here first points the grid's CurrentCell at the first row
 * and then calls dataGridView_CellClick with null arguments. OpensSwitchCatalogue checks that
 * btnAddKG_Click opens a KGMag window.
 */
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
        /// <summary>Starts the program and opens a form through its menu entry, as a document of the main window.</summary>
        private static T Open<T>(string text) where T : BaseForm
        {
            // The cast throws InvalidCastException when the menu text opens a different form type
            // than T.
            T form = (T)App.Start().OpenForm(text);
            Ui.Pump();
            return form;
        }

        private static void OpensSwitchCatalogue(BaseForm form)
        {
            bool shown = false;
            // The callback runs for a KGMag window only; it records that one appeared and closes
            // it, so no window is left open. If none is shown, shown stays false and the assert
            // fails.
            Ui.WhenShown(f => f is DBManage.KGMag, f => { shown = true; f.Close(); });
            form.Press("btnAddKG_Click");
            Assert.True(shown);
        }

        private static GKxlForm OpenLine(string no)
        {
            GKxlForm form = Open<GKxlForm>("高压线路保护");
            form.Press("btnAddHV_Click");
            form.Press("btnAddHV_Click");
            form.Get<DataGridView>("dataGridView");
            var lines = form.Get<System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<Control, System.Collections.Generic.List<Control>>>>("lstLineCtl");
            // Index 1 of a row's controls is its length field, so the two lines get 2 and 0.5.
            lines[0].Value[1].Text = "2";
            lines[1].Value[1].Text = "0.5";
            ((CheckBox)lines[1].Value[3]).Checked = true;
            form.SetText("txtNo", no);
            // 负荷总功率 1000 is at least the 200 maximum, so the power check passes; the 短路 setting is
            // 5.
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
                // The switch type and txtKi are filled when the form opens, before anything is
                // typed.
                Assert.Equal("PJG-200/10", form.Get<ComboBox>("cmbHVType").Text);
                Assert.Equal("40", form.Get<Control>("txtKi").Text);
                string i2 = form.Get<TextBox>("txtHVI2").Text;
                // This value is later stored as 变压器出口最小两相短路电流高压, so it is kept for comparison
                // after saving and reloading.
                Assert.NotEqual("0", i2);
                form.Press("btnAdd_Click");
                Assert.Empty(Ui.Messages);
                DataRow row = TestDb.Query("select * from 校验_高压线路保护 where 编号='L1'").Rows[0];
                // Numbers come back as doubles: 负荷总功率 as 1000.0 and 短路整定值 as 5.0.
                Assert.Equal(1000.0, row["负荷总功率"]);
                Assert.Equal(5.0, row["短路整定值"]);
                Assert.Equal(double.Parse(i2), row["变压器出口最小两相短路电流高压"]);
                // The conclusion starts with the typed setting 5 and a primary value of 200, which
                // is also stored as Gie in the 其他 row.
                Assert.StartsWith("过流5A(200A)，0.15s，", (string)row["高压整定结论"]);
                Assert.Equal(2, TestDb.Query("select * from 校验_高压线路保护_线路 where 编号='L1'").Rows.Count);
                // Only the second row, length 0.5, had its CheckBox checked, so only that row
                // stores 1.
                Assert.Equal(1L, TestDb.Query("select 线路是否并联 from 校验_高压线路保护_线路 where 编号='L1' and 线路长度=0.5").Rows[0][0]);
                Assert.Equal("200", TestDb.Query("select Gie from 校验_高压线路保护_其他 where 编号='L1'").Rows[0][0]);
                DataGridView grid = form.Get<DataGridView>("dataGridView");
                Assert.Equal("L1", grid.Rows[0].Cells[0].Value);

                form.Press("btnClear_Click");
                Assert.Equal("", form.Get<TextBox>("txtNo").Text);
                // The IList view is enough to count the entries without naming the element type.
                Assert.Empty(form.Get<System.Collections.IList>("lstLineCtl"));
                // CurrentCell selects the row that the handler loads, since it gets no arguments
                // to read a row from.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                form.Call("dataGridView_CellClick", null, null);
                Assert.Equal("L1", form.Get<Label>("lblSelectCode").Text);
                Assert.Equal("1000", form.Get<ComboBox>("txtPes").Text);
                Assert.Equal("5", form.Get<Control>("txtSIdz2").Text);
                Assert.Equal(2, form.Get<System.Collections.IList>("lstLineCtl").Count);
                // The reloaded lines give the same two-phase current as before saving.
                Assert.Equal(i2, form.Get<TextBox>("txtHVI2").Text);
                // Only when PSD_SHOT is set, the form is repainted and an external import command
                // is run with -window root and the variable's value as its last argument; the test
                // waits for it to exit.
                if (Environment.GetEnvironmentVariable("PSD_SHOT") != null)
                {
                    Ui.Pump(); form.Refresh(); Ui.Pump();
                    System.Diagnostics.Process.Start("import", "-window root " + Environment.GetEnvironmentVariable("PSD_SHOT")).WaitForExit();
                }
            });
        }
        [Fact]
        public void LineProtectionEditsRenamesAndDeletes()
        {
            Ui.Run(() =>
            {
                GKxlForm form = OpenLine("L1");
                form.Press("btnAdd_Click");
                form.SetText("txtNo", "L2");
                form.SetText("txtSIdz2", "6");
                form.Press("btnEdit_Click");
                // ToArray makes the comparison exact, so the renamed record must be the only row.
                Assert.Equal(new[] { "L2" }, TestDb.Query("select 编号 from 校验_高压线路保护").Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
                Assert.Equal(6.0, TestDb.Query("select 短路整定值 from 校验_高压线路保护").Rows[0][0]);
                Assert.Equal(2, TestDb.Query("select * from 校验_高压线路保护_线路 where 编号='L2'").Rows.Count);
                // Single() fails unless exactly one 其他 row exists under L2, and its 电缆计算过程 must
                // not be empty after the edit.
                Assert.NotEqual("", TestDb.Query("select 电缆计算过程 from 校验_高压线路保护_其他 where 编号='L2'").Rows.Cast<DataRow>().Single()[0]);
                Assert.Equal("L2", form.Get<DataGridView>("dataGridView").Rows[0].Cells[0].Value);

                // With Confirm false the first delete leaves the row in place; with it true, the
                // second delete removes the record, its line rows and its 其他 row, and empties the
                // grid.
                Ui.Confirm = false;
                form.Press("btnDel_Click");
                Assert.Single(TestDb.Query("select * from 校验_高压线路保护").Rows);
                Ui.Confirm = true;
                form.Press("btnDel_Click");
                Assert.Empty(TestDb.Query("select * from 校验_高压线路保护").Rows);
                Assert.Empty(TestDb.Query("select * from 校验_高压线路保护_线路").Rows);
                Assert.Empty(TestDb.Query("select * from 校验_高压线路保护_其他").Rows);
                Assert.Equal(0, form.Get<DataGridView>("dataGridView").Rows.Count);
            });
        }

        [Fact]
        public void LineProtectionInputChecksWriteNothing()
        {
            Ui.Run(() =>
            {
                GKxlForm form = OpenLine("L1");
                form.Press("btnAdd_Click");
                ErrorProvider ep = form.Get<ErrorProvider>("errorProvider1");
                // Sets one field, fills in a number if needed, presses add and checks the error,
                // then restores the field so the next case starts from valid input.
                Action<string, string, string> refused = (control, text, error) =>
                {
                    string old = form.Get<Control>(control).Text;
                    form.SetText(control, text);
                    // An empty number left from an earlier case would be reported first as 编号不能为空
                    // and hide the error under test, so it is replaced with L9; when txtNo itself
                    // is tested, its value is kept.
                    form.SetText("txtNo", form.Get<Control>("txtNo").Text == "" && control != "txtNo" ? "L9" : form.Get<Control>("txtNo").Text);
                    form.Press("btnAdd_Click");
                    // A too large txtPed puts its error on txtPes, so that control is the one
                    // read.
                    Assert.Equal(error, ep.GetError(form.Get<Control>(control == "txtPed" ? "txtPes" : control)));
                    form.SetText(control, old);
                };
                // L1 is already stored by the add above, so this case exercises the duplicate
                // check.
                refused("txtNo", "L1", "编号不能重复");
                // An unused number makes the following cases fail only on the field under test.
                form.SetText("txtNo", "L9");
                refused("txtSIdz2", "", "整定值不能为空");
                refused("txtSIdz2", "0", "整定值不能为0");
                // 2000 against 负荷总功率 1000 fails the >= check.
                refused("txtPed", "2000", "负荷总功率应>=最大负荷功率");
                refused("txtNo", "", "编号不能为空");
                // Only the L1 row from the first add exists, so each refused press wrote nothing.
                Assert.Single(TestDb.Query("select * from 校验_高压线路保护").Rows);
            });
        }

        [Fact]
        public void LineProtectionRowsReactorAndProtectionChoices()
        {
            Ui.Run(() =>
            {
                GKxlForm form = OpenLine("L1");
                // This is the form's own list object, so its Count follows rows deleted by the
                // handler.
                var lines = form.Get<System.Collections.IList>("lstLineCtl");
                TextBox i2 = form.Get<TextBox>("txtHVI2");
                string twoLines = i2.Text;
                var second = (System.Collections.Generic.KeyValuePair<Control, System.Collections.Generic.List<Control>>)lines[1];
                // The delete handler gets the row's key control as sender, which selects the row
                // to remove.
                form.Call("btnHVDelLine_Click", second.Key, EventArgs.Empty);
                Assert.Equal(1, lines.Count);
                // With one line fewer, the fault current rises.
                Assert.True(int.Parse(i2.Text) > int.Parse(twoLines));
                string oneLine = i2.Text;
                // The reactor values are set on the shared CshForm.paramData before the CSHUPDATE
                // broadcast and before the reactor is added.
                CshForm.paramData.Reactor = 1;
                CshForm.paramData.Xr = 4;
                CshForm.paramData.Ier = 200;
                ((IMessage)form).Broadcast(MessageType.CSHUPDATE);
                form.Get<ComboBox>("cmbLineType").SelectedItem = "电抗器";
                form.Press("btnAddHV_Click");
                Assert.True(form.Get<Panel>("pnlReactorTemplate").Visible);
                // The reactor pushes the current below the one-line value.
                Assert.True(int.Parse(i2.Text) < int.Parse(oneLine));
                form.Press("btnAddHV_Click");
                Assert.Equal("电抗器已添加！", Ui.Messages.Last());
                form.Press("btnDelReactor_Click");
                // Deleting the reactor restores the one-line value exactly.
                Assert.Equal(oneLine, i2.Text);
                // paramData is reached through the CshForm type rather than this form, so Reactor
                // is set back to 0 once the reactor steps are done.
                CshForm.paramData.Reactor = 0;
                CheckBox overload = form.Get<CheckBox>("chkOverload");
                overload.Checked = true;
                Assert.True(form.Get<Control>("txtOLIdz2").Enabled);
                // Checking chkOverload enables its setting field and fills txtOLIz with 1.74 from
                // the current inputs.
                Assert.Equal("1.74", form.Get<Control>("txtOLIz").Text);
                form.Get<CheckBox>("chkQuickBreak2").Checked = true;
                Assert.True(form.Get<Panel>("panel2").Enabled);
                Assert.NotEqual("", form.Get<TextBox>("txtI3xmax").Text);
                form.Get<CheckBox>("cbJieDi").Checked = true;
                form.SetText("txtIdz", "3");
                form.SetText("txtIcs", "20");
                // A setting of 3 against 20 passes, and the result text gains 单相接地3A(3A).
                Assert.Equal("合格", form.Get<TextBox>("txtResult_Dan").Text);
                Assert.Contains("单相接地3A(3A)", form.Get<TextBox>("txtResult").Text);
                form.Press("btnAdd_Click");
                // With these options on, the add is refused on the empty txtSIdzX until it and
                // txtOLIdz2 are filled.
                Assert.Equal("整定值不能为空", form.Get<ErrorProvider>("errorProvider1").GetError(form.Get<Control>("txtSIdzX")));
                form.SetText("txtSIdzX", "10");
                form.SetText("txtOLIdz2", "2");
                form.Press("btnAdd_Click");
                DataRow row = TestDb.Query("select * from 校验_高压线路保护").Rows[0];
                // The chosen options are stored as 1.0.
                Assert.Equal(1.0, row["单相接地"]);
                Assert.Equal(1.0, row["限时速断下级配合"]);
                form.Press("btnClear_Click");
                form.Get<DataGridView>("dataGridView").CurrentCell = form.Get<DataGridView>("dataGridView").Rows[0].Cells[0];
                form.Call("dataGridView_CellClick", null, null);
                // The reload restores cbJieDi and enables txtIcs again with its saved value of 20.
                Assert.True(form.Get<CheckBox>("cbJieDi").Checked && form.Get<Control>("txtIcs").Enabled);
                Assert.Equal("20", form.Get<Control>("txtIcs").Text);
            });
        }

        [Fact]
        public void LineProtectionFollowsBroadcastsAndOpensTheSwitchCatalogue()
        {
            Ui.Run(() =>
            {
                GKxlForm form = OpenLine("L1");
                // A ZN category with state 0 is written straight into the switch table; after
                // KGDATAUPDATE the category list must contain it.
                DBUtility.SQLiteHelper.ExecuteScalarDirect("insert into 高低压开关 (category,type,ue,ie,state) values ('ZN','ZN-630/10',10,630,0)");
                ((IMessage)form).Broadcast(MessageType.KGDATAUPDATE);
                Assert.Contains("ZN", form.Get<ComboBox>("cmbHVCategory").Items.Cast<object>().Select(o => o.ToString()));
                OpensSwitchCatalogue(form);
            });
        }
        /// <summary>Adds 变压器保护 B1 with two line rows, the given lengths filled in order.</summary>
        private static GKByqForm AddTransformerProtection(params string[] lengths)
        {
            GKByqForm form = Open<GKByqForm>("变压器保护");
            form.Press("btnAddHV_Click");
            form.Press("btnAddHV_Click");
            var lines = form.Get<System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<Control, System.Collections.Generic.List<Control>>>>("lstLineCtl");
            // Only the given lengths are written, so with one length the second row keeps what the
            // form put there.
            for (int i = 0; i < lengths.Length; i++) lines[i].Value[1].Text = lengths[i];
            form.SetText("txtNo", "B1");
            form.SetText("txtPes", "800");
            // 800 is at least the 100 maximum, so the power check passes; both protection settings
            // are filled.
            form.SetText("txtPed", "100");
            form.SetText("txtOLIdz2", "2");
            form.SetText("txtSIdz2", "5");
            form.Press("btnAdd_Click");
            return form;
        }

        [Fact]
        public void TransformerProtectionAddsLoadsBackAndDeletes()
        {
            Ui.Run(() =>
            {
                GKByqForm form = AddTransformerProtection("2");
                Assert.Empty(Ui.Messages);
                DataRow row = TestDb.Query("select * from 校验_高压开关变压器保护 where 编号='B1'").Rows[0];
                Assert.Equal(800.0, row["负荷总功率"]);
                // Both line rows are stored, even when only the first got a length.
                Assert.Equal(2, TestDb.Query("select * from 校验_高压开关变压器保护_线路").Rows.Count);
                Assert.Single(TestDb.Query("select * from 校验_高压开关变压器保护_其他").Rows);
                // Read before clearing, so the reload can be compared with the saved calculation.
                string i2 = form.Get<TextBox>("txtHVI2").Text;
                form.Press("btnClear_Click");
                DataGridView grid = form.Get<DataGridView>("dataGridView");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                form.Call("dataGridView_CellClick", null, null);
                Assert.Equal("5", form.Get<Control>("txtSIdz2").Text);
                Assert.Equal(i2, form.Get<TextBox>("txtHVI2").Text);
                form.Press("btnDel_Click");
                Assert.Empty(TestDb.Query("select * from 校验_高压开关变压器保护").Rows);
                Assert.Empty(TestDb.Query("select * from 校验_高压开关变压器保护_线路").Rows);
                // The catalogue check runs on the same form after the delete.
                OpensSwitchCatalogue(form);
            });
        }

        [Fact]
        public void TransformerProtectionShortDelayTakesTheWholePeakCurrent()
        {
            Ui.Run(() =>
            {
                GKByqForm form = Open<GKByqForm>("变压器保护");
                form.SetText("txtPes", "800");
                form.SetText("txtPed", "100");
                form.Get<CheckBox>("chkSBaseA").Checked = false;
                // the peak current is the largest motor's start current plus the rest of the load
                Assert.NotEqual(form.Get<TextBox>("txtSIqd").Text, form.Get<TextBox>("txtSIq").Text);
                // Mirrors the form's formula and its format of at most two decimals: with udSK
                // 1.2, Iq 300, Ki 40 and the other two factors 1, the text is 9.
                double iz = (double)form.Get<NumericUpDown>("udSK").Value * form.Get<double>("Kj") * form.Get<double>("Iq") / form.Get<double>("Kf") / form.Get<double>("Ki");
                Assert.Equal(string.Format("{0:#0.##}", iz), form.Get<TextBox>("txtSIz").Text);
            });
        }

        [Fact]
        public void TransformerProtectionRenameKeepsItsLineCalculation()
        {
            Ui.Run(() =>
            {
                GKByqForm form = AddTransformerProtection("2");
                DataGridView grid = form.Get<DataGridView>("dataGridView");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                form.Call("dataGridView_CellClick", null, null);
                // Keeps every column but the first, so the rename can be checked against the rest
                // of the row.
                object[] before = TestDb.Query("select * from 校验_高压开关变压器保护_其他").Rows.Cast<DataRow>().Single().ItemArray.Skip(1).ToArray();
                form.SetText("txtNo", "B2");
                form.Press("btnEdit_Click");
                DataRow other = TestDb.Query("select * from 校验_高压开关变压器保护_其他").Rows.Cast<DataRow>().Single();
                Assert.Equal("B2", other["编号"]);
                // All the other columns must be unchanged, so the edit carries the saved line
                // calculation over to B2.
                Assert.Equal(before, other.ItemArray.Skip(1).ToArray());
            });
        }

        [Fact]
        public void TransformerProtectionLastLineTextsLeaveOutTheLastLine()
        {
            Ui.Run(() =>
            {
                GKByqForm form = AddTransformerProtection("2", "3");
                Assert.Empty(Ui.Messages);
                // the "last" texts go with Rlast and the other "last" values: every line but the last
                DataRow other = TestDb.Query("select * from 校验_高压开关变压器保护_其他").Rows.Cast<DataRow>().Single();
                // 电阻计算过程 must end with the last line's ×3 term.
                string all = other["电阻计算过程"].ToString();
                Assert.EndsWith("×3", all);
                // 电阻计算过程last is the same text cut at its last '+', e.g. a×2+b×3 gives a×2.
                Assert.Equal(all.Substring(0, all.LastIndexOf('+')), other["电阻计算过程last"]);
            });
        }

        [Fact]
        public void ShortCircuitCheckAddsAndDeletes()
        {
            Ui.Run(() =>
            {
                GkdlForm form = Open<GkdlForm>("高压短路校验");
                form.SetText("txtNo", "K1");
                // A number alone is enough for this form's add to pass without messages.
                form.Press("btnAdd_Click");
                Assert.Empty(Ui.Messages);
                Assert.Single(TestDb.Query("select * from 校验_高压开关短路校验 where 编号='K1'").Rows);
                OpensSwitchCatalogue(form);
                form.Press("btnDel_Click");
                Assert.Empty(TestDb.Query("select * from 校验_高压开关短路校验").Rows);
            });
        }

        /// <summary>Opens 高压短路校验 with one 2 km line of the given type (index in the list) and adds it as K1.</summary>
        private static GkdlForm AddShortCircuitCheck(int lineType)
        {
            GkdlForm form = Open<GkdlForm>("高压短路校验");
            form.Press("btnAddHV_Click");
            var line = form.Get<System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<Control, System.Collections.Generic.List<Control>>>>("lstLineCtl")[0].Value;
            ((ComboBox)line[0]).SelectedIndex = lineType;
            line[1].Text = "2";
            form.SetText("txtNo", "K1");
            form.Press("btnAdd_Click");
            return form;
        }

        [Fact]
        public void ShortCircuitCheckRenameMovesItsLineRows()
        {
            Ui.Run(() =>
            {
                GkdlForm form = AddShortCircuitCheck(1);
                form.SetText("txtNo", "K2");
                form.Press("btnEdit_Click");
                // The line row now sits only under K2, and the 其他 row keeps a non-empty 电缆计算过程.
                Assert.Empty(TestDb.Query("select * from 校验_高压开关短路校验_线路 where 编号='K1'").Rows);
                Assert.Single(TestDb.Query("select * from 校验_高压开关短路校验_线路 where 编号='K2'").Rows);
                Assert.NotEqual("", TestDb.Query("select 电缆计算过程 from 校验_高压开关短路校验_其他 where 编号='K2'").Rows[0][0]);
            });
        }

        [Fact]
        public void ShortCircuitCheckCountsAnOverheadLineAsOverhead()
        {
            Ui.Run(() =>
            {
                // the first type listed is the shipped overhead line
                AddShortCircuitCheck(0);
                // 架空线存在 is stored as the text "1".
                Assert.Equal("1", TestDb.Query("select 架空线存在 from 校验_高压开关短路校验_其他 where 编号='K1'").Rows[0][0]);
            });
        }
    }
}
