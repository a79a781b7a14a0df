/*
 * Exercises the 熔体, 煤综保 and 照明综保 forms through the main window. Open starts the program, saves
 * 基本设置 and then calls Show, which checks that the menu entry sits under 低压, clicks it and returns
 * the opened form. Tests type into the boxes, press handlers by name and compare the displayed
 * calculations with the rows in the work area's tables. AddLine adds a line row with a length,
 * Broadcast sends a message to every registered receiver, and Rows reads one table for the current
 * work area. Tests that answer a prompt with No set Ui.Confirm back to true themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DBUtility;
using Xunit;

namespace PSDesigner.Tests
{
    /// <summary>煤综保 (MzbForm), 照明综保 (ZmForm) and 熔体 (RtForm).</summary>
    public class ProtectionFuseTests
    {
        /// <summary>
        /// Starts the program, saves the basic settings in the 基本设置 document it opened, then opens a form
        /// through its menu entry.
        /// </summary>
        private static BaseForm Open(string text)
        {
            MainForm main = App.Start();
            main.OpenForm("基本设置").Press("btnSave_Click");
            return Show(main, text);
        }

        private static BaseForm Show(MainForm main, string text)
        {
            // formMenus holds the form entries. Single fails if the text matches no entry or more
            // than one, and the entry must be visible and sit under the 低压 menu.
            ToolStripMenuItem item = main.Get<List<ToolStripMenuItem>>("formMenus").Single(x => x.Text == text);
            Assert.True(item.Available);
            Assert.Equal("低压", item.OwnerItem.Text);
            // After the menu click, OpenForm with the same text is asked for the form, and its
            // caption must equal the menu text.
            item.PerformClick();
            BaseForm form = (BaseForm)main.OpenForm(text);
            Assert.Equal(text, form.Text);
            // Pumping after showing the form lets queued UI work run before the test reads its
            // controls.
            Ui.Pump();
            return form;
        }

        private static string Text(Form f, string control) => f.Get<Control>(control).Text;

        private static DataTable Rows(string table) => TestDb.Query("select * from " + table + " where 工作区id=@id", GlobalVariables.QUYU_ID);

        private static void Broadcast(MessageType msg)
        {
            // Iterating over a copy keeps receivers that register or unregister during handling
            // from breaking the loop.
            foreach (IMessage m in MainForm.Broadcast.ToList()) m.Broadcast(msg);
        }

        /// <summary>Adds a line row with the form's + button and fills its length.</summary>
        private static void AddLine(Form f, string handler, string list, string length)
        {
            f.Press(handler);
            // The last pair is the row just added, and its one NumericTextBox is the length.
            // Single fails if the row holds no such box, or several.
            var rows = f.Get<List<KeyValuePair<Control, List<Control>>>>(list);
            rows.Last().Value.OfType<NumericTextBox>().Single().Text = length;
        }

        /// <summary>
        /// Sets a 100 kW total over a 30 kW largest load and a 160 A setting, the inputs behind the
        /// worked figures in the tests.
        /// </summary>
        private static void FillFuse(Form f, string no)
        {
            f.SetText("txtNo", no);
            f.SetText("txtPes", "100");
            f.SetText("txtPed", "30");
            f.SetText("txtIdz2", "160");
        }

        [Fact]
        public void FuseCheckIsAddedListedLoadedEditedAndDeleted()
        {
            Ui.Run(() =>
            {
                BaseForm f = Open("熔体");
                FillFuse(f, "R1");
                AddLine(f, "btnAddLV_Click", "lstLVLineCtl", "0.2");
                Assert.Equal("0.66", Text(f, "txtUe"));
                Assert.Equal("81.2289", Text(f, "txtIc"));   // 0.65·100/(√3·0.66·0.7)
                Assert.Equal("185.2461", Text(f, "txtIqd")); // 30/(√3·0.66·0.85)·6
                Assert.Equal("153.27", Text(f, "txtIz"));    // Iqd/1.8 + Ic − Ie
                // 199 A is the smallest two-phase current at the end of the 0.2 km line.
                Assert.Equal("199", Text(f, "txtI2min"));
                Assert.Equal("1.24", Text(f, "txtKm"));      // 199/160 < 7
                Assert.Equal("不合格", Text(f, "txtResult"));
                f.Press("btnAdd_Click");
                Assert.Empty(Ui.Messages);
                DataRow row = Rows("校验_熔体").Rows.Cast<DataRow>().Single();
                Assert.Equal("R1", row["编号"]);
                Assert.Equal(160.0, Convert.ToDouble(row["整定值"]));
                Assert.Equal("不合格", row["灵敏度校验结果"]);
                DataRow line = Rows("校验_熔体_线路").Rows.Cast<DataRow>().Single();
                // The line row is stored with 类型 1 and its 0.2 km length.
                Assert.Equal(1L, Convert.ToInt64(line["类型"]));
                Assert.Equal(0.2, Convert.ToDouble(line["线路长度"]));
                Assert.Single(Rows("校验_熔体_其他").Rows);
                DataGridView grid = f.Get<DataGridView>("dataGridView");
                Assert.Equal("R1", grid.Rows.Cast<DataGridViewRow>().Single().Cells["dvNo"].Value);

                f.Press("btnClear_Click");
                Assert.Equal("", Text(f, "txtNo"));
                Assert.Empty(f.Get<List<KeyValuePair<Control, List<Control>>>>("lstLVLineCtl"));
                // Called with null arguments, the handler loads the grid's current row, R1, back
                // into the form, including its one line row.
                f.Call("dataGridView_CellClick", null, null);
                Assert.Equal("R1", Text(f, "txtNo"));
                Assert.Equal("160", Text(f, "txtIdz2"));
                Assert.Single(f.Get<List<KeyValuePair<Control, List<Control>>>>("lstLVLineCtl"));

                // Lowering the setting to 25 A changes the verdict. The edit then rewrites the
                // record without duplicating its line.
                f.SetText("txtIdz2", "25");
                Assert.Equal("合格", Text(f, "txtResult"));   // 199/25 ≥ 7
                f.Press("btnEdit_Click");
                row = Rows("校验_熔体").Rows.Cast<DataRow>().Single();
                Assert.Equal(25.0, Convert.ToDouble(row["整定值"]));
                Assert.Equal("合格", row["灵敏度校验结果"]);
                Assert.Single(Rows("校验_熔体_线路").Rows);

                // Confirm false answers the delete prompt No, so the row stays. With Yes, the
                // record and its lines are removed and the grid empties.
                Ui.Confirm = false;
                f.Press("btnDel_Click");
                Assert.Single(Rows("校验_熔体").Rows);
                Ui.Confirm = true;
                f.Press("btnDel_Click");
                Assert.Empty(Rows("校验_熔体").Rows);
                Assert.Empty(Rows("校验_熔体_线路").Rows);
                Assert.Equal(0, grid.Rows.Count);
                // Quitting closes the form and disposes it.
                f.Press("btnQuit_Click");
                Assert.True(f.IsDisposed);
            });
        }

        [Fact]
        public void FuseInputChecksWriteNothing()
        {
            Ui.Run(() =>
            {
                BaseForm f = Open("熔体");
                ErrorProvider errors = f.Get<ErrorProvider>("errorProvider1");
                // Refused types the four boxes, presses add with the button focused and checks
                // that the row count did not change. It returns the first non-empty error,
                // checking the boxes in the order txtNo, txtPes, txtPed, txtIdz2, or null if none
                // is set.
                string Refused(string no, string pes, string ped, string idz2)
                {
                    f.SetText("txtNo", no);
                    f.SetText("txtPes", pes);
                    f.SetText("txtPed", ped);
                    f.SetText("txtIdz2", idz2);
                    int before = Rows("校验_熔体").Rows.Count;
                    f.Get<Control>("btnAdd").Focus(); // as a click does, so the boxes' Validating runs first
                    f.Press("btnAdd_Click");
                    Assert.Equal(before, Rows("校验_熔体").Rows.Count);
                    return new[] { "txtNo", "txtPes", "txtPed", "txtIdz2" }.Select(c => errors.GetError(f.Get<Control>(c))).FirstOrDefault(s => s != "");
                }
                Assert.Equal("编号不能为空", Refused("", "100", "30", "160"));
                Assert.Equal("负荷总功率不能为空", Refused("R1", "", "30", "160"));
                // A 20 kW total under a 30 kW largest load is refused, with the message on txtPes.
                Assert.Equal("负荷总功率应>=最大负荷功率", Refused("R1", "20", "30", "160"));
                Assert.Equal("整定值不能为空", Refused("R1", "100", "30", ""));
                // A setting of 0 is refused with its own message, separate from an empty setting.
                Assert.Equal("整定值不能为0", Refused("R1", "100", "30", "0"));
                FillFuse(f, "R1");
                f.Press("btnAdd_Click");
                // Once R1 is stored, the same 编号 is refused.
                Assert.Equal("编号不能重复", Refused("R1", "100", "30", "160"));
                // With versionFlag "1", a second record under a new 编号 is refused by a message
                // box, leaving the single R1 row.
                GlobalVariables.versionFlag = "1";
                f.SetText("txtNo", "R2");
                f.Press("btnAdd_Click");
                Assert.Equal(new[] { "当前为试用版，只允许添加一条数据，请联系厂家购买正式版。" }, Ui.Messages);
                Assert.Single(Rows("校验_熔体").Rows);
            });
        }

        [Fact]
        public void FixedFuseTypeGivesTheSettingAndTheBreakingCapacityCheck()
        {
            Ui.Run(() =>
            {
                BaseForm f = Open("熔体");
                FillFuse(f, "R1");
                // Choosing a fixed fuse type selects category RL1 and type RL1-15/6. It copies the
                // fuse's 15 A into txtIdz2 and makes the box read-only.
                f.Get<CheckBox>("chkRTType").Checked = true;
                Assert.Equal("RL1", Text(f, "cmbRTCategory"));
                Assert.Equal("RL1-15/6", Text(f, "cmbRTType"));
                Assert.Equal("15", Text(f, "txtIdz2"));        // the fuse's ie
                Assert.True(f.Get<TextBox>("txtIdz2").ReadOnly);
                Assert.Equal("8065", Text(f, "txtI2min"));    // no low-voltage line: at the transformer
                Assert.Equal("537.67", Text(f, "txtKm"));      // 8065/15
                Assert.True(f.Get<CheckBox>("chkCheck").Enabled);
                // The breaking check compares the fuse's 6 kA, that is 6000 A, with the largest
                // three-phase current at the protection point.
                f.Get<CheckBox>("chkCheck").Checked = true;
                Assert.Equal("6", Text(f, "txtIf"));           // the fuse's if, in kA
                double i3 = double.Parse(Text(f, "txtI3amax"));
                Assert.Equal(6000 >= i3 ? "合格" : "不合格", Text(f, "txtRTResult"));
                // Switching the category to RT0 picks RT0-100/60, which gives a 100 A setting and
                // 60 kA of breaking capacity, so the check passes.
                f.Get<ComboBox>("cmbRTCategory").SelectedIndex = f.Get<ComboBox>("cmbRTCategory").FindStringExact("RT0");
                Assert.Equal("RT0-100/60", Text(f, "cmbRTType"));
                Assert.Equal("100", Text(f, "txtIdz2"));
                Assert.Equal("合格", Text(f, "txtRTResult"));  // 60 kA
                f.Press("btnAdd_Click");
                DataRow row = Rows("校验_熔体").Rows.Cast<DataRow>().Single();
                Assert.Equal("RT0-100/60", row["熔体型号"]);
                Assert.Equal(1L, Convert.ToInt64(row["校验分断能力"]));
                // The stored row records the type, that the breaking check is on, and the same
                // three-phase current to whole amperes.
                Assert.Equal(i3, Convert.ToDouble(row["保护安装处最大三相短路电流"]), 0);
            });
        }

        [Fact]
        public void CatalogueBroadcastsRefreshThePickLists()
        {
            Ui.Run(() =>
            {
                BaseForm rt = Open("熔体");
                BaseForm mzb = Show(Program.mainForm, "煤综保");
                BaseForm zm = Show(Program.mainForm, "照明综保");
                // The catalogue rows are inserted straight into the database, so no form sees them
                // until the broadcasts.
                SQLiteHelper.ExecuteScalarDirect("insert into 高低压开关 values ('NEW-1','NEWKG',0.66,100,0,0,0,0,0,0,0)");
                SQLiteHelper.ExecuteScalarDirect("insert into 综保 values ('NZ-1','NEWZB',0.66,2.5,'煤电钻综保',0)");
                SQLiteHelper.ExecuteScalarDirect("insert into 综保 values ('NZ-2','NEWZM',0.66,4,'照明综保',0)");
                Assert.Equal(-1, rt.Get<ComboBox>("cmbCategory").FindStringExact("NEWKG"));
                Broadcast(MessageType.KGDATAUPDATE);
                // After KGDATAUPDATE and ZBDATAUPDATE, each list holds its new entry. The 综保 rows
                // are split by their 煤电钻综保 or 照明综保 column, so NEWZM stays out of the 煤综保 list.
                Broadcast(MessageType.ZBDATAUPDATE);
                Assert.NotEqual(-1, rt.Get<ComboBox>("cmbCategory").FindStringExact("NEWKG"));
                Assert.NotEqual(-1, mzb.Get<ComboBox>("cmbCategory").FindStringExact("NEWZB"));
                Assert.NotEqual(-1, zm.Get<ComboBox>("cmbCategory").FindStringExact("NEWZM"));
                Assert.Equal(-1, mzb.Get<ComboBox>("cmbCategory").FindStringExact("NEWZM"));
            });
        }

        [Theory]
        [InlineData("煤综保", "校验_煤综保")]
        [InlineData("照明综保", "校验_照明综保")]
        public void IntegratedProtectionIsAddedWithItsLinesLoadedEditedAndDeleted(string text, string table)
        {
            Ui.Run(() =>
            {
                BaseForm f = Open(text);
                f.SetText("txtNo", "Z1");
                f.SetText("txtPes", "3");
                // 煤综保 takes a largest-load power, while 照明综保 has its primary fuse box checked
                // instead.
                if (text == "煤综保")
                {
                    f.SetText("txtPed", "1.2");
                }
                else
                {
                    f.Get<CheckBox>("cbRT").Checked = true;
                }
                f.SetText("txtIdz2", "40");
                f.SetText("txtRT2Idz2", "40");
                // One line is added before the unit and one after, stored with 类型 0 and 1.
                AddLine(f, "btnAddPrev_Click", "lstPrevLineCtl", "0.5");
                AddLine(f, "btnAddNext_Click", "lstNextLineCtl", "0.1");
                // The displayed I2min is kept for comparison with the stored value and with the
                // value shown after reloading.
                string i2min = Text(f, "txtI2min");
                f.Press("btnAdd_Click");
                Assert.Empty(Ui.Messages);
                DataRow row = Rows(table).Rows.Cast<DataRow>().Single();
                Assert.Equal(40.0, Convert.ToDouble(row["一次侧熔体整定值"]));
                Assert.Equal(double.Parse(i2min), Convert.ToDouble(row["二次侧末端最小两相短路电流"]));
                Assert.Equal(new[] { "0:0.5", "1:0.1" }, Rows(table + "_线路").Rows.Cast<DataRow>().Select(r => r["类型"] + ":" + r["线路长度"]));
                Assert.Single(Rows(table + "_其他").Rows);
                Assert.Equal(1, f.Get<DataGridView>("dataGridView").Rows.Count);

                // Clearing empties the line lists. The grid click restores both of them, with the
                // 0.1 km length on the after side.
                f.Press("btnClear_Click");
                Assert.Empty(f.Get<List<KeyValuePair<Control, List<Control>>>>("lstNextLineCtl"));
                f.Call("dataGridView_CellClick", null, null);
                Assert.Equal("Z1", Text(f, "txtNo"));
                Assert.Single(f.Get<List<KeyValuePair<Control, List<Control>>>>("lstPrevLineCtl"));
                Assert.Equal("0.1", f.Get<List<KeyValuePair<Control, List<Control>>>>("lstNextLineCtl").Single().Value.OfType<NumericTextBox>().Single().Text);
                Assert.Equal(i2min, Text(f, "txtI2min"));

                // Editing the primary setting keeps exactly the two line rows rather than adding
                // to them.
                f.SetText("txtIdz2", "20");
                f.Press("btnEdit_Click");
                Assert.Equal(20.0, Convert.ToDouble(Rows(table).Rows[0]["一次侧熔体整定值"]));
                Assert.Equal(2, Rows(table + "_线路").Rows.Count);

                // Confirm is true at this point, so the delete is answered Yes and removes the
                // record and its lines.
                f.Press("btnDel_Click");
                Assert.Empty(Rows(table).Rows);
                Assert.Empty(Rows(table + "_线路").Rows);
            });
        }

        [Fact]
        public void IntegratedProtectionInputChecksWriteNothing()
        {
            Ui.Run(() =>
            {
                BaseForm mzb = Open("煤综保");
                mzb.SetText("txtNo", "Z1");
                // A 1 kW total under a 1.2 kW largest load is refused, and nothing is stored.
                mzb.SetText("txtPes", "1");
                mzb.SetText("txtPed", "1.2");
                mzb.Press("btnAdd_Click");
                Assert.Equal("负荷总功率应>=最大负荷功率", mzb.Get<ErrorProvider>("errorProvider1").GetError(mzb.Get<Control>("txtPes")));
                Assert.Empty(Rows("校验_煤综保").Rows);

                BaseForm zm = Show(Program.mainForm, "照明综保");
                zm.SetText("txtNo", "Z1");
                zm.SetText("txtPes", "3");
                // With all four fuse and switch boxes unchecked there is nothing to set, and the
                // refusal is shown on cbRT. Checking cbRT with an empty setting is then refused on
                // txtIdz2.
                foreach (string c in new[] { "cbRT", "chkZD2", "cbKG", "chkKG2" }) zm.Get<CheckBox>(c).Checked = false;
                zm.Press("btnAdd_Click");
                Assert.Equal("请至少选择一侧熔体或者一侧开关进行整定", zm.Get<ErrorProvider>("errorProvider1").GetError(zm.Get<Control>("cbRT")));
                zm.Get<CheckBox>("cbRT").Checked = true;
                zm.SetText("txtIdz2", "");
                zm.Press("btnAdd_Click");
                Assert.Equal("一次侧熔体整定值不能为空", zm.Get<ErrorProvider>("errorProvider1").GetError(zm.Get<Control>("txtIdz2")));
                Assert.Empty(Rows("校验_照明综保").Rows);
            });
        }
        /// <summary>A primary fuse or switch setting of 0.0 (not caught as "0") leaves its 灵敏度 unset: 添加 and 修改 store it.</summary>
        [Fact]
        public void LightingUnitSavesWithThePrimaryFuseAndSwitchSensitivityUnset()
        {
            Ui.Run(() =>
            {
                BaseForm zm = Open("照明综保");
                zm.SetText("txtNo", "Z1");
                zm.SetText("txtPes", "3");
                zm.Get<CheckBox>("cbRT").Checked = true;
                // Both primary settings are 0.0, so both sensitivity boxes stay empty. Adding
                // shows no message and stores the zeros alongside the 40 A secondary setting.
                zm.SetText("txtIdz2", "0.0");
                zm.SetText("txtRT2Idz2", "40");
                zm.Get<CheckBox>("cbKG").Checked = true;
                zm.SetText("txtIdz2KG", "0.0");
                Assert.Equal("", Text(zm, "txtKm"));
                Assert.Equal("", Text(zm, "txtKmKG"));
                zm.Press("btnAdd_Click");
                Assert.Empty(Ui.Messages);
                DataRow row = Rows("校验_照明综保").Rows.Cast<DataRow>().Single();
                Assert.Equal(0.0, Convert.ToDouble(row["一次侧熔体整定值"]));
                Assert.Equal(40.0, Convert.ToDouble(row["二次侧熔体整定值"]));
                Assert.Equal(0.0, Convert.ToDouble(row["一次侧开关整定值"]));
                // After reloading, the edit shows only its own confirmation and stores the new 50
                // A secondary setting.
                zm.Call("dataGridView_CellClick", null, null);
                zm.SetText("txtIdz2", "0.0");
                zm.SetText("txtIdz2KG", "0.0");
                zm.SetText("txtRT2Idz2", "50");
                zm.Press("btnEdit_Click");
                Assert.Equal(new[] { "确定要修改当前照明综保吗？" }, Ui.Messages);
                Assert.Equal(50.0, Convert.ToDouble(Rows("校验_照明综保").Rows[0]["二次侧熔体整定值"]));
            });
        }

        /// <summary>
        /// A record loaded after one with a fixed fuse type and 校验分断能力 keeps its settings and its own
        /// 校验分断能力: 修改 without changes stores the same row.
        /// </summary>
        [Theory]
        [InlineData("熔体", "校验_熔体")]
        [InlineData("煤综保", "校验_煤综保")]
        [InlineData("照明综保", "校验_照明综保")]
        public void ReloadAfterAFixedFuseTypeKeepsTheStoredRecord(string text, string table)
        {
            Ui.Run(() =>
            {
                BaseForm f = Open(text);
                // Stored picks row A by 编号 from all of the work area's rows.
                object[] Stored() => Rows(table).Select("编号='A'").Single().ItemArray;
                f.SetText("txtNo", "A");
                f.SetText("txtPes", "3");
                if (text == "照明综保") f.Get<CheckBox>("cbRT").Checked = true; else f.SetText("txtPed", "1.2");
                f.SetText("txtIdz2", "6");
                if (text != "熔体") f.SetText("txtRT2Idz2", "15");
                f.Press("btnAdd_Click");
                object[] stored = Stored();
                // Record B is added with a fixed fuse type and the breaking check on, plus the
                // secondary fixed type for 煤综保. Those states are therefore still on the form when
                // A is loaded.
                f.SetText("txtNo", "B");
                f.Get<CheckBox>("chkRTType").Checked = true;
                f.Get<CheckBox>("chkCheck").Checked = true;
                if (text == "煤综保") f.Get<CheckBox>("chkRT2Type").Checked = true;
                f.Press("btnAdd_Click");
                DataGridView grid = f.Get<DataGridView>("dataGridView");
                // The grid's current cell is moved to A's row, so the click handler loads A rather
                // than B.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["dvNo"].Value.Equals("A")).Cells[0];
                f.Call("dataGridView_CellClick", null, null);
                // A's typed 6 A comes back instead of a fixed-type value, and editing stores A's
                // row unchanged.
                Assert.Equal("6", Text(f, "txtIdz2"));
                f.Press("btnEdit_Click");
                Assert.Equal(stored, Stored());
            });
        }

        /// <summary>
        /// With no fuse catalogued for the voltage, a fixed fuse type gives the setting 0 and the breaking
        /// check 未设置, instead of keeping the values from before.
        /// </summary>
        [Theory]
        [InlineData("熔体")]
        [InlineData("煤综保")]
        [InlineData("照明综保")]
        public void FixedFuseTypeWithNoFuseListedGivesZeroAndUnset(string text)
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start();
                main.OpenForm("基本设置").Press("btnSave_Click");
                // state=1 on every fuse row leaves nothing in the fixed-type lists.
                SQLiteHelper.ExecuteScalarDirect("update 熔体 set state=1");
                BaseForm f = Show(main, text);
                f.SetText("txtPes", "3");
                if (text == "照明综保") f.Get<CheckBox>("cbRT").Checked = true; else f.SetText("txtPed", "1.2");
                f.SetText("txtIdz2", "6");
                f.Get<CheckBox>("chkRTType").Checked = true;
                f.Get<CheckBox>("chkCheck").Checked = true;
                // The earlier 6 A is replaced by 0, and the breaking capacity shows 未设置.
                Assert.Equal("0", Text(f, "txtIdz2"));
                Assert.Equal("未设置", Text(f, "txtIf"));
            });
        }

        /// <summary>A 综保 type selection cleared (as while its list is reloaded) leaves the unit as it was.</summary>
        [Theory]
        [InlineData("煤综保")]
        [InlineData("照明综保")]
        public void ClearedUnitTypeKeepsTheUnit(string text)
        {
            Ui.Run(() =>
            {
                BaseForm f = Open(text);
                string i2min = Text(f, "txtI2min");
                // SelectedIndex -1 leaves the type box with no selection, and I2min must stay as
                // it was.
                f.Get<ComboBox>("cmbType").SelectedIndex = -1;
                Assert.Equal(i2min, Text(f, "txtI2min"));
            });
        }

        /// <summary>
        /// 修改 with a new 编号 moves the lines there; the stored report values still hold their working
        /// (resistance r0×km, reactance x0×km of the first cable listed, MZ-3×2.5).
        /// </summary>
        [Theory]
        [InlineData("熔体", "校验_熔体", "低压")]
        [InlineData("煤综保", "校验_煤综保", "上级")]
        [InlineData("照明综保", "校验_照明综保", "上级")]
        public void RenamedRecordKeepsItsLineWorking(string text, string table, string side)
        {
            Ui.Run(() =>
            {
                BaseForm f = Open(text);
                f.SetText("txtNo", "A");
                f.SetText("txtPes", "3");
                if (text == "照明综保") f.Get<CheckBox>("cbRT").Checked = true; else f.SetText("txtPed", "1.2");
                f.SetText("txtIdz2", "6");
                // The 熔体 form has a single line list. The two units need a secondary fuse setting
                // and take the line on their upstream side.
                if (text == "熔体") AddLine(f, "btnAddLV_Click", "lstLVLineCtl", "0.5");
                else
                {
                    f.SetText("txtRT2Idz2", "15");
                    AddLine(f, "btnAddPrev_Click", "lstPrevLineCtl", "0.5");
                }
                f.Press("btnAdd_Click");
                // Renaming A to B through an edit moves the 其他 row along with the record.
                f.SetText("txtNo", "B");
                f.Press("btnEdit_Click");
                DataRow other = Rows(table + "_其他").Rows.Cast<DataRow>().Single();
                Assert.Equal("B", other["编号"]);
                // side picks the column prefix: 低压 for 熔体 and 上级 for the units. The 0.5 km line
                // appears as the multiplier in both workings.
                Assert.Equal("8.64×0.5", other[side + "电阻计算过程"]);
                Assert.Equal("0.104×0.5", other[side + "电抗计算过程"]);
            });
        }
    }
}
