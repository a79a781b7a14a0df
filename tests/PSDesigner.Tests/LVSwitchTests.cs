/*
 * Drives the 低压开关, 相敏保护 and 低压短路校验 forms end to end. Each test opens a form in its own work area,
 * types into the boxes and calls the button handlers by name. It then checks both the figures
 * shown on the form and the rows written to the work area's tables. Rows reads those tables
 * filtered to the current work area and, when a number is given, to one 编号, so each assertion sees
 * only what the test itself produced. Line gives the test the controls of one line row, and Report
 * presses a report button and returns the text of the document it wrote. Tests that answer a
 * prompt with No set Ui.Confirm back to true themselves.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace PSDesigner.Tests
{
    /// <summary>低压开关 (DkForm), 相敏保护 (XmForm), 低压短路校验 (DkdlForm).</summary>
    public class LVSwitchTests
    {
        // Opens a form through its menu entry in a new work area. The display is not pumped: the
        // tests go through the controls, the handlers and the database.
        private static void With(string text, Action<BaseForm> test)
        {
            Ui.Run(() => test((BaseForm)App.Start().OpenForm(text)));
        }

        private static DataTable Rows(string table, string no = null)
        {
            // Table names are joined into the text, but the work area id and the number go in as
            // the @id and @no parameters. With no number, every row of the work area comes back,
            // which is how the tests check that a table is empty after a delete.
            return TestDb.Query("select * from " + table + " where 工作区id=@id" + (no == null ? "" : " and 编号=@no"), GlobalVariables.QUYU_ID, no);
        }

        // The controls of a line row added with + (0 combo, 1 length, 3 parallel).
        private static System.Collections.Generic.List<Control> Line(BaseForm f, string list, int i)
        {
            // The named field holds one pair for each row added with +, in the order added. Index
            // i picks the row, and Value is that row's list of controls.
            return f.Get<System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<Control, System.Collections.Generic.List<Control>>>>(list)[i].Value;
        }

        /// <summary>
        /// Presses a report button and returns the report's text, one line a paragraph, as ReportTests
        /// reads it (its templates, no program to open the document, the folder prompt answered No).
        /// </summary>
        internal static string Report(Form form, string handler, string file)
        {
            // Running ReportTests' static constructor first gives this class the same setup
            // ReportTests uses, whichever test class xUnit runs first.
            RuntimeHelpers.RunClassConstructor(typeof(ReportTests).TypeHandle);
            string path = Path.Combine(Application.StartupPath, "Word", GlobalVariables.QUYU_ID.ToString(), file + ".docx");
            // Deleting any earlier file makes sure the document read below is the one this press
            // wrote.
            File.Delete(path);
            // PATH is saved so the finally block can restore it even when the handler throws.
            string pathVar = Environment.GetEnvironmentVariable("PATH");
            Ui.Confirm = false;
            try
            {
                // With PATH empty, no program is found to open the finished document. Confirm
                // false answers the folder prompt No, so the press leaves no window open.
                Environment.SetEnvironmentVariable("PATH", "");
                form.Press(handler);
                // Pumping after the press lets queued UI work run before the file is opened.
                Ui.Pump();
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", pathVar);
                Ui.Confirm = true;
            }
            // A .docx is a zip archive, and its body is the word/document.xml entry.
            using (ZipArchive zip = ZipFile.OpenRead(path))
            using (StreamReader reader = new StreamReader(zip.GetEntry("word/document.xml").Open()))
            {
                XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
                // Each w:p paragraph becomes one line by joining its w:t runs, so text split
                // across runs reads whole. For example, a title paragraph followed by a paragraph
                // 编号：S2 gives the title, then a newline, then 编号：S2.
                return string.Join("\n", XDocument.Load(reader).Descendants(w + "p").Select(p => string.Concat(p.Descendants(w + "t").Select(t => t.Value))));
            }
        }

        /// <summary>
        /// Fills the boxes a 低压开关 record needs: a 100 kW total over a 50 kW largest load, a 90 A
        /// overload setting and a 400 A short-circuit setting. The figures asserted below are
        /// computed from these values.
        /// </summary>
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
            With("低压开关", f =>
            {
                // The type list starts on KBZ-200/660, so a record made without a selection uses
                // that type.
                Assert.Equal("KBZ-200/660", f.Get<ComboBox>("cmbType").Text);
                FillDk(f, "K1");
                f.Press("btnAddLV_Click");
                ComboBox cable = (ComboBox)Line(f, "lstLVLineCtl", 0)[0];
                // The cable is picked by its exact text, so the test doesn't depend on where it
                // sits in the list.
                cable.SelectedIndex = cable.FindStringExact("MYP-3×95");
                Line(f, "lstLVLineCtl", 0)[1].Text = "0.3";
                // 81.2289 A is the load current the 熔体 tests also get from 100 kW. 合格 shows the
                // 400 A short-circuit setting still passes with the 0.3 km line.
                Assert.Equal("81.2289", f.Get<TextBox>("txtOVIc").Text);
                Assert.Equal("合格", f.Get<TextBox>("txtSResult").Text);
                f.Press("btnAdd_Click");

                // Adding writes the record, its line row and its 其他 row under the same 编号. It then
                // lists the record in the grid and shows its number as the selected one.
                DataRow row = Rows("校验_低压开关", "K1").Rows[0];
                Assert.Equal("KBZ", row["高低压开关系列"]);
                // 整定结论 joins both settings with the verdict into one string.
                Assert.Equal("过载90A；短路400A，合格", row["整定结论"]);
                Assert.Equal(f.Get<TextBox>("txtI2min").Text, row["保护范围末端最小两相短路电流"].ToString());
                Assert.Single(Rows("校验_低压开关_线路", "K1").Select("类型=1 and 线路长度=0.3"));
                Assert.Equal(f.Get<TextBox>("txtI2min").Text, Rows("校验_低压开关_其他", "K1").Rows[0]["I2min"]);
                Assert.Single(f.Get<DataGridView>("dataGridView").Rows.Cast<DataGridViewRow>());
                Assert.Equal("K1", f.Get<Label>("lblSelectCode").Text);

                // Clearing empties the boxes and removes the line rows. The grid click below then
                // restores everything from the stored record, the line included.
                f.Press("btnClear_Click");
                Assert.Equal("", f.Get<TextBox>("txtNo").Text);
                Assert.Empty(f.Get<System.Collections.IList>("lstLVLineCtl"));
                // The handler is called with null sender and arguments and loads the grid's
                // current row, here K1.
                f.Call("dataGridView_CellClick", null, null);
                Assert.Equal("K1", f.Get<TextBox>("txtNo").Text);
                Assert.Equal("100", f.Get<ComboBox>("txtPes").Text);
                Assert.Equal("0.3", Line(f, "lstLVLineCtl", 0)[1].Text);

                // Changing 编号 and then editing renames the record. K1 disappears, and K2 carries
                // the new 120 kW along with the moved line row and 其他 row.
                f.SetText("txtNo", "K2");
                f.SetText("txtPes", "120");
                f.Press("btnEdit_Click");
                Assert.Empty(Rows("校验_低压开关", "K1").Rows);
                Assert.Equal(120.0, Rows("校验_低压开关", "K2").Rows[0]["负荷总功率"]);
                Assert.Single(Rows("校验_低压开关_线路", "K2").Rows.Cast<DataRow>());
                Assert.Equal("K2", Rows("校验_低压开关_其他").Rows.Cast<DataRow>().Single()["编号"]);

                // With Confirm false, the delete prompt is answered No and the record stays. The
                // second press is answered Yes and removes the record, its lines and the grid row.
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

        [Fact]
        public void SwitchInputChecksShowTheirMessagesAndWriteNothing()
        {
            With("低压开关", f =>
            {
                // The error helper reads the ErrorProvider message set on a named control, which
                // is where refused input is reported.
                ErrorProvider err = f.Get<ErrorProvider>("errorProvider1");
                Func<string, string> error = name => err.GetError(f.Get<Control>(name));
                FillDk(f, "");
                // Each refused press sets one message. The table stays empty until the first valid
                // add below.
                f.Press("btnAdd_Click");
                Assert.Equal("编号不能为空", error("txtNo"));
                FillDk(f, "K1");
                // A 150 kW largest load against a 100 kW total is refused, and the message is set
                // on txtPes.
                f.SetText("txtPed", "150");
                f.Press("btnAdd_Click");
                Assert.Equal("负荷总功率应>=最大负荷功率", error("txtPes"));
                FillDk(f, "K1");
                f.SetText("txtOVIdz2", "0");
                f.Press("btnAdd_Click");
                Assert.Equal("过载整定值不能为0", error("txtOVIdz2"));
                Assert.Empty(Rows("校验_低压开关").Rows);

                // The first K1 is stored, and adding the same 编号 again is refused.
                FillDk(f, "K1");
                f.Press("btnAdd_Click");
                FillDk(f, "K1");
                f.Press("btnAdd_Click");
                Assert.Equal("编号不能重复", error("txtNo"));
                FillDk(f, "K2");
                f.Press("btnAdd_Click");
                // Renaming K2 to the existing K1 is refused, leaving exactly K1 and K2 in the
                // table.
                f.SetText("txtNo", "K1");
                f.Press("btnEdit_Click");
                Assert.Equal("修改后的编号已经存在，不允许修改", error("txtNo"));
                Assert.Equal(new[] { "K1", "K2" }, Rows("校验_低压开关").Rows.Cast<DataRow>().Select(r => (string)r["编号"]).OrderBy(x => x));
                // No message box was shown: every refusal went through the error provider only.
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void SwitchCalculationFollowsTransformerLoadsAndSettings()
        {
            With("低压开关", f =>
            {
                // KBSGZY-500/6/0.69 alone, Sxmin 100 MVA: |Z| = 0.04278 Ω, I2min = 690 / 2|Z|.
                Assert.Equal("8065", f.Get<TextBox>("txtI2min").Text);
                FillDk(f, "K1");
                ComboBox kx = f.Get<ComboBox>("cmbKx");
                NumericUpDown udKx = f.Get<NumericUpDown>("udKx");
                // The coefficient list drives udKx: index 1 gives 0.7 and index 2 gives 0.643.
                kx.SelectedIndex = 1;
                Assert.Equal(0.7m, udKx.Value);
                kx.SelectedIndex = 2;
                Assert.Equal(0.643m, udKx.Value);
                // 20.16 is 8065 / 400, the short-circuit sensitivity with no line. A 6000 A
                // setting gives 8065 / 6000 ≈ 1.34 and fails.
                Assert.Equal("20.16", f.Get<TextBox>("txtSKm").Text);
                Assert.Equal("合格", f.Get<TextBox>("txtSResult").Text);
                f.SetText("txtSIdz2", "6000");
                Assert.Equal("不合格", f.Get<TextBox>("txtSResult").Text);

                // Checking chkSOVLoad replaces the setting with 720 A, so the sensitivity becomes
                // 8065 / 720 = 11.2. Unchecking brings back the 6000 typed before.
                f.Get<CheckBox>("chkSOVLoad").Checked = true;
                Assert.Equal("720", f.Get<Control>("txtSIdz2").Text);
                Assert.Equal("11.2", f.Get<TextBox>("txtSKm").Text);
                f.Get<CheckBox>("chkSOVLoad").Checked = false;
                Assert.Equal("6000", f.Get<Control>("txtSIdz2").Text);

                // When the total load equals the 50 kW largest load, the coefficient list is
                // disabled and udKx is fixed at 1. The power factor then takes the largest load's
                // value.
                f.SetText("txtPes", "50");
                Assert.False(kx.Enabled);
                Assert.Equal(1m, udKx.Value);
                Assert.Equal(f.Get<NumericUpDown>("udcosfd").Value, f.Get<NumericUpDown>("udcosf").Value);

                // A line row lowers the fault current at the end of the protected range.
                f.Press("btnAddLV_Click");
                // A 0.3 km line of the preselected cable brings I2min down from 8065 to 133.
                Line(f, "lstLVLineCtl", 0)[1].Text = "0.3";
                Assert.Equal("133", f.Get<TextBox>("txtI2min").Text);
                ((CheckBox)Line(f, "lstLVLineCtl", 0)[3]).Checked = true;
                Assert.True(int.Parse(f.Get<TextBox>("txtI2min").Text) > 250);
            });
        }

        [Fact]
        public void SwitchFormFollowsBroadcastsAndCheckedTransformers()
        {
            With("低压开关", f =>
            {
                // A checked 1.14 kV transformer B1 and a KBZ-630/1140 switch are inserted straight
                // into the database, so the form only learns of them through the broadcasts below.
                TestDb.Query("insert into 校验_变压器 (编号,工作区id,系列,型号,低压工作电压) values ('B1',@id,'KBSGZY','KBSGZY-630/6/1.2',1.14)", GlobalVariables.QUYU_ID);
                TestDb.Query("insert into 高低压开关 values ('KBZ-630/1140','KBZ',1.14,630,9,17.8,22.5,9,1,9,0)");
                // The receiver list is copied before the loop, so a receiver that changes
                // MainForm.Broadcast while handling a message can't disturb the iteration.
                foreach (IMessage m in MainForm.Broadcast.ToList()) m.Broadcast(MessageType.BYQUPDATE);
                Assert.Equal("B1", f.Get<ComboBox>("cmbByqNo").Text);
                // Choosing rdoOK ties the form to the checked transformer. The form takes its type
                // and its 1.14 kV, and offers only the three 1140 V switch types.
                f.Get<RadioButton>("rdoOK").Checked = true;
                Assert.Equal("KBSGZY-630/6/1.2", f.Get<ComboBox>("cmbByqType").Text);
                ComboBox type = f.Get<ComboBox>("cmbType");
                Assert.Equal(new[] { "KBZ-200/1140", "KBZ-400/1140", "KBZ-630/1140" }, type.Items.Cast<object>().Select(x => x.ToString()));
                Assert.Equal("1.14", f.Get<TextBox>("txtUe").Text);

                type.SelectedIndex = 1;
                // Withdrawing KBZ-630/1140 with state=1 and broadcasting KGDATAUPDATE reloads the
                // list down to two types. The selected KBZ-400/1140 and its 400 A stay in place.
                TestDb.Query("update 高低压开关 set state=1 where type='KBZ-630/1140'");
                foreach (IMessage m in MainForm.Broadcast.ToList()) m.Broadcast(MessageType.KGDATAUPDATE);
                Assert.Equal(2, type.Items.Count);
                Assert.Equal("KBZ-400/1140", type.Text);
                Assert.Equal("400", f.Get<TextBox>("txtIe").Text);

                FillDk(f, "K1");
                f.Press("btnAdd_Click");
                DataRow row = Rows("校验_低压开关", "K1").Rows[0];
                // The saved record keeps the fact that it was added against a checked transformer,
                // and which one.
                Assert.Equal(1L, row["添加校验"]);
                Assert.Equal("B1", row["已校验编号"]);
            });
        }

        [Fact]
        public void PhaseProtectionRecordIsAddedEditedAndDeleted()
        {
            With("相敏保护", f =>
            {
                f.SetText("txtNo", "X1");
                f.SetText("txtPes", "100");
                f.SetText("txtPed", "50");
                f.SetText("txtIdz2", "200");
                // I2min is the 8065 A at the transformer, and txt3Idz2 shows 500 for the 200 A
                // setting.
                Assert.Equal("8065", f.Get<TextBox>("txtI2min").Text);
                Assert.Equal("500", f.Get<Control>("txt3Idz2").Text);
                f.Press("btnAdd_Click");
                DataRow row = Rows("校验_相敏保护", "X1").Rows[0];
                Assert.Equal(200.0, row["相敏保护整定值"]);
                // The setting is stored in the main table, and the two-phase verdict in the 其他
                // table.
                Assert.Equal("合格", Rows("校验_相敏保护_其他", "X1").Rows[0]["两相校验结果"]);
                Assert.Single(f.Get<DataGridView>("dataGridView").Rows.Cast<DataGridViewRow>());

                // Both boxes are blanked first, so the 200 shown after the grid click proves the
                // record was reloaded. The edit then stores 250 under the same X1.
                f.SetText("txtNo", "");
                f.SetText("txtIdz2", "");
                f.Call("dataGridView_CellClick", null, null);
                Assert.Equal("200", f.Get<Control>("txtIdz2").Text);
                f.SetText("txtIdz2", "250");
                f.Press("btnEdit_Click");
                Assert.Equal(250.0, Rows("校验_相敏保护", "X1").Rows[0]["相敏保护整定值"]);
                f.Press("btnDel_Click");
                Assert.Empty(Rows("校验_相敏保护").Rows);
            });
        }

        [Fact]
        public void PhaseProtectionStoresTheTwoPhaseVerdictItself()
        {
            With("相敏保护", f =>
            {
                f.SetText("txtNo", "X1");
                f.SetText("txtPes", "100");
                f.SetText("txtPed", "50");
                // A required sensitivity of 10 with a 1000 A setting fails the two-phase check,
                // since 8065 / 1000 ≈ 8.07 < 10. The three-phase check still passes.
                f.Get<NumericUpDown>("udLVKm").Value = 10;
                f.SetText("txtIdz2", "1000");
                Assert.Equal("合格", f.Get<TextBox>("txt3Result").Text);
                Assert.Equal("不合格", f.Get<TextBox>("txtLVResult").Text);
                f.Press("btnAdd_Click");
                DataRow other = Rows("校验_相敏保护_其他", "X1").Rows[0];
                // The stored sign and verdicts match the form: < with 不合格 for two phases, and 合格
                // for three phases.
                Assert.Equal("<", other["两相符号"]);
                Assert.Equal("不合格", other["两相校验结果"]);
                Assert.Equal("合格", other["三相校验结果"]);
            });
        }

        [Fact]
        public void ReloadKeepsTheStoredSettings()
        {
            Ui.Run(() =>
            {
                // L1's 100 kW is listed in the 负荷总功率 boxes; under Mono a listed value is put into
                // the box without a change event.
                MainForm main = App.Start();
                // Line L1 is added first with 100 kW over 50 kW, so its load appears in the forms'
                // 负荷总功率 lists.
                Form dx = main.OpenForm("低压线路");
                dx.SetText("txtNo", "L1");
                dx.SetText("txtLineLen", "0.5");
                dx.SetText("txtPes", "100");
                dx.SetText("txtPed", "50");
                dx.Press("btnAdd_Click");
                // Each entry holds the menu text, the table and the setting box that must survive
                // reloading.
                foreach (string[] t in new[] { new[] { "相敏保护", "校验_相敏保护", "txtIdz2" }, new[] { "低压开关", "校验_低压开关", "txtOVIdz2" } })
                {
                    BaseForm f = (BaseForm)main.OpenForm(t[0]);
                    f.SetText("txtNo", "S1");
                    f.SetText("txtPes", "100");
                    f.SetText("txtPed", "50");
                    f.SetText(t[2], "90");
                    f.Press("btnAdd_Click");
                    // ItemArray captures every stored column, so any value changed by reloading
                    // and editing fails the comparison.
                    object[] stored = Rows(t[1], "S1").Rows[0].ItemArray;
                    // The second load is the one after a record has been viewed.
                    for (int i = 0; i < 2; i++)
                    {
                        f.SetText("txtNo", "");
                        // 120 is typed before each load, so a load that left 负荷总功率 untouched would
                        // store 120 and break the equality below.
                        f.SetText("txtPes", "120");
                        f.Call("dataGridView_CellClick", null, null);
                    }
                    Assert.Equal("90", f.Get<Control>(t[2]).Text);
                    // Editing without changes must store exactly the row that was added.
                    f.Press("btnEdit_Click");
                    Assert.Equal(stored, Rows(t[1], "S1").Rows[0].ItemArray);
                }
            });
        }

        [Fact]
        public void RenameOnReportMovesTheLinesAndReportsUnderTheNewNumber()
        {
            // 菜单, 表, 说明书, then the boxes a record needs
            foreach (string[] t in new[] { new[] { "低压开关", "校验_低压开关", "低压开关整定说明书", "txtPes=100", "txtPed=50", "txtOVIdz2=90", "txtSIdz2=400" }, new[] { "相敏保护", "校验_相敏保护", "相敏保护开关整定说明书", "txtPes=100", "txtPed=50", "txtIdz2=200" }, new[] { "低压短路校验", "校验_低压开关短路校验", "低压开关短路校验说明书" } })
            {
                // Each entry holds the menu text, the table and the report title, then name=value
                // pairs for the boxes a record needs. 低压短路校验 needs nothing but the number.
                With(t[0], f =>
                {
                    f.SetText("txtNo", "S1");
                    // Each pair is split at '=' into a control name and the text to type.
                    foreach (string box in t.Skip(3)) f.SetText(box.Split('=')[0], box.Split('=')[1]);
                    f.Press("btnAddLV_Click");
                    Line(f, "lstLVLineCtl", 0)[1].Text = "0.3";
                    f.Press("btnAdd_Click");
                    // The number is changed to S2 without saving. Pressing the report button then
                    // writes the report under S2 and moves the record, its line row and its 其他 row
                    // to that number.
                    f.SetText("txtNo", "S2");
                    Assert.StartsWith(t[2] + "\n编号：S2\n", Report(f, "btnCreate_Click", t[2] + "_S2"));
                    Assert.Empty(Rows(t[1] + "_线路", "S1").Rows);
                    Assert.Single(Rows(t[1] + "_线路", "S2").Rows.Cast<DataRow>());
                    // The renamed record's stored resistance working is filled in, not left empty.
                    Assert.NotEqual("", Rows(t[1] + "_其他", "S2").Rows[0]["低压电阻计算过程"]);
                    // the grid shows the new number, so a following 修改 finds the record
                    Assert.Equal("S2", f.Get<DataGridView>("dataGridView").CurrentRow.Cells[0].Value);
                    // After the rename, a new type is chosen and saved with 修改, and the single S2
                    // row must hold it. The type column is named 开关型号 only in the 短路校验 table.
                    f.Get<ComboBox>("cmbType").SelectedIndex = 1;
                    string type = f.Get<ComboBox>("cmbType").Text;
                    f.Press("btnEdit_Click");
                    Assert.Equal(type, Rows(t[1], "S2").Rows.Cast<DataRow>().Single()[t[0] == "低压短路校验" ? "开关型号" : "高低压开关型号"]);
                });
            }
        }

        [Fact]
        public void LowVoltageLineIsAddedWhileTheCheckedTransformersTypeIsWithdrawn()
        {
            foreach (string menu in new[] { "低压开关", "相敏保护", "低压短路校验" })
            {
                With(menu, f =>
                {
                    // B1 refers to a transformer type that is then withdrawn with state=1. After
                    // the broadcast and choosing the checked transformer, + must still add exactly
                    // one line row.
                    TestDb.Query("insert into 校验_变压器 (编号,工作区id,系列,型号,低压工作电压) values ('B1',@id,'KBSGZY','KBSGZY-630/6/1.2',1.14)", GlobalVariables.QUYU_ID);
                    TestDb.Query("update 变压器 set state=1 where type='KBSGZY-630/6/1.2'");
                    foreach (IMessage m in MainForm.Broadcast.ToList()) m.Broadcast(MessageType.BYQUPDATE);
                    f.Get<RadioButton>("rdoOK").Checked = true;
                    f.Press("btnAddLV_Click");
                    Assert.Single(f.Get<System.Collections.IList>("lstLVLineCtl").Cast<object>());
                });
            }
        }

        [Fact]
        public void BreakingCapacityRecordIsAddedEditedAndDeleted()
        {
            With("低压短路校验", f =>
            {
                // Only 编号 is set: with the defaults, type KBZ-200/660 already passes 校验结果2.
                f.SetText("txtNo", "D1");
                f.Press("btnAdd_Click");
                DataRow row = Rows("校验_低压开关短路校验", "D1").Rows[0];
                Assert.Equal("KBZ-200/660", row["开关型号"]);
                Assert.Equal("合格", row["校验结果2"]);
                Assert.Single(Rows("校验_低压开关短路校验_其他", "D1").Rows.Cast<DataRow>());
                Assert.Single(f.Get<DataGridView>("dataGridView").Rows.Cast<DataGridViewRow>());

                // Index 1 is KBZ-400/660. Editing stores it, and the delete, answered Yes, empties
                // the table.
                f.Get<ComboBox>("cmbType").SelectedIndex = 1;
                f.Press("btnEdit_Click");
                Assert.Equal("KBZ-400/660", Rows("校验_低压开关短路校验", "D1").Rows[0]["开关型号"]);
                f.Press("btnDel_Click");
                Assert.Empty(Rows("校验_低压开关短路校验").Rows);
            });
        }
    }
}
