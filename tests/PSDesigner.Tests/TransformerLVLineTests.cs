/*
 * Drives the transformer, low-voltage line and low-voltage circuit forms through reflection, each
 * test inside Ui.Run on the shared UI thread. Each test starts from App.Start, so it gets a fresh
 * copy of the database and a new main window with a selected work area. The helpers build on one
 * another: AddTransformer stores B1, FillLine fills a line form, and OpenCircuit chains both
 * before opening the circuit form. Results are checked in three places: form controls,
 * error-provider texts and rows queried back from the database. Ui.Confirm is set to false only
 * around the press that asks a question, then set back to true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PSDesigner.Tests
{
    /// <summary>变压器 (ByqForm), 低压线路 (DxForm) and 低压回路 (DyhlForm), opened from the menu.</summary>
    public class TransformerLVLineTests
    {
        /// <summary>
        /// Closes whatever an earlier test left open and starts over with the default work area, so
        /// no test sees another test's rows.
        /// </summary>
        private static MainForm Start()
        {
            return App.Start();
        }

        /// <summary>
        /// Reads the error text that the named ErrorProvider field shows beside the named control;
        /// the validation tests compare it against the exact message.
        /// </summary>
        private static string Error(Form f, string provider, string control)
        {
            return f.Get<ErrorProvider>(provider).GetError(f.Get<Control>(control));
        }

        /// <summary>
        /// Builds the SQL by concatenation, so table and condition must be literal test text; the
        /// default "1=1" counts every row of the table.
        /// </summary>
        private static int Count(string table, string where = "1=1")
        {
            return TestDb.Query("select * from " + table + " where " + where).Rows.Count;
        }

        /// <summary>
        /// Each entry of the named list field pairs a key control with that row's controls; this
        /// takes the control at index 1 of every row, which FillLine fills with a segment length.
        /// </summary>
        private static List<Control> Rows(Form f, string list)
        {
            return f.Get<List<KeyValuePair<Control, List<Control>>>>(list).Select(x => x.Value[1]).ToList();
        }

        /// <summary>A transformer B1 (1.14 kV side) through 变压器.</summary>
        private static Form AddTransformer(MainForm main)
        {
            // OpenForm finds the form by its menu title; the returned form stays open, so tests
            // can select its grid row and edit it later.
            Form byq = main.OpenForm("变压器");
            ComboBox type = byq.Get<ComboBox>("cmbType");
            // FindStringExact gives -1 when the shipped database lacks this type, and
            // SelectedIndex = -1 leaves no type selected.
            type.SelectedIndex = type.FindStringExact("KBSGZY-630/10/1.2");
            byq.SetText("txtNo", "B1");
            // The total load is kept at or above the maximum load (200 ≥ 100), the same order the
            // line form requires of its own fields.
            byq.SetText("txtPes", "200");
            byq.SetText("txtPed", "100");
            // Stores B1 and leaves its values in the form; later tests press Add again with a new
            // number to store a copy of the same inputs.
            byq.Press("btnAdd_Click");
            return byq;
        }

        /// <summary>Fills 低压线路 with L-type load data and a short-circuit chain: one HV and one LV segment.</summary>
        private static void FillLine(Form dx, string no)
        {
            dx.SetText("txtNo", no);
            dx.SetText("txtLineLen", "0.5");
            dx.SetText("txtPes", "100");
            dx.SetText("txtPed", "50");
            // Turning on the thermal check makes the form use a short-circuit current, which the
            // HV and LV rows below feed.
            dx.Get<CheckBox>("chkHot").Checked = true;
            // Adds exactly one HV row and one LV row; the loop below depends on these rows already
            // existing.
            dx.Press("btnAddHV_Click");
            dx.Press("btnAddLV_Click");
            // Gives every segment, HV and LV alike, a length of 0.3; this is the "×0.3" the rename
            // test later finds in the stored calculation text.
            foreach (Control len in Rows(dx, "lstLineCtl").Concat(Rows(dx, "lstLVLineCtl")))
            {
                len.Text = "0.3";
            }
        }

        /// <summary>B1, its line L1, then 低压回路 as the menu opens it.</summary>
        private static Form OpenCircuit(MainForm main)
        {
            // The transformer is stored first so the line form offers B1, and the line is stored
            // before the circuit form opens so the circuit can list L1.
            AddTransformer(main);
            Form dx = main.OpenForm("低压线路");
            FillLine(dx, "L1");
            dx.Press("btnAdd_Click");
            return main.OpenForm("低压回路");
        }

        [Fact]
        public void TransformerFeederSettingsGetTheirShortCircuitCurrentsAndAreStored()
        {
            Ui.Run(() =>
            {
                Form byq = AddTransformer(Start());
                // A null sender and null arguments are enough here: the handler loads the grid's
                // first row (B1) back into the form for editing.
                byq.Call("dataGridView_CellClick", null, null);
                byq.Get<CheckBox>("chkZD").Checked = true;
                byq.SetText("txtOLIdz2", "5");
                byq.SetText("txtSIdz2", "10");
                // With no selection change, Edit stores under the same number B1; the asserted
                // value is the stored high-voltage current rounded to a whole number.
                byq.Press("btnEdit_Click");
                // Ij·1000/(Xmin + 10·Uz·Sj/Seb) = 5498.6/(1 + 7.14)
                Assert.Equal("675", TestDb.Query("select 变压器出口最大三相短路电流高压 from 校验_变压器").Rows[0][0].ToString());
            });
        }

        [Fact]
        public void TransformerInrushSettingIsStoredWithTheQuickBreak()
        {
            Ui.Run(() =>
            {
                Form byq = AddTransformer(Start());
                byq.Call("dataGridView_CellClick", null, null);
                byq.Get<CheckBox>("chkZD").Checked = true;
                byq.Get<CheckBox>("chkShort").Checked = false;
                byq.Get<CheckBox>("chkQuickBreak").Checked = true;
                // The inrush option only takes effect together with the quick-break setting, so
                // that box is checked and the short-delay box cleared.
                byq.Get<CheckBox>("cblici").Checked = true;
                byq.SetText("txtOLIdz2", "5");
                byq.SetText("txtQBIdz2", "10");
                byq.Press("btnEdit_Click");
                Assert.Equal("1", TestDb.Query("select 躲空载投入时的励磁涌流 from 校验_变压器").Rows[0][0].ToString());
                // Clearing the box and then reloading the row shows that its checked state comes
                // from the stored record, not from the control.
                byq.Get<CheckBox>("cblici").Checked = false;
                byq.Call("dataGridView_CellClick", null, null);
                Assert.True(byq.Get<CheckBox>("cblici").Checked);
            });
        }

        [Fact]
        public void ReopenedTransformerFormShowsTheRatingsOfTheLastSavedType()
        {
            Ui.Run(() =>
            {
                MainForm main = Start();
                // Closing the first form makes the next OpenForm call build the transformer view
                // again from the stored data.
                AddTransformer(main).Close();
                // a second series listed first, so the saved series is picked by a change of series
                DBUtility.SQLiteHelper.ExecuteScalarDirect("insert into 变压器 values('KBSG-315/10/1.2','KBSG',315,10,1.2,4,2500,1.14,0)");
                Form byq = main.OpenForm("变压器");
                Assert.Equal("KBSGZY-630/10/1.2", byq.Get<ComboBox>("cmbType").Text);
                Assert.Equal("630", byq.Get<Control>("txtSeb").Text); // not the series' first type, 500
            });
        }

        [Fact]
        public void RenamedRecordsKeepTheirLinesInTheStoredReportData()
        {
            Ui.Run(() =>
            {
                MainForm main = Start();
                Form byq = AddTransformer(main);
                byq.Call("dataGridView_CellClick", null, null);
                byq.Press("btnAddHV_Click");
                // Single also checks that exactly one HV row was added; its length, 0.3, must
                // reach the record renamed to B2.
                Rows(byq, "lstLineCtl").Single().Text = "0.3";
                byq.SetText("txtNo", "B2");
                byq.Press("btnEdit_Click");
                Assert.Contains("×0.3", TestDb.Query("select 电缆计算过程 from 校验_变压器_其他 where 编号='B2'").Rows[0][0].ToString());

                Form dx = main.OpenForm("低压线路");
                FillLine(dx, "L1");
                dx.Press("btnAdd_Click");
                // Reloads L1 from the grid and renames it to L2 by pressing Edit; the stored
                // calculation text must follow it to the new number.
                dx.Call("dataGridView_CellClick", null, null);
                dx.SetText("txtNo", "L2");
                dx.Press("btnEdit_Click");
                Assert.Contains("×0.3", TestDb.Query("select 低压电阻计算过程 from 校验_低压线路_其他 where 编号='L2'").Rows[0][0].ToString());

                Form dyhl = main.OpenForm("低压回路");
                dyhl.SetText("txtNo", "H1");
                dyhl.Press("btnAdd_Click");
                dyhl.Call("dataGridView_CellClick", null, null);
                dyhl.SetText("txtNo", "H2");
                dyhl.Press("btnEdit_Click");
                // The circuit's resistance text shows ×0.5 because it takes the 0.5 km length of
                // line L1.
                Assert.Contains("×0.5", TestDb.Query("select 电阻计算过程 from 校验_低压回路电压损失_其他 where 编号='H2'").Rows[0][0].ToString());
            });
        }

        [Fact]
        public void LVLineIsCheckedStoredListedAndLoadedBack()
        {
            Ui.Run(() =>
            {
                MainForm main = Start();
                AddTransformer(main);
                Form dx = main.OpenForm("低压线路");
                // With a 1.14 kV transformer stored, the line form starts on that voltage, so the
                // transformer can be offered below.
                Assert.Equal("1.14", dx.Get<ComboBox>("cmbUe").Text);
                FillLine(dx, "L1");
                // the checked transformer at 1.14 kV is offered and chosen
                Assert.True(dx.Get<RadioButton>("rdoOK").Checked);
                Assert.Equal("B1", dx.Get<ComboBox>("cmbByqNo").Text);
                // Ic = Kx·Pes/(√3·Ue·cosφ) = 0.65·100/(1.732·1.14·0.7)
                Assert.Equal(47.0273, double.Parse(dx.Get<TextBox>("txtIc").Text), 3);
                Assert.Equal("合格", dx.Get<TextBox>("txtResult1").Text);
                Assert.NotEqual("", dx.Get<TextBox>("txtI3max").Text);
                // The thermal check uses the same maximum three-phase current that the chosen
                // transformer supplies.
                Assert.Equal(dx.Get<TextBox>("txtI3max").Text, dx.Get<TextBox>("txtThreePhase").Text);
                dx.Press("btnAdd_Click");
                // No message box was closed during the add, so the add passed without any warning
                // or question.
                Assert.Empty(Ui.Messages);

                DataRow row = TestDb.Query("select * from 校验_低压线路").Rows.Cast<DataRow>().Single();
                Assert.Equal("L1", row["编号"]);
                Assert.Equal("B1", row["已校验编号"]);
                // FillLine never sets the short-circuit time, so 0.5 here is the form's default.
                Assert.Equal(0.5, Convert.ToDouble(row["短路假想时间"]));
                Assert.Equal("电流校验合格；热稳定性校验合格", row["总校验结果"]);
                // One stored segment row per type: 0 for the HV segment and 1 for the LV segment,
                // as FillLine added them.
                Assert.Equal(new[] { "0", "1" }, TestDb.Query("select 类型 from 校验_低压线路_线路 where 编号='L1' order by 类型").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.Equal("橡套电缆", TestDb.Query("select xltype from 校验_低压线路_其他 where 编号='L1'").Rows[0][0]);
                DataGridView grid = dx.Get<DataGridView>("dataGridView");
                Assert.Equal("L1", grid.Rows[0].Cells["dvNo"].Value);

                // Clear empties the inputs; reloading the grid row must bring back both the length
                // and both segment lists.
                dx.Press("btnClear_Click");
                Assert.Equal("", dx.Get<Control>("txtLineLen").Text);
                dx.Call("dataGridView_CellClick", null, null);
                Assert.Equal("L1", dx.Get<Label>("lblSelectCode").Text);
                Assert.Equal("0.5", dx.Get<Control>("txtLineLen").Text);
                Assert.Single(Rows(dx, "lstLineCtl"));
                Assert.Single(Rows(dx, "lstLVLineCtl"));
            });
        }

        [Fact]
        public void PickingTheTransformerChecksTheLineWithItsLines()
        {
            Ui.Run(() =>
            {
                MainForm main = Start();
                Form byq = AddTransformer(main);
                byq.SetText("txtNo", "B2");
                // B2 is stored from the same inputs as B1 and has no segment rows, so its
                // short-circuit current must match the one shown while B1 was picked.
                byq.Press("btnAdd_Click");
                Form dx = main.OpenForm("低压线路");
                dx.Get<CheckBox>("chkHot").Checked = true;
                string bare = dx.Get<TextBox>("txtI3max").Text; // B1 has no lines of its own
                FillLine(dx, "L2");
                ComboBox no = dx.Get<ComboBox>("cmbByqNo");
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so the
                // handler is called by hand, as a user's pick would trigger it.
                no.SelectedIndex = no.FindStringExact("B2");
                dx.Call("cmbByqNo_SelectionChangeCommitted", no, EventArgs.Empty);
                dx.Press("btnAdd_Click");
                Assert.Equal(bare, TestDb.Query("select 首端最大三相短路电流 from 校验_低压线路 where 已校验编号='B2'").Rows[0][0].ToString());
            });
        }

        [Fact]
        public void LVLineInputChecksShowTheirMessageAndWriteNothing()
        {
            Ui.Run(() =>
            {
                MainForm main = Start();
                Form dx = main.OpenForm("低压线路");
                // The checks run in order: number first, then length, then the load relation; each
                // press stops at the first failure.
                dx.Press("btnAdd_Click");
                Assert.Equal("编号不能为空", Error(dx, "errorProvider1", "txtNo"));
                dx.SetText("txtNo", "L1");
                dx.Press("btnAdd_Click");
                Assert.Equal("线缆长度不能为空", Error(dx, "errorProvider1", "txtLineLen"));
                dx.SetText("txtLineLen", "0.5");
                dx.SetText("txtPes", "50");
                dx.SetText("txtPed", "100");
                dx.Press("btnAdd_Click");
                // Pes 50 is below Ped 100, so the relation check fails on the maximum load box
                // through the second provider.
                Assert.Equal("负荷总功率应>=最大负荷功率", Error(dx, "errorProvider2", "txtPed"));
                Assert.Equal(0, Count("校验_低压线路"));

                dx.SetText("txtPes", "100");
                dx.Press("btnAdd_Click");
                Assert.Equal(1, Count("校验_低压线路"));
                dx.SetText("txtNo", "L1");
                // Pressing Add again with the stored number L1 is refused, and the row count stays
                // at 1.
                dx.Press("btnAdd_Click");
                Assert.Equal("编号不能重复", Error(dx, "errorProvider1", "txtNo"));
                Assert.Equal(1, Count("校验_低压线路"));
                // with no transformer the thermal check has no short-circuit current to use
                dx.Get<CheckBox>("chkHot").Checked = true;
                dx.SetText("txtNo", "L2");
                // Clearing the current makes the thermal check fail before anything is written,
                // since no transformer supplies one.
                dx.SetText("txtThreePhase", "");
                dx.Press("btnAdd_Click");
                Assert.Equal("首端最大三相短路电流", Error(dx, "errorProvider1", "txtThreePhase"));
                Assert.Equal(1, Count("校验_低压线路"));
            });
        }

        [Fact]
        public void CurrentAndThermalRules()
        {
            Ui.Run(() =>
            {
                MainForm main = Start();
                Form dx = main.OpenForm("低压线路");
                dx.SetText("txtPes", "100");
                dx.SetText("txtPed", "50");
                // 综合机械化: Kx = 0.4 + 0.6·Ped/Pes = 0.7
                dx.Get<ComboBox>("cmbKx").SelectedIndex = 1;
                Assert.Equal(0.7m, dx.Get<NumericUpDown>("udKx").Value);
                double ic = double.Parse(dx.Get<TextBox>("txtIc").Text);
                Assert.Equal(0.7 * 100 / (Math.Sqrt(3) * 1.14 * 0.7), ic, 3);
                // two circuits share the current
                dx.Get<CheckBox>("chkParallel").Checked = true;
                Assert.Equal(ic / 2, double.Parse(dx.Get<TextBox>("txtIc").Text), 3);
                // 一般机械化: Kx = 0.286 + 0.714·Ped/Pes
                dx.Get<ComboBox>("cmbKx").SelectedIndex = 2;
                // Index 2: 0.286 + 0.714·50/100 = 0.643.
                Assert.Equal(0.643m, dx.Get<NumericUpDown>("udKx").Value);

                // temperature correction: rubber cable max 65 ℃, at 35 ℃ the factor is 0.866
                dx.Get<CheckBox>("chkIgoreTemp").Checked = false;
                dx.Get<ComboBox>("cmbHjTemp").Text = "35";
                Assert.Equal("65", dx.Get<TextBox>("txtMaxTemp").Text);
                Assert.Equal("0.866", dx.Get<TextBox>("txtKt").Text);
                double ie = double.Parse(dx.Get<TextBox>("txtIe").Text);
                // The corrected capacity is the rated current times the factor, rounded to two
                // places.
                Assert.Equal(Math.Round(0.866 * ie, 2), double.Parse(dx.Get<TextBox>("txtCurCap").Text));

                // thermal stability: section = I·√t / C, passes when the cable is not smaller
                dx.Get<CheckBox>("chkHot").Checked = true;
                // Worked case: 4000·√0.25/100 = 4000·0.5/100 = 20 mm², not above the 25 mm² cable,
                // so it passes.
                dx.Get<NumericUpDown>("udCircuitTime").Value = 0.25m;
                dx.SetText("txtC", "100");
                dx.SetText("txtThreePhase", "4000");
                Assert.Equal("20", dx.Get<TextBox>("txtHotSection").Text); // the 25 mm² cable passes
                Assert.Equal("合格", dx.Get<TextBox>("txtHotResult").Text);
                // 20000·0.5/100 = 100 mm², above 25 mm², so the check fails.
                dx.SetText("txtThreePhase", "20000");
                Assert.Equal("不合格", dx.Get<TextBox>("txtHotResult").Text);
                // A negative coefficient is refused with its own message, through the first
                // provider.
                dx.SetText("txtC", "-1");
                Assert.Equal("热稳定系数应为正值", Error(dx, "errorProvider1", "txtC"));
            });
        }

        [Fact]
        public void CircuitUsesTransformerAndLineRenamesFollowAndDeleteIsRefused()
        {
            Ui.Run(() =>
            {
                MainForm main = Start();
                Form byq = AddTransformer(main);
                Assert.Equal(1, Count("校验_变压器", "编号='B1'"));
                Assert.Equal(1, Count("校验_变压器_其他", "编号='B1'"));
                Assert.Equal("B1", byq.Get<DataGridView>("dataGridView").Rows[0].Cells["dvNo"].Value);
                byq.Press("btnClear_Click");
                Assert.Equal("", byq.Get<Control>("txtNo").Text);
                Form dx = main.OpenForm("低压线路");
                FillLine(dx, "L1");
                dx.Press("btnAdd_Click");

                Form dyhl = main.OpenForm("低压回路");
                Assert.Equal("B1", dyhl.Get<ComboBox>("cmbTrans").Text);
                // the first line row is the form's own; + adds more, - removes them
                Assert.Equal("L1", dyhl.Get<ComboBox>("cmbLV").Text);
                // The added row copies the form's line, L1, into its first control; the delete
                // handler gets that row's second control as sender and empties the list.
                dyhl.Press("btnAddRow_Click");
                var rows = dyhl.Get<List<KeyValuePair<Control, List<Control>>>>("lstCtl");
                Assert.Equal("L1", rows.Single().Value[0].Text);
                dyhl.Call("btnDelLine_Click", rows[0].Value[1], EventArgs.Empty);
                Assert.Empty(rows);
                dyhl.SetText("txtNo", "H1");
                dyhl.Press("btnAdd_Click");
                Assert.Empty(Ui.Messages);
                // The circuit stores the transformer number as type 0 and each line as type 1 in
                // the same column.
                Assert.Equal(new[] { "0:B1", "1:L1" }, TestDb.Query("select 线路类型, 低压线路编号 from 校验_低压回路电压损失 where 编号='H1' order by 线路类型").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
                Assert.Equal(1, Count("校验_低压回路电压损失_其他", "编号='H1'"));
                Assert.Equal("H1", dyhl.Get<DataGridView>("dataGridView").Rows[0].Cells[0].Value);

                // the line is used by the circuit: deleting it is refused
                dx.Call("dataGridView_CellClick", null, null);
                dx.Press("btnDel_Click");
                // Deleting a line that a stored circuit refers to is refused and the line row
                // stays.
                Assert.Contains("不允许删除", Error(dx, "errorProvider1", "txtNo"));
                Assert.Equal(1, Count("校验_低压线路", "编号='L1'"));
                // renaming the line renames the circuit's reference, and the circuit form hears of it
                dx.SetText("txtNo", "L2");
                dx.Press("btnEdit_Click");
                Assert.Equal(1, Count("校验_低压线路", "编号='L2'"));
                Assert.Equal(1, Count("校验_低压线路_线路", "编号='L2' and 类型=1"));
                Assert.Equal(0, Count("校验_低压线路_线路", "编号='L1'"));
                Assert.Equal(1, Count("校验_低压回路电压损失", "低压线路编号='L2' and 线路类型=1"));
                // renaming the transformer renames it in the circuit (type 0 rows) and in the line
                byq.Call("dataGridView_CellClick", null, null);
                byq.SetText("txtNo", "B2");
                byq.Press("btnEdit_Click");
                Assert.Equal(1, Count("校验_低压回路电压损失", "低压线路编号='B2' and 线路类型=0"));
                Assert.Equal(1, Count("校验_低压线路", "已校验编号='B2'"));
                // The line form's transformer list is refreshed with the new number, not only the
                // stored rows.
                Assert.Contains("B2", ((DataTable)dx.Get<ComboBox>("cmbByqNo").DataSource).Rows.Cast<DataRow>().Select(r => r[0]));
                // so does a rename on 说明书
                Ui.Confirm = false;
                byq.SetText("txtNo", "B3");
                byq.Press("btnCreate_Click");
                Ui.Confirm = true;
                Assert.Equal(1, Count("校验_低压线路", "已校验编号='B3'"));

                // the circuit itself can go, and then the line too
                dyhl.Call("dataGridView_CellClick", null, null);
                dyhl.Press("btnDel_Click");
                Assert.Equal(0, Count("校验_低压回路电压损失") + Count("校验_低压回路电压损失_其他"));
                dx.Call("dataGridView_CellClick", null, null);
                dx.Press("btnDel_Click");
                // Deleting the line removes its main row, segment rows and extra row together, and
                // empties the grid.
                Assert.Equal("0 0 0", Count("校验_低压线路") + " " + Count("校验_低压线路_线路", "编号='L2'") + " " + Count("校验_低压线路_其他"));
                Assert.Equal(0, dx.Get<DataGridView>("dataGridView").Rows.Count);
            });
        }

        [Fact]
        public void CancelledTransformerRenameLeavesItsReferencesOnTheOldNumber()
        {
            Ui.Run(() =>
            {
                MainForm main = Start();
                Form byq = AddTransformer(main);
                Form dx = main.OpenForm("低压线路");
                FillLine(dx, "L1");
                dx.Press("btnAdd_Click");
                byq.Call("dataGridView_CellClick", null, null);
                byq.SetText("txtNo", "B2");
                // Answering No to the rename question must leave both the transformer and the
                // line's reference on B1.
                Ui.Confirm = false;
                byq.Press("btnEdit_Click");
                Ui.Confirm = true;
                Assert.Equal(1, Count("校验_变压器", "编号='B1'"));
                Assert.Equal(1, Count("校验_低压线路", "已校验编号='B1'"));
            });
        }

        [Fact]
        public void CancelledLineRenameLeavesTheCircuitOnTheOldNumber()
        {
            Ui.Run(() =>
            {
                MainForm main = Start();
                Form dyhl = OpenCircuit(main);
                dyhl.SetText("txtNo", "H1");
                dyhl.Press("btnAdd_Click");
                Form dx = main.OpenForm("低压线路");
                dx.Call("dataGridView_CellClick", null, null);
                dx.SetText("txtNo", "L2");
                // Answering No here keeps both the line and the circuit's type 1 reference on L1.
                Ui.Confirm = false;
                dx.Press("btnEdit_Click");
                Ui.Confirm = true;
                Assert.Equal(1, Count("校验_低压线路", "编号='L1'"));
                Assert.Equal(1, Count("校验_低压回路电压损失", "低压线路编号='L1' and 线路类型=1"));
            });
        }

        [Fact]
        public void CircuitOpensOnItsTransformerAndLinesWithTheirValues()
        {
            Ui.Run(() =>
            {
                Form dyhl = OpenCircuit(Start());
                // The working voltage appears in volts: 1.14 kV becomes 1140.
                Assert.Equal("1140", dyhl.Get<Control>("txtWorkU").Text);
                Assert.Equal("0.5", dyhl.Get<Control>("txtLineLen").Text);
                dyhl.Press("btnAddRow_Click");
                // Index 3 of an added line row carries that line's length, 0.5 km.
                Assert.Equal("0.5", dyhl.Get<List<KeyValuePair<Control, List<Control>>>>("lstCtl").Single().Value[3].Text);
            });
        }

        [Fact]
        public void CircuitOpenedBeforeItsTransformerShowsItWithItsValues()
        {
            Ui.Run(() =>
            {
                MainForm main = Start();
                // The circuit form is opened before any transformer or line exists; OpenCircuit
                // must return this same instance, now showing their values.
                Form early = main.OpenForm("低压回路");
                Form dyhl = OpenCircuit(main);
                Assert.Same(early, dyhl);
                Assert.Equal("1140", dyhl.Get<Control>("txtWorkU").Text);
                Assert.Equal("0.5", dyhl.Get<Control>("txtLineLen").Text);
            });
        }

        [Fact]
        public void StoringTheCircuitKeepsTheMotorsVoltage()
        {
            Ui.Run(() =>
            {
                Form dyhl = OpenCircuit(Start());
                dyhl.Get<CheckBox>("chkMotor").Checked = true;
                // The motor's starting voltage percentage is read before storing and must survive
                // a recalculation started by another allowed loss.
                string uq = dyhl.Get<Control>("txtUqPercent").Text;
                dyhl.SetText("txtNo", "H1");
                dyhl.Press("btnAdd_Click");
                dyhl.Get<ComboBox>("cbodUb").SelectedIndex = 1; // another allowed loss recalculates
                Assert.Equal(uq, dyhl.Get<Control>("txtUqPercent").Text);
                Assert.Equal("1.14", TestDb.Query("select Ue from 校验_低压回路电压损失_其他 where 编号='H1'").Rows[0][0]);
            });
        }

        [Fact]
        public void ClearingTheAddedLinesRecalculatesTheCircuit()
        {
            Ui.Run(() =>
            {
                Form dyhl = OpenCircuit(Start());
                // The total loss is read before the extra line is added; after Clear removes it,
                // the stored total must equal this first value.
                string total = dyhl.Get<Control>("txtAlldU").Text;
                dyhl.Press("btnAddRow_Click");
                dyhl.Press("btnClear_Click");
                dyhl.SetText("txtNo", "H1");
                dyhl.Press("btnAdd_Click");
                Assert.Equal(total, TestDb.Query("select 总电压损失 from 校验_低压回路电压损失 where 编号='H1'").Rows[0][0].ToString());
            });
        }
    }
}
