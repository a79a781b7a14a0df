/*
 * Tests for the catalogue forms that manage the database tables. Each test runs inside Ui.Run and
 * starts the application with App.Start. It opens a form through MainForm.OpenForm by menu text,
 * fills controls by name with SetText or Get, and fires handlers by name with Press or Call. It
 * then checks the outcome through TestDb.Query on the database, through ErrorProvider marks, or
 * through messages collected by a Recorder registered on MainForm.Broadcast. Rows a test needs to
 * be "in use" are put straight into the check tables through DBUtility.SQLiteHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using PSDesigner.DBManage;
using Xunit;

namespace PSDesigner.Tests
{
    /// <summary>The database table forms (数据库 menu): add, edit, delete/restore, delete for good, checks, export.</summary>
    public class CatalogueTests
    {
        /// <summary>
        /// Implements IMessage explicitly, so Broadcast is reached only through the interface,
        /// which is how MainForm.Broadcast calls it. Adding an instance to that list lets a test
        /// see which MessageType values the forms sent.
        /// </summary>
        private class Recorder : IMessage
        {
            /// <summary>
            /// Keeps every message in arrival order, duplicates included.
            /// LineTablesServeTheirOwnTableAndTellTheirOwnForms compares the whole array, so both
            /// order and count matter.
            /// </summary>
            public readonly List<MessageType> Got = new List<MessageType>();
            void IMessage.Broadcast(MessageType msg) { Got.Add(msg); }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the menu text opens some other form. Ui.Pump
        /// runs pending UI work before the form is handed back.
        /// </summary>
        private static BYQMag OpenByqMag(MainForm main)
        {
            BYQMag mag = (BYQMag)main.OpenForm("变压器表");
            Ui.Pump();
            return mag;
        }

        /// <summary>
        /// Fills in a transformer that passes validation. With Seb 800 and Dp 5.1, Ur =
        /// 5.1/(10·800) ≈ 0.0006 %, far below Uz 4.5, so the reactance square root stays real. The
        /// three voltage combos are set through their Text property, not SetText.
        /// </summary>
        private static void FillTransformer(BYQMag mag, string category, string type)
        {
            mag.SetText("cmbCategory", category);
            mag.SetText("cmbType", type);
            mag.SetText("txtSeb", "800");
            mag.Get<ComboBox>("cboUe").Text = "10";
            mag.Get<ComboBox>("cboU2e").Text = "1.2";
            mag.Get<ComboBox>("cboUe2").Text = "1.14";
            mag.SetText("txtUz", "4.5");
            mag.SetText("txtDp", "5.1");
        }

        /// <summary>
        /// Returns every row of that type rather than the first, so callers can assert Single or
        /// Empty.
        /// </summary>
        private static DataTable Transformer(string type)
        {
            return TestDb.Query("select * from 变压器 where type=@t", type);
        }

        /// <summary>
        /// The same btnDel marks a row deleted while the normal listing is shown, and restores it
        /// while the 已删除 listing is shown. btnRealDel removes the row outright.
        /// </summary>
        [Fact]
        public void TransformerTableAddsEditsDeletesRestoresAndPurgesARow()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start();
                Recorder rec = new Recorder();
                MainForm.Broadcast.Add(rec);
                BYQMag mag = OpenByqMag(main);
                FillTransformer(mag, "KBSGZY", "KBSGZY-800/10");
                mag.Press("btnAdd_Click");
                DataTable row = Transformer("KBSGZY-800/10");
                Assert.Single(row.Rows);
                // Assert.Equal compares as object here, so the literal types matter. The table
                // must give back seb as a double (800.0) and state as a long (0L). An int 0 or a
                // long 800 would fail.
                Assert.Equal(800.0, row.Rows[0]["seb"]);
                Assert.Equal(0L, row.Rows[0]["state"]);
                // Adding a row must broadcast BYQDATAUPDATE, which is what lets other open forms
                // learn of the change.
                Assert.Contains(MessageType.BYQDATAUPDATE, rec.Got);

                mag.SetText("txtSeb", "1000");
                mag.Press("btnUpdate_Click");
                Assert.Equal(1000.0, Transformer("KBSGZY-800/10").Rows[0]["seb"]);

                // A plain delete only sets state to 1; the row stays in the table and can be
                // restored later.
                mag.Press("btnDel_Click");
                Assert.Equal(1L, Transformer("KBSGZY-800/10").Rows[0]["state"]);
                // 已删除 rows are listed only under that state filter, and restored from there
                mag.Get<ComboBox>("cmbState").SelectedIndex = 1;
                DataGridView grid = mag.Get<DataGridView>("dataGridView1");
                // Column 8 shows state as text, so every listed row must read 已删除 under this
                // filter.
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("已删除", r.Cells[8].Value));
                // A row is chosen by its type in column 1. The click handler is then invoked with
                // null sender and args, so it has to load the row from the grid's current cell,
                // not from the event.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "KBSGZY-800/10").Cells[0];
                mag.Call("dataGridView1_CellMouseClick", null, null);
                // Pressed while the deleted listing is shown, btnDel restores the row to state 0.
                mag.Press("btnDel_Click");
                Assert.Equal(0L, Transformer("KBSGZY-800/10").Rows[0]["state"]);

                // Switching the filter back rebuilds the list, so the restored row has to be made
                // current again before the purge.
                mag.Get<ComboBox>("cmbState").SelectedIndex = 0;
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "KBSGZY-800/10").Cells[0];
                mag.Call("dataGridView1_CellMouseClick", null, null);
                // The purge leaves no row of that type behind, as against btnDel, which only flags
                // it.
                mag.Press("btnRealDel_Click");
                Assert.Empty(Transformer("KBSGZY-800/10").Rows);
            });
        }

        /// <summary>
        /// A second add with the same series and type must be refused. A type referenced by a check
        /// row in the current work area must lock editing.
        /// </summary>
        [Fact]
        public void TransformerTableRefusesDuplicatesAndATypeInUse()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start();
                BYQMag mag = OpenByqMag(main);
                FillTransformer(mag, "KBSGZY", "KBSGZY-800/10");
                mag.Press("btnAdd_Click");
                mag.Press("btnAdd_Click");
                // The duplicate add stores nothing; the refusal is shown as an error mark on
                // cmbCategory, not as a dialog.
                Assert.Single(Transformer("KBSGZY-800/10").Rows);
                Assert.Equal("该系列型号已经存在，不允许重复添加", mag.Get<ErrorProvider>("errorProvider1").GetError(mag.Get<Control>("cmbCategory")));

                // Puts a check row that uses this series and type into the work area
                // GlobalVariables.QUYU_ID, bound to @id, which is the condition for "in use".
                DBUtility.SQLiteHelper.ExecuteScalarDirect("insert into 校验_变压器 (编号,工作区id,系列,型号) values ('B1',@id,'KBSGZY','KBSGZY-800/10')", new object[] { GlobalVariables.QUYU_ID });
                // The click makes the form look at the current row again; with the type now in
                // use, delete and update are both disabled.
                mag.Call("dataGridView1_CellMouseClick", null, null);
                Assert.False(mag.Get<Button>("btnDel").Enabled);
                Assert.False(mag.Get<Button>("btnUpdate").Enabled);
            });
        }

        [Fact]
        public void TransformerTableRefusesParametersWithNoReactance()
        {
            Ui.Run(() =>
            {
                BYQMag mag = OpenByqMag(App.Start());
                FillTransformer(mag, "KBSG", "KBSG-BAD");
                // Ur = Dp/(10·Seb) = 999.99 % > Uz: Ux = √(Uz² − Ur²) is NaN
                mag.SetText("txtSeb", "10");
                mag.SetText("txtUz", "4");
                mag.SetText("txtDp", "99999");
                // The NaN reactance is caught before the insert, so no row is stored and the mark
                // goes on txtUx through errorProvider3.
                mag.Press("btnAdd_Click");
                Assert.Empty(Transformer("KBSG-BAD").Rows);
                Assert.Equal("请核对变压器参数，尤其短路损耗是否过大", mag.Get<ErrorProvider>("errorProvider3").GetError(mag.Get<Control>("txtUx")));
            });
        }

        [Fact]
        public void TransformerTableExportsAWorkbookWithTheListedRows()
        {
            // The "N" format gives a Guid of 32 hex digits without hyphens, so each run writes to
            // its own empty folder.
            string dir = Path.Combine(Path.GetTempPath(), "psd-export-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Environment.CurrentDirectory is process-wide. It is saved here and put back in
            // finally so that a failing assertion cannot leave later tests in the temp folder.
            string cwd = Environment.CurrentDirectory;
            try
            {
                Ui.Run(() =>
                {
                    MainForm main = App.Start();
                    // The directory is switched after App.Start and before the form opens. The
                    // assertion below expects the saved workbook in this folder as 变压器.xls.
                    Environment.CurrentDirectory = dir;
                    BYQMag mag = OpenByqMag(main);
                    DataGridView grid = mag.Get<DataGridView>("dataGridView1");
                    // Arranges for the next file dialog to be accepted, so the export's save
                    // dialog does not block the test.
                    Ui.AcceptFileDialog();
                    // After saving, the export opens the file with the default program (Process.Start),
                    // which Mono can't do without a desktop file association: that last step throws.
                    Assert.Throws<System.ComponentModel.Win32Exception>(() => mag.Press("BtnExport_Click"));
                    string file = Path.Combine(dir, "变压器.xls");
                    Assert.True(File.Exists(file));
                    using (FileStream fs = File.OpenRead(file))
                    {
                        var sheet = new HSSFWorkbook(fs).GetSheet("变压器");
                        // The sheet starts with a 序号 index column. Grid column 1 therefore lands
                        // in sheet column 2, one place to the right of where it would be without
                        // the index.
                        Assert.Equal("序号", sheet.GetRow(0).GetCell(0).StringCellValue);
                        Assert.Equal(grid.Columns[1].HeaderText, sheet.GetRow(0).GetCell(2).StringCellValue);
                        // LastRowNum is the zero-based index of the last row. With the header in
                        // row 0 and one sheet row per grid row, three grid rows give rows 1–3 and
                        // LastRowNum 3.
                        Assert.Equal(grid.Rows.Count, sheet.LastRowNum);
                        // Sheet row 1 must hold the first listed grid row, so the export follows
                        // the grid's current order and filter.
                        Assert.Equal(grid.Rows[0].Cells[1].Value.ToString(), sheet.GetRow(1).GetCell(2).ToString());
                    }
                });
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }

        /// <summary>
        /// Besides the type, the motor row keeps a PYM column built from the series name. For 隔爆电机
        /// the test expects "GBDJ", one initial per character.
        /// </summary>
        [Fact]
        public void MotorTableStoresThePinyinInitialsOfTheSeries()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start();
                DDJMag mag = (DDJMag)main.OpenForm("电动机表");
                mag.SetText("cmbCategory", "隔爆电机");
                mag.SetText("cmbType", "YBK2-90");
                mag.SetText("txtPower", "90");
                mag.SetText("txtPe", "90");
                mag.Get<ComboBox>("cboUe").Text = "0.66";
                mag.SetText("txty", "0.9");
                mag.SetText("txtcosfe", "0.85");
                mag.Press("btnAdd_Click");
                DataTable t = TestDb.Query("select * from 电动机 where type='YBK2-90'");
                Assert.Equal("GBDJ", t.Rows[0]["PYM"]);
                // Emptying the series field must block the second add and mark cmbCategory.
                mag.SetText("cmbCategory", "");
                mag.Press("btnAdd_Click");
                Assert.Equal("系列不能为空", mag.Get<ErrorProvider>("errorProvider1").GetError(mag.Get<Control>("cmbCategory")));
            });
        }

        /// <summary>
        /// Rows are unique on type, series and voltage together. The same values twice give one
        /// row; a different voltage gives a second one.
        /// </summary>
        [Fact]
        public void SwitchTableKeysRowsByTypeSeriesAndVoltage()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start();
                KGMag mag = (KGMag)main.OpenForm("高低压开关表");
                mag.SetText("cmbCategory", "PJG");
                mag.SetText("cmbType", "PJG-630");
                mag.Get<ComboBox>("cboUe").Text = "10";
                mag.SetText("txtIe", "630");
                mag.Press("btnAdd_Click");
                mag.Press("btnAdd_Click");
                Assert.Single(TestDb.Query("select * from 高低压开关 where type='PJG-630'").Rows);
                // Changing only the voltage is enough to make a new key, so the third add is
                // accepted.
                mag.Get<ComboBox>("cboUe").Text = "6";
                mag.Press("btnAdd_Click");
                Assert.Equal(2, TestDb.Query("select * from 高低压开关 where type='PJG-630'").Rows.Count);
                // Here cboUe is cleared through SetText. The empty voltage is reported on
                // errorProvider3, not errorProvider1.
                mag.SetText("cboUe", "");
                mag.Press("btnAdd_Click");
                Assert.Equal("工作电压不能为空", mag.Get<ErrorProvider>("errorProvider3").GetError(mag.Get<Control>("cboUe")));
            });
        }

        /// <summary>
        /// A switch referenced by a check row keeps its stored voltage, and the update is refused
        /// with a mark on btnUpdate.
        /// </summary>
        [Fact]
        public void SwitchInUseKeepsItsVoltageWhenOnlyTheVoltageIsEdited()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start();
                KGMag mag = (KGMag)main.OpenForm("高低压开关表");
                mag.SetText("cmbCategory", "PJG");
                mag.SetText("cmbType", "PJG-630");
                mag.Get<ComboBox>("cboUe").Text = "10";
                mag.SetText("txtIe", "630");
                mag.Press("btnAdd_Click");
                // The check row names the same series, type and voltage '10', which ties it to the
                // stored switch row in this work area.
                DBUtility.SQLiteHelper.ExecuteScalarDirect("insert into 校验_低压开关 (编号,工作区id,高低压开关系列,高低压开关型号,开关电压) values ('K1',@id,'PJG','PJG-630','10')", new object[] { GlobalVariables.QUYU_ID });
                mag.Get<ComboBox>("cboUe").Text = "6";
                mag.Press("btnUpdate_Click");
                // ue is compared through ToString, so the test holds whether the column comes back
                // as text or as a number.
                Assert.Equal("10", TestDb.Query("select ue from 高低压开关 where type='PJG-630'").Rows[0][0].ToString());
                Assert.Equal("当前开关已经使用，不能修改系列、型号、工作电压、额定电流相关信息", mag.Get<ErrorProvider>("errorProvider1").GetError(mag.Get<Control>("btnUpdate")));
            });
        }

        /// <summary>Text pasted into a number box passes the key filter; add and update refuse it with a mark.</summary>
        [Fact]
        public void TableFormsRefuseAPastedNumberWithItsUnit()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start();
                XLMag line = (XLMag)main.OpenForm("低压线路表");
                line.SetText("cmbCategory", "MYJV22");
                line.SetText("cmbType", "MYJV22-PASTE");
                line.Get<ComboBox>("cboA").Text = "50";
                // The unit letter makes the value non-numeric. SetText writes the text directly,
                // so no keystroke filter runs.
                line.SetText("txtIe", "200A");
                line.Press("btnAdd_Click");
                Assert.Empty(TestDb.Query("select * from 低压线路 where type='MYJV22-PASTE'").Rows);
                Assert.Equal("额定电流必须为数字", line.Get<ErrorProvider>("errorProvider1").GetError(line.Get<Control>("txtIe")));

                // For the remaining forms only the missing row is checked, not which message is
                // shown.
                KGMag sw = (KGMag)main.OpenForm("高低压开关表");
                sw.SetText("cmbCategory", "PJG");
                sw.SetText("cmbType", "PJG-PASTE");
                sw.Get<ComboBox>("cboUe").Text = "10";
                sw.SetText("txtIe", "630A");
                sw.Press("btnAdd_Click");
                Assert.Empty(TestDb.Query("select * from 高低压开关 where type='PJG-PASTE'").Rows);

                BYQMag byq = OpenByqMag(main);
                FillTransformer(byq, "KBSGZY", "KBSGZY-PASTE");
                byq.SetText("txtDp", "5.1kW");
                byq.Press("btnAdd_Click");
                Assert.Empty(Transformer("KBSGZY-PASTE").Rows);

                DDJMag motor = (DDJMag)main.OpenForm("电动机表");
                motor.SetText("cmbCategory", "隔爆电机");
                motor.SetText("cmbType", "YBK2-PASTE");
                motor.SetText("txtPe", "90kW");
                motor.Get<ComboBox>("cboUe").Text = "0.66";
                motor.SetText("txty", "0.9");
                motor.Press("btnAdd_Click");
                Assert.Empty(TestDb.Query("select * from 电动机 where type='YBK2-PASTE'").Rows);

                ZBMag unit = (ZBMag)main.OpenForm("综保表");
                unit.SetText("cmbCategory", "ZBZ");
                unit.SetText("cmbType", "ZBZ-PASTE");
                unit.Get<ComboBox>("cboUe").Text = "1.14";
                unit.SetText("txtSe", "10kVA");
                unit.Press("btnAdd_Click");
                Assert.Empty(TestDb.Query("select * from 综保 where type='ZBZ-PASTE'").Rows);
            });
        }

        /// <summary>A search that matches nothing empties the grid; a click on its header then finds no current row.</summary>
        [Fact]
        public void TableFormsTakeAHeaderClickOnAnEmptyGrid()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start();
                // These four forms share the grid layout and handler names, so one loop drives
                // them all through the general Form type.
                foreach (string menu in new[] { "变压器表", "高低压开关表", "低压线路表", "综保表" })
                {
                    Form mag = main.OpenForm(menu);
                    // Setting the search text alone must filter the grid; no search button is
                    // pressed.
                    mag.SetText("txtSearch", "无此型号");
                    Assert.Empty(mag.Get<DataGridView>("dataGridView1").Rows);
                    // The grid has no rows, so there is no current row. The test passes only if
                    // this click returns without throwing.
                    mag.Call("dataGridView1_CellMouseClick", null, null);
                }
            });
        }

        /// <summary>
        /// Both line tables open the same XLMag form type, picked by the menu text built from table
        /// name + "表". Each must write only to its own table.
        /// </summary>
        [Fact]
        public void LineTablesServeTheirOwnTableAndTellTheirOwnForms()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start();
                Recorder rec = new Recorder();
                MainForm.Broadcast.Add(rec);
                foreach (string table in new[] { "高压线路", "低压线路" })
                {
                    XLMag mag = (XLMag)main.OpenForm(table + "表");
                    mag.SetText("cmbCategory", "MYJV22");
                    mag.SetText("cmbType", "MYJV22-" + table);
                    mag.SetText("txtIe", "200");
                    mag.Get<ComboBox>("cboA").Text = "50";
                    mag.Press("btnAdd_Click");
                    // The table name is joined into the SQL because it comes from the fixed array
                    // above; only the type is bound as a parameter.
                    Assert.Single(TestDb.Query("select * from " + table + " where type=@t", "MYJV22-" + table).Rows);
                }
                // The exact array means each add broadcasts one message, and only the one for its
                // own table, high voltage first.
                Assert.Equal(new[] { MessageType.GYXLDATAUPDATE, MessageType.DYXLDATAUPDATE }, rec.Got.ToArray());
            });
        }

        /// <summary>
        /// Moves need a contiguous selection. The steps rely on the seeded impedance table having
        /// at least three rows.
        /// </summary>
        [Fact]
        public void ImpedanceTableMovesRowsUpAndDown()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start();
                XLZKMag mag = (XLZKMag)main.OpenForm("线路阻抗表");
                DataGridView grid = mag.Get<DataGridView>("dataGridView1");
                string second = grid.Rows[1].Cells["线路类型"].Value.ToString();
                string first = grid.Rows[0].Cells["线路类型"].Value.ToString();
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                // Moving row 1 up swaps it with row 0. Moving row 0 down afterwards restores the
                // first order.
                mag.Press("btnMoveUp_Click");
                Assert.Equal(second, grid.Rows[0].Cells["线路类型"].Value.ToString());
                Assert.Equal(first, grid.Rows[1].Cells["线路类型"].Value.ToString());
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                mag.Press("btnMoveDown_Click");
                Assert.Equal(first, grid.Rows[0].Cells["线路类型"].Value.ToString());
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                grid.Rows[2].Selected = true;
                // Rows 0 and 2 are not adjacent. The move is refused, and the notice is recorded
                // in Ui.Messages rather than shown.
                mag.Press("btnMoveDown_Click");
                Assert.Contains("只支持连续行选择！", Ui.Messages);
            });
        }

        [Fact]
        public void ImpedanceTableSortsANewRowLastAndMovesIt()
        {
            Ui.Run(() =>
            {
                XLZKMag mag = (XLZKMag)App.Start().OpenForm("线路阻抗表");
                mag.SetText("cmbCategory", "铜芯");
                mag.SetText("cmbType", "MY-3×300");
                // A newly added row gets the last sort position. Moving it up once places it at
                // index last − 1.
                mag.Press("btnAdd_Click");
                DataGridView grid = mag.Get<DataGridView>("dataGridView1");
                int last = grid.Rows.Count - 1;
                Assert.Equal("MY-3×300", grid.Rows[last].Cells["线路类型"].Value);
                grid.ClearSelection();
                grid.Rows[last].Selected = true;
                mag.Press("btnMoveUp_Click");
                Assert.Equal("MY-3×300", grid.Rows[last - 1].Cells["线路类型"].Value);
            });
        }

        [Fact]
        public void ImpedanceFormOnAnotherTableListsThatTablesSections()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start();
                // "where 0" copies the column layout of 线路阻抗表 with no rows, so the new table holds
                // only the one row inserted next.
                TestDb.Query("create table 电缆阻抗表 as select * from 线路阻抗表 where 0");
                TestDb.Query("insert into 电缆阻抗表 (type,section,category,state,排序) values ('MY-3×70',70,'铜芯',0,1)");
                // The form is built with the name without 表, while the test creates 电缆阻抗表; the
                // form reaches the new table from that name.
                XLZKMag mag = new XLZKMag("电缆阻抗");
                // Shown as a document in the main window's dock panel, as menu-opened forms are.
                // It is closed at the end so it does not stay docked.
                mag.Show(main.Get<WeifenLuo.WinFormsUI.Docking.DockPanel>("dockPanel"), WeifenLuo.WinFormsUI.Docking.DockState.Document);
                Ui.Pump();
                DataTable sections = (DataTable)mag.Get<ComboBox>("cbosection").DataSource;
                // The section list holds only the new table's single section, read back as a
                // double (70.0), and none from 线路阻抗表.
                Assert.Equal(new object[] { 70.0 }, sections.Rows.Cast<DataRow>().Select(r => r["section"]));
                mag.Close();
            });
        }

        [Fact]
        public void ProtectionUnitTableAddsAndSoftDeletes()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start();
                ZBMag mag = (ZBMag)main.OpenForm("综保表");
                mag.SetText("cmbCategory", "ZBZ");
                mag.SetText("cmbType", "ZBZ-10M");
                mag.Get<ComboBox>("cboUe").Text = "1.14";
                mag.SetText("txtSe", "10");
                mag.Get<ComboBox>("cmbleixing").Text = "照明综保";
                mag.Press("btnAdd_Click");
                Assert.Equal(0L, TestDb.Query("select state from 综保 where type='ZBZ-10M'").Rows[0][0]);
                // No row is clicked between add and delete, so btnDel acts on the row the form
                // keeps after the add. The row is only flagged with state 1.
                mag.Press("btnDel_Click");
                Assert.Equal(1L, TestDb.Query("select state from 综保 where type='ZBZ-10M'").Rows[0][0]);
            });
        }

        [Fact]
        public void ANewTransformerAppearsInTheTransformerForm()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start();
                // The transformer form is opened before the add, so the test checks that an
                // already open form picks up the new series.
                ByqForm byq = (ByqForm)main.OpenForm("变压器");
                BYQMag mag = OpenByqMag(main);
                FillTransformer(mag, "KBSGZY-NEW", "KBSGZY-NEW-800/10");
                // The voltage is set to the value held in CshForm.paramData.Ue in place of the
                // fixed 10 from FillTransformer.
                mag.Get<ComboBox>("cboUe").Text = CshForm.paramData.Ue.ToString();
                mag.Press("btnAdd_Click");
                // The combo items may be bound DataRowView rows or plain objects. The lambda reads
                // the category column from the first and ToString from the second.
                Assert.Contains("KBSGZY-NEW", byq.Get<ComboBox>("cmbCategory").Items.Cast<object>().Select(x => x is DataRowView ? ((DataRowView)x)["category"].ToString() : x.ToString()));
            });
        }
    }
}
