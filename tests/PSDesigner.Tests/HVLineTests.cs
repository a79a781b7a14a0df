/*
 * Exercises four high-voltage forms opened from the main window: 高压线路, 高压回路, 系统电容电流 and 系统电抗计算.
 * Each runs in a work area whose 基本设置 were saved first by Run. Tests add records through the
 * forms, reload them by selecting a grid row, edit and delete them, and check each step against
 * the tables and against the ErrorProvider text on the refused input. The forms depend on each
 * other: lines added in 高压线路 reach 高压回路's line lists, a line used by a circuit can't be deleted,
 * and renaming a line renames the circuit's reference when the rename is confirmed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PSDesigner.Tests
{
    /// <summary>高压线路 GxForm, 高压回路 GyhlForm, 系统电容电流 GKDrdlForm, 系统电抗计算 XtdkForm.</summary>
    public class HVLineTests
    {
        /// <summary>Opens a form through its menu entry, as a document of the main window.</summary>
        private static Form Open(MainForm main, string text)
        {
            Form form = main.OpenForm(text);
            Ui.Pump();
            return form;
        }

        /// <summary>Runs a test in a work area whose basic settings (10 kV) are saved, as a user starts.</summary>
        private static void Run(Action<MainForm> test, bool reactor = false)
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start();
                Form csh = Open(main, "基本设置");
                // The reactor flag is saved with the settings before the test body gets the main
                // window, so a test passing true can add 电抗器 rows.
                csh.Get<CheckBox>("chkReactor").Checked = reactor;
                csh.Press("btnSave_Click");
                Ui.Pump();
                test(main);
            });
        }

        /// <summary>The controls of each added line row (combo first, length second).</summary>
        private static List<List<Control>> Rows(Form form, string field = "lstLineCtl")
        {
            // Each item is taken as a KeyValuePair with a Control key, and only the value lists
            // are returned, in the field's enumeration order.
            return form.Get<IEnumerable>(field).Cast<KeyValuePair<Control, List<Control>>>().Select(kv => kv.Value).ToList();
        }

        private static string Error(Form form, string control, string provider = "errorProvider1")
        {
            // An empty string means the provider has no error set on that control.
            return form.Get<ErrorProvider>(provider).GetError(form.Get<Control>(control));
        }

        private static DataGridView Grid(Form form)
        {
            return form.Get<DataGridView>("dataGridView");
        }

        private static void Select(Form form, int row)
        {
            // The row is chosen through CurrentCell only. The handler gets a null sender and null
            // arguments, so CurrentCell is the only thing telling it which row to load.
            Grid(form).CurrentCell = Grid(form).Rows[row].Cells[0];
            form.Call("dataGridView_CellClick", null, null);
            Ui.Pump();
        }

        /// <summary>
        /// Sets number, total length and both power values, then adds. A refused add leaves its
        /// ErrorProvider text for Error to read.
        /// </summary>
        private static void AddGx(Form gx, string no, string len, string pes, string ped)
        {
            gx.SetText("txtNo", no);
            gx.SetText("txtLineLen", len);
            gx.SetText("txtPes", pes);
            gx.SetText("txtPed", ped);
            gx.Press("btnAdd_Click");
            Ui.Pump();
        }

        private static long Count(string sql, params object[] args)
        {
            // Takes the first column of the first row as a number, which suits the count(*)
            // queries used here.
            return Convert.ToInt64(TestDb.Query(sql, args).Rows[0][0]);
        }

        /// <summary>
        /// Takes one line with two 0.5 segments and the thermal check through add, reload, edit and
        /// delete. The last step quits the form.
        /// </summary>
        [Fact]
        public void GxFormAddsSelectsEditsAndDeletesALineWithItsSegments()
        {
            Run(main =>
            {
                Form gx = Open(main, "高压线路");
                gx.Get<CheckBox>("chkHot").Checked = true;
                gx.Press("btnAddHV_Click");
                gx.Press("btnAddHV_Click");
                Assert.Equal(2, Rows(gx).Count);
                // Both segments get 0.5, so the 线路 table must hold two rows of that length.
                Rows(gx).ForEach(r => r[1].Text = "0.5");
                AddGx(gx, "G1", "1.5", "1000", "800");
                Assert.Empty(Ui.Messages);
                DataRow row = TestDb.Query("select * from 校验_高压线路").Rows.Cast<DataRow>().Single();
                // At 1000/800 the working current is 53.61. After the edit raises 负荷总功率 to 2000 it
                // becomes 107.22, twice as much.
                Assert.Equal(new object[] { "G1", 1.5, 1000.0, 800.0, 53.61, 1L }, new[] { row["编号"], row["线路长度"], row["负荷总功率"], row["最大负荷功率"], row["工作电流"], row["热稳定性校验"] });
                // The test never sets 短路假想时间, so 0.5 is the value the form holds on its own.
                Assert.Equal(0.5, row["短路假想时间"]);
                Assert.Equal(2, Count("select count(*) from 校验_高压线路_线路 where 编号='G1' and 线路长度=0.5"));
                Assert.Equal(1, Count("select count(*) from 校验_高压线路_其他 where 编号='G1'"));
                Assert.Equal("G1", Grid(gx).Rows[0].Cells[0].Value);
                Assert.Equal("G1", gx.Get<Label>("lblSelectCode").Text);

                // Clear empties the inputs and segment rows but leaves the stored line, which
                // Select then loads back.
                gx.Press("btnClear_Click");
                Assert.Equal("", gx.Get<ComboBox>("txtPes").Text);
                Assert.Empty(Rows(gx));
                Select(gx, 0);
                Assert.Equal("1000", gx.Get<ComboBox>("txtPes").Text);
                Assert.True(gx.Get<CheckBox>("chkHot").Checked);
                Assert.Equal(2, Rows(gx).Count);

                // Rows(gx)[1][4] is a control of the second segment row, passed as the sender so
                // the handler removes that row. The edit then stores a single segment.
                gx.Call("btnHVDelLine_Click", Rows(gx)[1][4], EventArgs.Empty);
                gx.SetText("txtNo", "G2");
                gx.SetText("txtPes", "2000");
                gx.Press("btnEdit_Click");
                Ui.Pump();
                // Edit asks a confirmation question, and that question is the only message
                // expected.
                Assert.Equal(new[] { "确定要修改当前高压线路吗？" }, Ui.Messages);
                Assert.Equal(107.22, TestDb.Query("select 工作电流 from 校验_高压线路 where 编号='G2'").Rows[0][0]);
                Assert.Equal(1, Count("select count(*) from 校验_高压线路_线路"));
                // The 其他 row follows the rename as well.
                Assert.Equal("G2", TestDb.Query("select 编号 from 校验_高压线路_其他").Rows[0][0]);

                gx.Press("btnDel_Click");
                Ui.Pump();
                Assert.Equal(0, Count("select count(*) from 校验_高压线路") + Count("select count(*) from 校验_高压线路_线路") + Count("select count(*) from 校验_高压线路_其他"));
                Assert.Equal(0, Grid(gx).Rows.Count);

                // Quitting must dispose the form and also remove it from MainForm.Broadcast, so
                // later broadcasts no longer reach it.
                gx.Press("btnQuit_Click");
                Ui.Pump();
                Assert.True(gx.IsDisposed);
                Assert.DoesNotContain((IMessage)gx, MainForm.Broadcast);
            });
        }

        /// <summary>
        /// Each refused add puts its message on the control at fault and writes nothing. The last
        /// pair shows a second G1 refused as a duplicate.
        /// </summary>
        [Fact]
        public void GxFormRefusesEmptyDuplicateAndInconsistentInputs()
        {
            Run(main =>
            {
                Form gx = Open(main, "高压线路");
                AddGx(gx, "", "1", "100", "50");
                Assert.Equal("编号不能为空", Error(gx, "txtNo"));
                AddGx(gx, "G1", "", "100", "50");
                Assert.Equal("线缆长度不能为空", Error(gx, "txtLineLen"));
                // Total power 100 against maximum 200 breaks the rule 负荷总功率 ≥ 最大负荷功率.
                AddGx(gx, "G1", "1", "100", "200");
                Assert.Equal("负荷总功率应>=最大负荷功率", Error(gx, "txtPes"));
                Assert.Equal(0, Count("select count(*) from 校验_高压线路"));
                AddGx(gx, "G1", "1", "100", "50");
                AddGx(gx, "G1", "1", "100", "50");
                Assert.Equal("编号不能重复", Error(gx, "txtNo"));
                Assert.Equal(1, Count("select count(*) from 校验_高压线路"));
            });
        }

        /// <summary>
        /// Expected values are read from the same catalogue tables the form uses, so the test
        /// follows whatever the catalogue holds rather than fixed numbers.
        /// </summary>
        [Fact]
        public void GxFormCorrectsTheCurrentForTemperatureAndChecksThermalStability()
        {
            Run(main =>
            {
                Form gx = Open(main, "高压线路");
                gx.SetText("txtPes", "1000");
                gx.SetText("txtPed", "800");
                gx.Get<CheckBox>("chkIgoreTemp").Checked = false;
                // 35 selects the t35 column of 载流量温度校正系数 that is read below.
                gx.SetText("cmbHjTemp", "35");
                gx.Call("CalcEventTotal");
                // The row is chosen by the cable's highest temperature (10 kV column), the column by the ambient temperature.
                string maxTemp = TestDb.Query("select [10kv] from 导线最高允许温度 where xltype=@t", gx.Get<TextBox>("txtXLType").Text).Rows[0][0].ToString();
                Assert.Equal(maxTemp, gx.Get<TextBox>("txtMaxTemp").Text);
                // The row is the one whose tcan equals the maximum temperature just read.
                double kt = Convert.ToDouble(TestDb.Query("select t35 from 载流量温度校正系数 where tcan=" + maxTemp).Rows[0][0]);
                Assert.Equal(kt.ToString(), gx.Get<TextBox>("txtKt").Text);
                double ie = double.Parse(gx.Get<TextBox>("txtIe").Text);
                // Corrected capacity = kt × Ie, formatted #0.##; for example, kt 0.9 and Ie 300
                // give 270.
                Assert.Equal(string.Format("{0:#0.##}", kt * ie), gx.Get<TextBox>("txtCurCap").Text);
                Assert.Equal("合格", gx.Get<TextBox>("txtResult1").Text);
                // A total of 90000 raises the working current far enough that the same capacity
                // check turns 不合格.
                gx.SetText("txtPes", "90000");
                gx.SetText("txtPed", "800");
                Assert.Equal("不合格", gx.Get<TextBox>("txtResult1").Text);

                // Minimum section for thermal stability: I∞·√t / C, against the cable's section (120 mm²).
                gx.Get<CheckBox>("chkHot").Checked = true;
                gx.Press("btnAddHV_Click");
                // One segment of length 1 is added before the three-phase current is read.
                Rows(gx).ForEach(r => r[1].Text = "1");
                gx.SetText("txtC", "20");
                double i3 = double.Parse(gx.Get<TextBox>("txtThreePhase").Text);
                Assert.True(i3 > 0);
                // With a reactor set in 基本设置 a current-limiting reactor can be added (once); it lowers the current.
                gx.Get<ComboBox>("cmbLineType").SelectedItem = "电抗器";
                gx.Press("btnAddHV_Click");
                gx.Press("btnAddHV_Click");
                Ui.Pump();
                // The second press is refused with 电抗器已添加！, so only one reactor is kept.
                Assert.Equal(new[] { "电抗器已添加！" }, Ui.Messages);
                Assert.True(double.Parse(gx.Get<TextBox>("txtThreePhase").Text) < i3);
                gx.Press("btnDelReactor_Click");
                // Deleting the reactor must restore exactly the earlier current text.
                Assert.Equal(i3.ToString(), gx.Get<TextBox>("txtThreePhase").Text);
                // udCircuitTime is untouched here, so the form's time of 0.5 is used. For example,
                // i3 = 4000 gives 4000 × 0.7071 / 20 ≈ 141.4, which is above 120 and therefore
                // 不合格.
                double amin = i3 * Math.Sqrt(0.5) / 20;
                Assert.Equal(string.Format("{0:#0.##}", amin), gx.Get<TextBox>("txtHotSection").Text);
                Assert.Equal(amin <= 120 ? "合格" : "不合格", gx.Get<TextBox>("txtHotResult").Text);
                // C = 200 cuts the section tenfold, which brings it under 120 mm² for these
                // inputs.
                gx.SetText("txtC", "200");
                Assert.Equal("合格", gx.Get<TextBox>("txtHotResult").Text);
            }, true);
        }

        /// <summary>
        /// A box typed one key at a time passes through ".", which is not a number. The form has to
        /// get past that step and take the full value once it arrives.
        /// </summary>
        [Fact]
        public void GxFormCoefficientAndDensityTypedFromALoneDotAreTakenOnceTheyAreNumbers()
        {
            Run(main =>
            {
                Form gx = Open(main, "高压线路");
                gx.Get<CheckBox>("chkHot").Checked = true;
                gx.Press("btnAddHV_Click");
                Rows(gx).ForEach(r => r[1].Text = "1");
                double i3 = double.Parse(gx.Get<TextBox>("txtThreePhase").Text);
                // A coefficient typed as ".5" reads "." first; the time changed meanwhile recalculates with it.
                gx.SetText("txtC", ".");
                // The time changes to 1 while txtC reads ".". Once ".5" arrives, the section must
                // be i3·√1/0.5, twice i3, which shows the new time was kept.
                gx.Get<NumericUpDown>("udCircuitTime").Value = 1m;
                gx.SetText("txtC", ".5");
                Assert.Equal(string.Format("{0:#0.##}", i3 / 0.5), gx.Get<TextBox>("txtHotSection").Text);
                // The economic current density box, typed as "2.5".
                gx.Get<CheckBox>("chkJJCurrent").Checked = true;
                gx.SetText("txtJJCurrent", ".");
                gx.SetText("txtJJCurrent", "2.5");
                // No load powers are entered in this test, and the section box reads 0 after both
                // typing steps.
                Assert.Equal("0", gx.Get<TextBox>("txtSection").Text);
            });
        }

        /// <summary>
        /// Covers the circuit form from start to finish. It refuses an add with no lines, picks up
        /// lines added later in 高压线路, and sums the voltage drops of its segments; it also checks
        /// the cross-form rules on deleting and renaming a line.
        /// </summary>
        [Fact]
        public void GyhlFormSumsTheSegmentLossesAndKeepsItsLinesInStep()
        {
            Run(main =>
            {
                Form hl = Open(main, "高压回路");
                hl.SetText("txtNo", "H0");
                hl.Press("btnAdd_Click");
                // The error sits on pnlTemplate, the panel of line rows, not on a text box.
                Assert.Equal("请选择高压线路", Error(hl, "pnlTemplate"));
                Assert.Equal(0, Count("select count(*) from 校验_高压回路电压损失"));
                Form gx = Open(main, "高压线路");
                AddGx(gx, "G1", "1.5", "1000", "800");
                AddGx(gx, "G2", "20", "5000", "800");
                // GYXLUPDATE from 高压线路 refreshes the circuit's line lists.
                Assert.Equal(2, hl.Get<ComboBox>("cmbGxNo").Items.Count);

                hl.SetText("txtNo", "H1");
                // Adds a second segment. The first segment uses the form's own boxes such as
                // txtdU; the added one keeps its controls in lstCtl.
                hl.Press("btnAddRow_Click");
                List<Control> second = hl.Get<IEnumerable>("lstCtl").Cast<KeyValuePair<Control, List<Control>>>().Single().Value;
                ((ComboBox)second[0]).SelectedIndex = 1;
                double du1 = double.Parse(hl.Get<TextBox>("txtdU").Text), du2 = double.Parse(second[6].Text);
                // The total is the first segment's drop plus the added one's; for example, 1.2 and
                // 3.4 give 4.6.
                Assert.Equal(string.Format("{0:#0.##}", du1 + du2), hl.Get<TextBox>("txtAlldU").Text);
                double pct = double.Parse(hl.Get<TextBox>("txtAlldUPercent").Text.TrimEnd('%'));
                // The result passes when the total drop is at most 5 %.
                Assert.Equal(pct <= 5 ? "合格" : "不合格", hl.Get<TextBox>("txtResult").Text);
                hl.Press("btnAdd_Click");
                Ui.Pump();
                Assert.Empty(Ui.Messages);
                // One row is stored per segment, in order G1 then G2.
                Assert.Equal(new object[] { "G1", "G2" }, TestDb.Query("select 高压线路编号 from 校验_高压回路电压损失 where 编号='H1' order by rowid").Rows.Cast<DataRow>().Select(r => r[0]));
                Assert.Equal(1, Count("select count(*) from 校验_高压回路电压损失_其他 where 编号='H1'"));
                Assert.Single(Grid(hl).Rows);
                hl.Press("btnAdd_Click");
                Assert.Equal("编号不能重复", Error(hl, "txtNo"));

                // A line used by a circuit can't be deleted; renaming it renames the reference.
                Select(gx, 0);
                gx.Press("btnDel_Click");
                Assert.StartsWith("该线路在高压回路编号H1", Error(gx, "txtNo"));
                // Renaming instead carries the new number G1a into the circuit's row.
                gx.SetText("txtNo", "G1a");
                gx.Press("btnEdit_Click");
                Ui.Pump();
                Assert.Equal(1, Count("select count(*) from 校验_高压回路电压损失 where 高压线路编号='G1a'"));

                hl.Press("btnClear_Click");
                // Clear removes the added segment; reloading brings back exactly one.
                Assert.Empty(hl.Get<IList>("lstCtl"));
                Select(hl, 0);
                Assert.Single(hl.Get<IList>("lstCtl"));
                // Value[1] of the single added row is passed as the sender to remove that segment.
                // The total must then equal the first segment's drop alone.
                hl.Call("btnDelLine_Click", hl.Get<IEnumerable>("lstCtl").Cast<KeyValuePair<Control, List<Control>>>().Single().Value[1], EventArgs.Empty);
                Assert.Equal(string.Format("{0:#0.##}", double.Parse(hl.Get<TextBox>("txtdU").Text)), hl.Get<TextBox>("txtAlldU").Text);
                hl.SetText("txtNo", "H2");
                // Cleared so the assert below sees only the edit's question.
                Ui.Messages.Clear();
                hl.Press("btnEdit_Click");
                Ui.Pump();
                Assert.Equal(new[] { "确定要修改当前高压回路电路损失吗？" }, Ui.Messages);
                Assert.Equal(1, Count("select count(*) from 校验_高压回路电压损失 where 编号='H2'"));
                hl.Press("btnDel_Click");
                Ui.Pump();
                Assert.Equal(0, Count("select count(*) from 校验_高压回路电压损失") + Count("select count(*) from 校验_高压回路电压损失_其他"));
                // With the circuit deleted, the line selected earlier can now be deleted, leaving
                // one of the two lines.
                gx.Press("btnDel_Click");
                Ui.Pump();
                Assert.Equal(1, Count("select count(*) from 校验_高压线路"));
            });
        }

        /// <summary>
        /// Answering the rename question with no drops the rename: the line keeps G1 and the
        /// circuit still points at G1.
        /// </summary>
        [Fact]
        public void GxFormRenameAnsweredCancelKeepsTheCircuitsReference()
        {
            Run(main =>
            {
                Form hl = Open(main, "高压回路");
                Form gx = Open(main, "高压线路");
                AddGx(gx, "G1", "1.5", "1000", "800");
                hl.SetText("txtNo", "H1");
                // H1 is added with only its first segment, which refers to G1, the only line.
                hl.Press("btnAdd_Click");
                gx.SetText("txtNo", "G1a");
                Ui.Confirm = false;
                gx.Press("btnEdit_Click");
                Ui.Pump();
                Assert.Equal("G1", TestDb.Query("select 编号 from 校验_高压线路").Rows[0][0]);
                Assert.Equal("G1", TestDb.Query("select 高压线路编号 from 校验_高压回路电压损失 where 编号='H1'").Rows[0][0]);
            });
        }

        /// <summary>
        /// The form opens with one row and the number already filled in. A second row is added, and
        /// emptying both lengths triggers 请选择线路 on pnlHVTemplate. With lengths set, ΣIc is checked
        /// against the 电容电流 catalogue.
        /// </summary>
        [Fact]
        public void GKDrdlFormComputesTheEarthFaultCurrentFromTheLineCatalogue()
        {
            Run(main =>
            {
                Form dr = Open(main, "系统电容电流");
                dr.Press("btnAddHV_Click");
                List<List<Control>> rows = Rows(dr);
                Assert.Equal(2, rows.Count);
                Assert.Equal("全矿高压系统单相接地电容电流", dr.Get<TextBox>("txtNo").Text);
                rows[0][1].Text = "";
                rows[1][1].Text = "";
                dr.Press("btnAdd_Click");
                Assert.Equal("请选择线路", Error(dr, "pnlHVTemplate"));
                Assert.Equal(0, Count("select count(*) from 校验_系统电容电流"));

                ((ComboBox)rows[1][0]).SelectedIndex = ((ComboBox)rows[1][0]).Items.Count - 1;
                rows[0][1].Text = "2";
                rows[1][1].Text = "3";
                // ΣIc is the kv10ic0 coefficient times the length, summed over rows; for example,
                // coefficients 0.5 and 0.8 give 0.5×2 + 0.8×3 = 3.4.
                double sum = rows.Sum(r => Convert.ToDouble(TestDb.Query("select kv10ic0 from 电容电流 where 线路类型=@t", r[0].Text).Rows[0][0]) * double.Parse(r[1].Text));
                Assert.Equal(Math.Round(sum, 4), Math.Round(double.Parse(dr.Get<TextBox>("txtSic").Text), 4));
                // Ic = 1.133·ΣIc + surge current (2 A) + 2.759
                Assert.Equal(Math.Round(1.133 * sum + 2 + 2.759, 2).ToString(), dr.Get<TextBox>("txtIc").Text);
                dr.Press("btnAdd_Click");
                Ui.Pump();
                Assert.Empty(Ui.Messages);
                // One row is stored per line row, both under the same number.
                Assert.Equal(2, Count("select count(*) from 校验_系统电容电流 where 编号='全矿高压系统单相接地电容电流'"));
                Assert.Equal(1, Count("select count(*) from 校验_系统电容电流_其他"));
                Assert.Single(Grid(dr).Rows);

                dr.Press("btnClear_Click");
                Select(dr, 0);
                Assert.Equal(new[] { "2", "3" }, Rows(dr).Select(r => r[1].Text));
                // Rows(dr)[0][3] removes the first row, leaving the row of length 3.
                dr.Call("btnHVDelLine_Click", Rows(dr)[0][3], EventArgs.Empty);
                dr.SetText("txtNo", "二号");
                dr.Press("btnEdit_Click");
                Ui.Pump();
                Assert.Equal(1, Count("select count(*) from 校验_系统电容电流 where 编号='二号' and 线路长度=3"));
                Assert.Equal(0, Count("select count(*) from 校验_系统电容电流 where 编号!='二号'"));
                Assert.Equal("二号", TestDb.Query("select 编号 from 校验_系统电容电流_其他").Rows[0][0]);
                dr.Press("btnDel_Click");
                Ui.Pump();
                Assert.Equal(0, Count("select count(*) from 校验_系统电容电流") + Count("select count(*) from 校验_系统电容电流_其他"));
            });
        }

        /// <summary>
        /// Saves one record in each of the four forms, then changes each number to N2 without
        /// saving and creates its report. Each report must start with its title and 编号：N2.
        /// </summary>
        [Fact]
        public void RenameOnReportReportsAndStoresUnderTheNewNumber()
        {
            Run(main =>
            {
                Form gx = Open(main, "高压线路");
                AddGx(gx, "G1", "1.5", "1000", "800");
                Form dr = Open(main, "系统电容电流");
                Rows(dr)[0][1].Text = "2";
                dr.Press("btnAdd_Click");
                Form xt = Open(main, "系统电抗计算");
                xt.SetText("txtNo", "X1");
                xt.SetText("txtbXxmin", "0.4");
                xt.SetText("txtbXxmax", "0.5");
                xt.Press("btnAdd_Click");
                Form hl = Open(main, "高压回路");
                hl.SetText("txtNo", "H1");
                hl.Press("btnAdd_Click");
                Ui.Pump();
                foreach (Tuple<Form, string, string> t in new[] { Tuple.Create(gx, "btnCreate_Click", "高压线路校验说明书"), Tuple.Create(dr, "btnCreate_Click", "高压系统电容电流说明书"), Tuple.Create(xt, "button4_Click", "系统电抗计算说明书"), Tuple.Create(hl, "btnCreate_Click", "高压回路电压损失校验说明书") })
                {
                    t.Item1.SetText("txtNo", "N2");
                    Assert.StartsWith(t.Item3 + "\n编号：N2\n", LVSwitchTests.Report(t.Item1, t.Item2, t.Item3 + "_N2"));
                }
                // The stored report data is computed from the rows under the new number.
                Assert.NotEqual("", TestDb.Query("select 电容电流计算过程 from 校验_系统电容电流_其他").Rows[0][0]);
                Assert.NotEqual("", TestDb.Query("select 以上相加 from 校验_高压回路电压损失_其他").Rows[0][0]);
            });
        }

        /// <summary>
        /// After a DRDLUPDATE broadcast each row must keep its own selection: the first stays at 0
        /// and the second at the last entry.
        /// </summary>
        [Fact]
        public void GKDrdlFormRowsKeepTheirOwnLineTypeWhenTheCatalogueChanges()
        {
            Run(main =>
            {
                Form dr = Open(main, "系统电容电流");
                dr.Press("btnAddHV_Click");
                ComboBox first = (ComboBox)Rows(dr)[0][0], second = (ComboBox)Rows(dr)[1][0];
                second.SelectedIndex = second.Items.Count - 1;
                // Every form listed in MainForm.Broadcast gets DRDLUPDATE; the loop iterates over
                // a copy of the list.
                foreach (IMessage m in MainForm.Broadcast.ToList()) m.Broadcast(MessageType.DRDLUPDATE);
                Assert.Equal(0, first.SelectedIndex);
                Assert.Equal(second.Items.Count - 1, second.SelectedIndex);
            });
        }

        /// <summary>
        /// Refuses a minimum greater than the maximum. It then stores a reactance with one HV row,
        /// one LV row and a reactor, and checks that reload, rename and delete keep the three
        /// tables in step.
        /// </summary>
        [Fact]
        public void XtdkFormStoresTheReactanceWithItsLinesAndReactor()
        {
            Run(main =>
            {
                Form xt = Open(main, "系统电抗计算");
                xt.SetText("txtNo", "X1");
                xt.SetText("txtbXxmin", "0.5");
                xt.SetText("txtbXxmax", "0.4");
                xt.Press("btnAdd_Click");
                Assert.Equal("电抗标么值的最小值不能大于最大值", Error(xt, "txtbXxmax"));
                Assert.Equal(0, Count("select count(*) from 系统电抗"));

                xt.SetText("txtbXxmin", "0.4");
                xt.SetText("txtbXxmax", "0.5");
                xt.Press("btnAddHV_Click");
                xt.Press("btnAddLV_Click");
                // Both the HV rows and the LV rows in lstLVLineCtl get length 1.
                Rows(xt).Concat(Rows(xt, "lstLVLineCtl")).ToList().ForEach(r => r[1].Text = "1");
                // With 電抗器 chosen, the next btnAddHV_Click adds the reactor; after reloading, one
                // line row and the reactor panel are expected.
                xt.Get<ComboBox>("cmbLineType").SelectedItem = "电抗器";
                xt.Press("btnAddHV_Click");
                xt.Get<RadioButton>("radioButton1").Checked = true;
                // Read before saving; the stored bRXmin must equal it once rounded to 6 places.
                string min = xt.Get<TextBox>("ntxXxmin").Text;
                xt.Press("btnAdd_Click");
                Ui.Pump();
                Assert.Empty(Ui.Messages);
                DataRow row = TestDb.Query("select * from 系统电抗").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "X1", 0.4, 0.5, 1L, 1L }, new[] { row["编号"], row["BXxmin"], row["BXxmax"], row["IsHaveReactor1"], row["gongcheng"] });
                Assert.Equal(double.Parse(min), Math.Round((double)row["bRXmin"], 6));
                // One line row of each 类型 value, 0 and 1, for the HV and LV rows.
                Assert.Equal(new object[] { 0L, 1L }, TestDb.Query("select 类型 from 系统电抗_线路 where 编号='X1' order by 类型").Rows.Cast<DataRow>().Select(r => r[0]));
                Assert.Equal(1, Count("select count(*) from 系统电抗_其他 where 编号='X1'"));
                Assert.Single(Grid(xt).Rows);
                xt.Press("btnAdd_Click");
                Assert.Equal("编号不能重复", Error(xt, "txtNo"));

                Select(xt, 0);
                // The rows can appear after the click returns, so the test waits up to 20 × 50 ms
                // for them.
                for (int i = 0; i < 20 && Rows(xt).Count == 0; i++) { Thread.Sleep(50); Ui.Pump(); }
                Assert.Single(Rows(xt));
                Assert.True(xt.Get<Panel>("pnlReactorTemplate").Visible);
                Assert.True(xt.Get<RadioButton>("radioButton1").Checked);
                xt.SetText("txtNo", "X2");
                // This form's edit handler is btnUpdate_Click, not btnEdit_Click.
                xt.Press("btnUpdate_Click");
                Ui.Pump();
                Assert.Equal("X2", TestDb.Query("select 编号 from 系统电抗").Rows[0][0]);
                Assert.Equal(2, Count("select count(*) from 系统电抗_线路 where 编号='X2'"));
                Assert.Equal(0, Count("select count(*) from 系统电抗_线路 where 编号='X1'"));
                xt.Press("btnDel_Click");
                Ui.Pump();
                Assert.Equal(0, Count("select count(*) from 系统电抗") + Count("select count(*) from 系统电抗_线路") + Count("select count(*) from 系统电抗_其他"));
            });
        }

        /// <summary>
        /// Saves minimum 0.4 and maximum 0.5, then checks which grid caption each value appears
        /// under.
        /// </summary>
        [Fact]
        public void XtdkFormGridShowsEachModeUnderItsCaption()
        {
            Run(main =>
            {
                Form xt = Open(main, "系统电抗计算");
                xt.SetText("txtNo", "X1");
                xt.SetText("txtbXxmin", "0.4");
                xt.SetText("txtbXxmax", "0.5");
                xt.Press("btnAdd_Click");
                // the form's 最大运行 box is BXxmin, its 最小运行 box BXxmax
                Assert.Equal(0.4, Grid(xt).Rows[0].Cells["一次侧最大运行"].Value);
                Assert.Equal(0.5, Grid(xt).Rows[0].Cells["一次侧最小运行"].Value);
            });
        }
    }
}
