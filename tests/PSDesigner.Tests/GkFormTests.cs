/*
 * Drives the 高压开关 form end to end. Each test opens it from the main window after 基本设置 has been
 * saved, fills its inputs with Fill, and triggers its handlers by name. It then checks the form's
 * controls and the rows written to 高压开关计算 and its 纵联差动, 线路 and 电动机速断 tables. Queries are scoped by
 * GlobalVariables.QUYU_ID, and several tests compare computed boxes with worked numbers from
 * Fill's fixed inputs.
 */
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
        /// <summary>
        /// The reactor flag is written into 基本设置 and saved before 高压开关 is opened. Passing true is
        /// what lets the reactor test select 电抗器 in cmbLineEndType.
        /// </summary>
        private static GkForm Open(bool reactor = false)
        {
            // 高压开关 shows when its flag is set; 基本设置 is saved first, as a user does in a new work area
            GlobalVariables.isShowGK = "1";
            MainForm main = App.Start();
            Form csh = main.OpenForm("基本设置");
            csh.Get<CheckBox>("chkReactor").Checked = reactor;
            csh.Press("btnSave_Click");
            GkForm form = (GkForm)main.OpenForm("高压开关");
            Ui.Pump();
            return form;
        }

        // 填写一个开关：负荷、CT变比、一段线路，并启用纵联差动
        private static void Fill(GkForm form, string no)
        {
            // Each call appends one more line row through btnLineEndType_Click rather than
            // replacing earlier ones. Tests that call Fill twice without a successful add or a
            // clear carry the earlier rows along.
            form.SetText("txtNo", no);
            form.SetText("txtPes", "2000");
            form.SetText("txtPed", "500");
            form.SetText("txtKi", "40");
            form.Get<ComboBox>("cmbLineEndType").SelectedItem = "线路";
            form.Press("btnLineEndType_Click");
            // Values.Last() is the row just appended, and index 1 is its length box. The value 2
            // is the line length that the 线路长度 asserts and the quick-break length checks expect.
            form.Get<Dictionary<Button, List<Control>>>("lstLineCtl").Values.Last()[1].Text = "2";
            form.Get<CheckBox>("chkLongitudinal").Checked = true;
            // A setting of 5 with Ki = 40 matches the 200 A 纵差保护 text asserted after adding (5 ×
            // 40 = 200).
            form.SetText("txtLDIdz2", "5");
            form.SetText("txtLDWz", "10");
            // Called last so that derived boxes such as txtIc reflect every input set above before
            // a test reads or saves them.
            form.Call("CalcEventTotal");
        }

        /// <summary>
        /// Adds one switch and follows it into all three tables. The main row keeps the load and
        /// current shown on the form, points to its 纵联差动 row by id, and the single line row keeps
        /// the length of 2.
        /// </summary>
        [Fact]
        public void AddStoresTheSwitchItsLinesAndSchemesAndTheGridListsIt()
        {
            Ui.Run(() =>
            {
                GkForm form = Open();
                Fill(form, "G1");
                // Read before adding, because the form is cleared afterwards. The stored 负荷总电流
                // must equal this text exactly as a string.
                string ic = form.Get<TextBox>("txtIc").Text;
                Assert.NotEqual("", ic);
                form.Press("btnAdd_Click");
                Assert.Empty(Ui.Messages);
                DataTable gk = TestDb.Query("SELECT * FROM 高压开关计算 WHERE 编号='G1' AND 工作区id=@qy", GlobalVariables.QUYU_ID);
                Assert.Equal(1, gk.Rows.Count);
                Assert.Equal(2000.0, Convert.ToDouble(gk.Rows[0]["负荷总功率"]));
                Assert.Equal(ic, gk.Rows[0]["负荷总电流"].ToString());
                Assert.Contains("纵差保护：200A", gk.Rows[0]["整定结果"].ToString());
                // The 高压开关计算_纵联差动 column holds the id of the scheme row, which the next query
                // follows.
                long id = Convert.ToInt64(gk.Rows[0]["高压开关计算_纵联差动"]);
                DataTable ld = TestDb.Query("SELECT * FROM 高压开关计算_纵联差动 WHERE id=@id", id);
                Assert.Equal("1", ld.Rows[0]["短线路纵联差动保护"].ToString());
                Assert.Equal(5.0, Convert.ToDouble(ld.Rows[0]["整定值"]));
                // Lines are found by 编号, not by an id, so renaming a switch has to carry its lines
                // along; the edit test checks this.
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

        /// <summary>
        /// Reloads the stored switch by clicking row 0, then checks two things. 修改 must reuse the
        /// same scheme row id, and 删除 must empty every related table, including 电动机速断, which this
        /// test never filled.
        /// </summary>
        [Fact]
        public void SelectingARowLoadsItBackAndEditAndDeleteFollowIt()
        {
            Ui.Run(() =>
            {
                GkForm form = Open();
                Fill(form, "G1");
                form.Press("btnAdd_Click");
                DataGridView grid = form.Get<DataGridView>("dataGridView");
                // Column 0, row 0: the only row in the grid.
                form.Call("dataGridView_CellClick", grid, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("G1", form.Get<TextBox>("txtNo").Text);
                Assert.Equal("2000", form.Get<TextBox>("txtPes").Text);
                Assert.True(form.Get<CheckBox>("chkLongitudinal").Checked);
                Assert.Equal("5", form.Get<TextBox>("txtLDIdz2").Text);
                // Single shows that the reload rebuilds the line rows from the database, since
                // adding had already cleared them from the form.
                List<Control> line = form.Get<Dictionary<Button, List<Control>>>("lstLineCtl").Values.Single();
                Assert.Equal("2", line[1].Text);
                // Captured before editing so the update can be shown to keep this id instead of
                // inserting a new scheme row.
                long id = (long)TestDb.Query("SELECT * FROM 高压开关计算 WHERE 编号='G1'").Rows[0]["高压开关计算_纵联差动"];

                // 修改: new number and setting; the scheme row is updated in place, the lines follow the number
                form.SetText("txtNo", "G2");
                form.SetText("txtLDIdz2", "6");
                form.Press("btnEdit_Click");
                DataTable gk = TestDb.Query("SELECT * FROM 高压开关计算 WHERE 工作区id=@qy", GlobalVariables.QUYU_ID);
                Assert.Equal("G2", gk.Rows.Cast<DataRow>().Single()["编号"]);
                Assert.Equal(id, (long)gk.Rows[0]["高压开关计算_纵联差动"]);
                // Single over the whole table shows that no second 纵联差动 row was created by the
                // edit.
                Assert.Equal(6.0, Convert.ToDouble(TestDb.Query("SELECT 整定值 FROM 高压开关计算_纵联差动").Rows.Cast<DataRow>().Single()[0]));
                Assert.Equal(1, TestDb.Query("SELECT * FROM 高压开关计算_线路 WHERE 编号='G2'").Rows.Count);
                Assert.Equal("G2", grid.Rows[0].Cells[0].Value);

                // 删除 removes the switch, its lines and its scheme rows, and clears the form
                form.Press("btnDel_Click");
                Assert.Equal(0, TestDb.Query("SELECT * FROM 高压开关计算").Rows.Count);
                Assert.Equal(0, TestDb.Query("SELECT * FROM 高压开关计算_线路").Rows.Count);
                Assert.Equal(0, TestDb.Query("SELECT * FROM 高压开关计算_纵联差动").Rows.Count);
                Assert.Equal(0, TestDb.Query("SELECT * FROM 高压开关计算_电动机速断").Rows.Count);
                Assert.Equal(0, grid.Rows.Count);
                Assert.Empty(form.Get<Dictionary<Button, List<Control>>>("lstLineCtl"));
            });
        }

        /// <summary>
        /// Three refusals in turn: an empty number, an empty setting of a ticked scheme, and a
        /// duplicate number. Each puts its text on the matching control through errorProvider1 and
        /// leaves the table count unchanged.
        /// </summary>
        [Fact]
        public void InputChecksShowTheirErrorsAndWriteNothing()
        {
            Ui.Run(() =>
            {
                GkForm form = Open();
                ErrorProvider errors = form.Get<ErrorProvider>("errorProvider1");
                Fill(form, "");
                form.Press("btnAdd_Click");
                Assert.Equal("编号不能为空", errors.GetError(form.Get<TextBox>("txtNo")));

                // Fill runs again on the same form, so a second line row is appended; only the
                // number and the emptied setting matter here.
                Fill(form, "G1");
                form.SetText("txtLDIdz2", "");          // a selected scheme's setting left empty
                form.Press("btnAdd_Click");
                Assert.Equal("值不能为空", errors.GetError(form.Get<TextBox>("txtLDIdz2")));
                Assert.Equal(0, TestDb.Query("SELECT * FROM 高压开关计算").Rows.Count);

                form.SetText("txtLDIdz2", "5");
                // This add succeeds and clears the form, so Fill runs once more to try G1 a second
                // time.
                form.Press("btnAdd_Click");
                Fill(form, "G1");
                form.Press("btnAdd_Click");
                Assert.Equal("编号不能重复", errors.GetError(form.Get<TextBox>("txtNo")));
                Assert.Equal(1, TestDb.Query("SELECT * FROM 高压开关计算").Rows.Count);

                // 清空 removes the line rows and restores the inputs
                form.Press("btnClear_Click");
                Assert.Equal("", form.Get<TextBox>("txtNo").Text);
                Assert.Empty(form.Get<Dictionary<Button, List<Control>>>("lstLineCtl"));
            });
        }

        /// <summary>
        /// Uses the line of length 2 from Fill; ticking 速断 and typing its setting is enough to fill
        /// the minimum length and the result boxes.
        /// </summary>
        [Fact]
        public void QuickBreakLengthChecksCompareTheLineLength()
        {
            Ui.Run(() =>
            {
                GkForm form = Open();
                Fill(form, "G1");
                // 速断: the 2 km line is longer than the 1.41 km minimum protected length
                form.Get<CheckBox>("chkULU").Checked = true;
                form.SetText("txtULUIdz2", "5");
                Assert.Equal("1.41", form.Get<TextBox>("txtULUlmin").Text);
                Assert.Equal("合格", form.Get<TextBox>("txtULUResult").Text);

                // 三相速断 shows the length its check has just used
                form.Get<CheckBox>("chkThreePhase").Checked = true;
                form.SetText("txtTPIdz2", "5");
                form.Get<NumericUpDown>("udTPK").Value = 1.5m;
                // lmin is read from the form itself, so the assert follows whatever length the
                // last check computed, formatted as #0.##.
                Assert.Equal(string.Format("{0:#0.##}", form.Get<double>("lmin")), form.Get<TextBox>("txtTPlmin").Text);
            });
        }

        /// <summary>
        /// Loads G2, renames it to G1 and expects the edit to be refused, with both rows still
        /// stored under their old numbers.
        /// </summary>
        [Fact]
        public void EditToANumberInUseIsRefused()
        {
            Ui.Run(() =>
            {
                GkForm form = Open();
                Fill(form, "G1");
                form.Press("btnAdd_Click");
                Fill(form, "G2");
                form.Press("btnAdd_Click");
                DataGridView grid = form.Get<DataGridView>("dataGridView");
                // CurrentCell is set as well as passing row 1 in the event arguments, so the
                // handler sees G2 whichever of the two it reads.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                form.Call("dataGridView_CellClick", grid, new DataGridViewCellEventArgs(0, 1));
                form.SetText("txtNo", "G1");
                form.Press("btnEdit_Click");
                Assert.Equal("编号不能重复", form.Get<ErrorProvider>("errorProvider1").GetError(form.Get<TextBox>("txtNo")));
                // ORDER BY rowid keeps insertion order, so G1 followed by G2 shows that nothing
                // was renamed.
                Assert.Equal(new object[] { "G1", "G2" }, TestDb.Query("SELECT 编号 FROM 高压开关计算 ORDER BY rowid").Rows.Cast<DataRow>().Select(r => r[0]));
            });
        }

        /// <summary>
        /// Reactor is changed on the static CshForm.paramData and set back to 0 at the end, so the
        /// setting does not carry into later tests.
        /// </summary>
        [Fact]
        public void BasicSettingsBroadcastReachesTheForm()
        {
            Ui.Run(() =>
            {
                GkForm form = Open();
                ComboBox endTypes = form.Get<ComboBox>("cmbLineEndType");
                Assert.DoesNotContain("电抗器", endTypes.Items.Cast<object>());
                CshForm.paramData.Reactor = 1;
                ((IMessage)form).Broadcast(MessageType.CSHUPDATE);
                Assert.Contains("电抗器", endTypes.Items.Cast<object>());
                CshForm.paramData.Reactor = 0;
            });
        }

        /// <summary>
        /// Seeds one 负荷统计 row in the current work area, then catches the Gk2Form that btnPe_Click
        /// shows, counts its grid rows and closes it.
        /// </summary>
        [Fact]
        public void PeButtonShowsTheWorkAreasLoadStatistics()
        {
            Ui.Run(() =>
            {
                GkForm form = Open();
                TestDb.Query("INSERT INTO 负荷统计 ([Order],[设备名称],[额定容量/kW],[工作区id]) VALUES (1,'采煤机','900',@qy)", GlobalVariables.QUYU_ID);
                // -1 marks that the callback never ran, so if no Gk2Form appears the assert fails.
                int rows = -1;
                // Registered before the press so the callback is in place when the Gk2Form is
                // shown.
                Ui.WhenShown(f => f is Gk2Form, f => { rows = ((Form)f).Controls.OfType<DataGridView>().Single().Rows.Count; f.Close(); });
                form.Press("btnPe_Click");
                Assert.Equal(1, rows);
            });
        }

        [Fact]
        public void ReactorCountsItsPerUnitReactance()
        {
            Ui.Run(() =>
            {
                // Needs Open(true); without the reactor flag in 基本设置, 电抗器 is not offered in
                // cmbLineEndType.
                GkForm form = Open(true);   // 基本设置 default reactor: 6 %, 500 A at 10 kV
                form.Get<ComboBox>("cmbLineEndType").SelectedItem = "电抗器";
                form.Press("btnLineEndType_Click");
                Assert.Equal("3377", form.Get<TextBox>("txtI3max").Text);   // 5500/(1+0.6284)
            });
        }

        /// <summary>
        /// Uses Fill's inputs only. The error terms must be summed as percentages, 0.20 in all, not
        /// as whole numbers.
        /// </summary>
        [Fact]
        public void LongitudinalErrorTermIsAPercent()
        {
            Ui.Run(() =>
            {
                GkForm form = Open();
                Fill(form, "G1");
                Assert.Equal("19.53", form.Get<TextBox>("txtLDIz").Text);   // (10 % + 5 % + 5 %)·I3max·K/Ki
            });
        }

        /// <summary>
        /// The transverse setting typed last, 5, is turned into txtTSIdz. With Ki = 40 this gives
        /// 200, the same product as the 纵差 setting.
        /// </summary>
        [Fact]
        public void TransverseSettingTypedLastIsCalculated()
        {
            Ui.Run(() =>
            {
                GkForm form = Open();
                Fill(form, "G1");
                form.Get<CheckBox>("chkTransverse").Checked = true;
                form.SetText("txtTSIdz2", "5");
                Assert.Equal("200", form.Get<TextBox>("txtTSIdz").Text);
            });
        }

        /// <summary>
        /// Both under-voltage stages are ticked with different action types. The summary must show
        /// 跳闸 for the g stage, just before 低电压：, and 报警 for the d stage after it.
        /// </summary>
        [Fact]
        public void UnderVoltageSummaryShowsItsOwnType()
        {
            Ui.Run(() =>
            {
                GkForm form = Open();
                Fill(form, "G1");
                form.Get<CheckBox>("chkVPUdz2g").Checked = true;
                form.Get<CheckBox>("chkVPUdz2d").Checked = true;
                form.Get<ComboBox>("cmbVPUdz2g").SelectedItem = "跳闸";
                form.Get<ComboBox>("cmbVPUdz2d").SelectedItem = "报警";
                string result = form.Get<TextBox>("txtResult").Text;
                Assert.Contains("s 跳闸；低电压：", result);
                // The substring starts at 低电压：, so a 报警 appearing earlier in the text cannot
                // satisfy this assert.
                Assert.Contains("s 报警；", result.Substring(result.IndexOf("低电压：")));
            });
        }

        /// <summary>
        /// Adds a switch with two line rows, lengths 2 then 3, reloads it and saves an unchanged
        /// edit. Read by rowid, the stored lengths must still be 2 then 3.
        /// </summary>
        [Fact]
        public void EditAfterReloadKeepsTheLineOrder()
        {
            Ui.Run(() =>
            {
                GkForm form = Open();
                Fill(form, "G1");
                // A second press appends another row of the end type Fill selected, and its length
                // is set to 3 below.
                form.Press("btnLineEndType_Click");
                form.Get<Dictionary<Button, List<Control>>>("lstLineCtl").Values.Last()[1].Text = "3";
                form.Press("btnAdd_Click");
                form.Call("dataGridView_CellClick", form.Get<DataGridView>("dataGridView"), new DataGridViewCellEventArgs(0, 0));
                form.Press("btnEdit_Click");
                DataTable lines = TestDb.Query("SELECT 线路长度 FROM 高压开关计算_线路 ORDER BY rowid");
                Assert.Equal(new[] { 2.0, 3.0 }, lines.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0])));
            });
        }
    }
}
