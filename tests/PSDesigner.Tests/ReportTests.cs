/*
 * Tests that each form's report action writes a Word document whose text matches the record the
 * form stored. Each test runs on the UI thread through Ui.Run, opens forms from the main window,
 * fills fields and adds a record. Report then presses the report handler and reads
 * word/document.xml out of the .docx as newline-joined text. Check compares that text's title,
 * number and every stored column with the database row, then confirms the no-record message. The
 * static constructor puts the templates in place once, before any test runs, and Dispose closes
 * the windows after each test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Xunit;

namespace PSDesigner.Tests
{
    /// <summary>
    /// 说明书: each form's report button writes Word\&lt;work area&gt;\&lt;report&gt;_&lt;编号&gt;.docx from its
    /// Template\*.xslt; one test per template family.
    /// </summary>
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// The code reads its templates from Application.StartupPath, which under the test host is the
        /// host's folder: the templates built next to the exe are put there.
        /// </summary>
        static ReportTests()
        {
            // A static constructor runs once, before the first instance is made, so every test in
            // the class reads the same copied templates.
            string target = Path.Combine(Application.StartupPath, "Template");
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(Path.Combine(TestDb.ProgramDir, "Template")))
            {
                // Overwrite is on, so copies left by an earlier run are replaced with the current
                // build's templates.
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
            }
        }

        public void Dispose()
        {
            // xUnit builds a new instance for each test and disposes it afterwards, so each test
            // starts without windows left open by the one before.
            Ui.Run(App.CloseAll);
        }

        /// <summary>Opens a form through its menu entry, as the program does.</summary>
        private static Form Open(MainForm main, string text)
        {
            Form form = main.OpenForm(text);
            Ui.Pump();
            return form;
        }

        /// <summary>A work area with saved basic settings (10 kV), as a user starts.</summary>
        private static MainForm Start()
        {
            MainForm main = App.Start();
            // Saving the basic settings form with its default values gives the work area stored
            // settings before any later form is used.
            Open(main, "基本设置").Press("btnSave_Click");
            Ui.Pump();
            return main;
        }

        /// <summary>
        /// Presses the report button and returns the text of the written .docx, one line a paragraph or
        /// table cell. No program opens documents here: opening fails and the code's own prompt offering
        /// the folder shows, answered No.
        /// </summary>
        private static string Report(Form form, string handler, string file)
        {
            // The expected file is Word, then the current work area id, then the given name plus
            // .docx. The name may include a subfolder, as the dated Classify reports do.
            string path = Path.Combine(Application.StartupPath, "Word", GlobalVariables.QUYU_ID.ToString(), file + ".docx");
            // The file is removed first so that the existence check below can only pass if this
            // press wrote it.
            File.Delete(path);
            string pathVar = Environment.GetEnvironmentVariable("PATH");
            // Only messages raised by this press are collected, and Confirm set to false answers
            // the code's folder prompt with No.
            Ui.Messages.Clear();
            Ui.Confirm = false;
            try
            {
                // PATH is cleared only while the handler and the pump run.
                Environment.SetEnvironmentVariable("PATH", "");
                form.Press(handler);
                Ui.Pump();
            }
            finally
            {
                // The finally block restores PATH and Confirm even if the press throws. Without
                // it, later tests would run with an empty PATH and every prompt answered No.
                Environment.SetEnvironmentVariable("PATH", pathVar);
                Ui.Confirm = true;
            }
            // On failure, the collected messages are joined into the assertion text, which shows
            // why no file was written.
            Assert.True(File.Exists(path), path + ": " + string.Join(" | ", Ui.Messages));
            // Assert.All passes on an empty list, so a run with no prompt is accepted, while any
            // other message fails the test.
            Assert.All(Ui.Messages, m => Assert.StartsWith("检测到没有打开对应的说明书文件", m));
            using (ZipArchive zip = ZipFile.OpenRead(path))
            using (StreamReader reader = new StreamReader(zip.GetEntry("word/document.xml").Open()))
            {
                XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
                // Each w:p becomes the concatenation of its w:t texts, and paragraphs are joined
                // with newlines. Table cells hold paragraphs, so a row with cells 位置 and 1号<2号
                // becomes the lines "位置" and "1号<2号". XML escapes are undone by Value, and an
                // empty paragraph gives an empty line.
                return string.Join("\n", XDocument.Load(reader).Descendants(w + "p").Select(p => string.Concat(p.Descendants(w + "t").Select(t => t.Value))));
            }
        }

        /// <summary>With the record unselected the form's own message shows and nothing is written.</summary>
        private static void NoRecord(Form form, string handler, string clear = "btnClear_Click")
        {
            // A null clear handler skips the clear step, for forms that have no clear button.
            if (clear != null) form.Press(clear);
            form.SetText("txtNo", "");
            Ui.Messages.Clear();
            // Because txtNo is empty, pressing the handler should produce exactly the one message.
            // Assert.Equal compares the whole sequence, so an extra or missing message fails.
            form.Press(handler);
            Ui.Pump();
            Assert.Equal(new[] { "对不起，请先选择一条记录或者先添加一条记录!" }, Ui.Messages);
        }

        private static string[] Lines(string text)
        {
            return text.Split('\n');
        }

        /// <summary>Each stored value of the record's main row shows in the report under its column name.</summary>
        private static void HoldsRecord(string text, string table, string no)
        {
            // The first row in rowid order is taken for this number and work area. Rows[0] throws
            // if the record was never saved under that number.
            DataRow row = TestDb.Query("select * from " + table + " where 编号=@no and 工作区id=@id order by rowid", no, GlobalVariables.QUYU_ID).Rows[0];
            foreach (DataColumn c in row.Table.Columns)
            {
                object v = row[c];
                // Doubles and bools are formatted with XmlConvert, so 53.61 reads "53.61" in any
                // culture and true reads "true". Other values use ToString, which gives "" for
                // DBNull.
                string value = v is double ? XmlConvert.ToString((double)v) : v is bool ? XmlConvert.ToString((bool)v) : v.ToString();
                // Number and work area id are left out, and blank values are skipped because they
                // have no line to match.
                if (c.ColumnName != "编号" && c.ColumnName != "工作区id" && value.Trim() != "")
                {
                    // The column name and its value must be two whole, adjacent lines. The
                    // appended newline lets the document's last line match, and the leading
                    // newline keeps a column from matching the title line.
                    Assert.Contains("\n" + c.ColumnName + "\n" + value + "\n", text + "\n");
                }
            }
        }

        private static List<Control> Line(Form form, string list, int i)
        {
            // The named field holds a list of control pairs. Value is the control list of the i-th
            // entry, and the tests set the text of index 1 in that list.
            return form.Get<List<KeyValuePair<Control, List<Control>>>>(list)[i].Value;
        }

        /// <summary>Selects the record again and gives it a new number, which 说明书 then saves.</summary>
        private static void Rename(Form form, string no)
        {
            // A cell click with null arguments selects the record again before the number field is
            // overwritten.
            form.Call("dataGridView_CellClick", null, null);
            form.SetText("txtNo", no);
        }

        /// <summary>Presses the form's 说明书 button, checks the report against the stored record, then the no-record message.</summary>
        private static string Check(Form form, string report, string table, string no, string clear = "btnClear_Click")
        {
            // The file name is the report title, an underscore and the record number. The text
            // must open with the title line followed by "编号：" and the number.
            string text = Report(form, "btnCreate_Click", report + "_" + no);
            Assert.StartsWith(report + "\n编号：" + no + "\n", text);
            HoldsRecord(text, table, no);
            // The no-record check runs last, because it clears the form and empties txtNo.
            NoRecord(form, "btnCreate_Click", clear);
            return text;
        }

        [Fact]
        public void HVLineReportHoldsTheLineAndItsCheck()
        {
            Ui.Run(() =>
            {
                Form gx = Open(Start(), "高压线路");
                gx.SetText("txtNo", "G1");
                gx.SetText("txtLineLen", "1.5");
                gx.SetText("txtPes", "1000");
                gx.SetText("txtPed", "800");
                // The position contains '<', which must be escaped in the document XML and read
                // back unchanged by the text extraction.
                gx.SetText("cmbLocation", "1号<2号");
                gx.Press("btnAdd_Click");
                Ui.Pump();
                string text = Report(gx, "btnCreate_Click", "高压线路校验说明书_G1");
                Assert.StartsWith("高压线路校验说明书\n编号：G1\n", text);
                // This asserts only the prefix 53.61 of the computed working current, with no line
                // end after it, so further digits still match.
                Assert.Contains("工作电流\n53.61", text);
                Assert.Contains("位置\n1号<2号\n", text);
                NoRecord(gx, "btnCreate_Click");
            });
        }
        [Fact]
        public void BasicSettingsReportsHoldTheWorkAreasParameters()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start();
                Form csh = Open(main, "基本设置");
                // These two reports are named by title and today's date in yyyyMMdd form under
                // Classify, not by a record number.
                string day = DateTime.Now.ToString("yyyyMMdd");
                foreach (string[] r in new[] { new[] { "btnCalcWord_Click", "指定位置短路容量计算说明书" }, new[] { "btnDKWord_Click", "高压系统电抗标么、有名值、短路容量换算说明书" } })
                {
                    string text = Report(csh, r[0], Path.Combine("Classify", r[1] + day));
                    Assert.StartsWith(r[1] + "\n", text);
                    // Ij and Sxmax are read from the work area's ParamData row and must appear in
                    // each report as whole lines.
                    DataRow row = TestDb.Query("select * from ParamData where 工作区id=@id", GlobalVariables.QUYU_ID).Rows[0];
                    Assert.Contains("\nIj\n" + XmlConvert.ToString((double)row["Ij"]) + "\n", text);
                    Assert.Contains("\nSxmax\n" + XmlConvert.ToString((double)row["Sxmax"]) + "\n", text);
                }
            });
        }

        [Fact]
        public void SystemReactanceReportHoldsTheCalculation()
        {
            Ui.Run(() =>
            {
                Form xt = Open(Start(), "系统电抗计算");
                xt.SetText("txtNo", "X1");
                xt.SetText("txtbXxmin", "0.4");
                xt.SetText("txtbXxmax", "0.5");
                xt.Press("btnAddHV_Click");
                // Pressing btnAddHV_Click adds an entry to lstLineCtl, and the text of that
                // entry's control at index 1 is set before the record is added.
                Line(xt, "lstLineCtl", 0)[1].Text = "1";
                xt.Press("btnAdd_Click");
                Ui.Pump();
                // On this form the report handler is button4_Click. The no-record check passes
                // null because no clear handler is pressed.
                string text = Report(xt, "button4_Click", "系统电抗计算说明书_X1");
                Assert.StartsWith("系统电抗计算说明书\n编号：X1\n", text);
                HoldsRecord(text, "系统电抗", "X1");
                NoRecord(xt, "button4_Click", null);
            });
        }

        [Fact]
        public void HVCircuitReportHoldsTheCircuitAndItsSections()
        {
            Ui.Run(() =>
            {
                MainForm main = Start();
                Form gx = Open(main, "高压线路");
                gx.SetText("txtNo", "G1");
                gx.SetText("txtLineLen", "1.5");
                gx.SetText("txtPes", "1000");
                gx.SetText("txtPed", "800");
                gx.Press("btnAdd_Click");
                Form hl = Open(main, "高压回路");
                hl.SetText("txtNo", "H1");
                hl.Press("btnAdd_Click");
                Ui.Pump();
                // Circuit H1 is added after line G1, and its report must hold the stored circuit
                // row.
                string text = Check(hl, "高压回路电压损失校验说明书", "校验_高压回路电压损失", "H1");
                Assert.Contains("\n电压损失集合\n", text);
            });
        }

        [Fact]
        public void HVSwitchProtectionReportIsTitledByItsForm()
        {
            Ui.Run(() =>
            {
                Form form = Open(Start(), "变压器保护");
                form.Press("btnAddHV_Click");
                Line(form, "lstLineCtl", 0)[1].Text = "2";
                form.SetText("txtNo", "B1");
                form.SetText("txtPes", "800");
                form.SetText("txtPed", "100");
                form.SetText("txtOLIdz2", "2");
                form.SetText("txtSIdz2", "5");
                form.Press("btnAdd_Click");
                Ui.Pump();
                Check(form, "变压器保护整定说明书", "校验_高压开关变压器保护", "B1");
                // After renumbering, the second Check queries the B2 row, so it fails unless
                // pressing the report button saved the new number.
                Rename(form, "B2");
                Check(form, "变压器保护整定说明书", "校验_高压开关变压器保护", "B2");
            });
        }

        [Fact]
        public void HVShortCircuitReportHoldsTheCheck()
        {
            Ui.Run(() =>
            {
                Form form = Open(Start(), "高压短路校验");
                form.SetText("txtNo", "K1");
                form.Press("btnAdd_Click");
                Ui.Pump();
                Check(form, "高压开关短路校验说明书", "校验_高压开关短路校验", "K1");
                Rename(form, "K2");
                Check(form, "高压开关短路校验说明书", "校验_高压开关短路校验", "K2");
            });
        }

        [Fact]
        public void CapacitiveCurrentReportHoldsTheCurrentAndItsLines()
        {
            Ui.Run(() =>
            {
                Form dr = Open(Start(), "系统电容电流");
                dr.Press("btnAddHV_Click");
                // Two line entries are filled, at indexes 0 and 1. No number is typed, and the
                // record is checked under the fixed number passed below.
                Line(dr, "lstLineCtl", 0)[1].Text = "2";
                Line(dr, "lstLineCtl", 1)[1].Text = "3";
                dr.Press("btnAdd_Click");
                Ui.Pump();
                string text = Check(dr, "高压系统电容电流说明书", "校验_系统电容电流", "全矿高压系统单相接地电容电流");
                Assert.Contains("\n电容电流集合\n", text);
            });
        }

        [Fact]
        public void TransformerReportHoldsTheTransformerCheck()
        {
            Ui.Run(() =>
            {
                Form byq = Open(Start(), "变压器");
                byq.SetText("txtNo", "B1");
                byq.SetText("txtPes", "200");
                byq.SetText("txtPed", "100");
                byq.Press("btnAdd_Click");
                Ui.Pump();
                Check(byq, "变压器校验说明书", "校验_变压器", "B1");
                Rename(byq, "B2");
                Check(byq, "变压器校验说明书", "校验_变压器", "B2");
            });
        }

        /// <summary>A checked transformer B1 and a low-voltage line L1 fed by it, as TransformerLVLineTests adds them.</summary>
        private static Form AddLine(MainForm main)
        {
            Form byq = Open(main, "变压器");
            ComboBox type = byq.Get<ComboBox>("cmbType");
            // FindStringExact gives -1 when the type is not listed, and setting SelectedIndex to
            // -1 leaves nothing selected.
            type.SelectedIndex = type.FindStringExact("KBSGZY-630/10/1.2");
            byq.SetText("txtNo", "B1");
            byq.SetText("txtPes", "200");
            byq.SetText("txtPed", "100");
            byq.Press("btnAdd_Click");
            Form dx = Open(main, "低压线路");
            dx.SetText("txtNo", "L1");
            dx.SetText("txtLineLen", "0.5");
            dx.SetText("txtPes", "100");
            dx.SetText("txtPed", "50");
            dx.Press("btnAdd_Click");
            Ui.Pump();
            return dx;
        }

        [Fact]
        public void LVLineReportHoldsTheLineAndItsCable()
        {
            Ui.Run(() =>
            {
                Form dx = AddLine(Start());
                string text = Check(dx, "低压线路校验说明书", "校验_低压线路", "L1");
                // Besides the stored row, the cable type of L1 must appear as its own line after
                // xltype.
                Assert.Contains("\nxltype\n橡套电缆\n", text);
                Rename(dx, "L2");
                Check(dx, "低压线路校验说明书", "校验_低压线路", "L2");
            });
        }

        [Fact]
        public void LVCircuitReportHoldsTheCircuitAndItsLines()
        {
            Ui.Run(() =>
            {
                MainForm main = Start();
                AddLine(main);
                Form dyhl = Open(main, "低压回路");
                dyhl.SetText("txtNo", "H1");
                dyhl.Press("btnAdd_Click");
                Ui.Pump();
                string text = Check(dyhl, "低压回路电压损失说明书", "校验_低压回路电压损失", "H1");
                Assert.Contains("\n电压损失集合\n线路类型\n1\n低压线路编号\nL1\n", text);
                Rename(dyhl, "H2");
                Check(dyhl, "低压回路电压损失说明书", "校验_低压回路电压损失", "H2");
            });
        }

        [Fact]
        public void LVSwitchReportIsTitledByItsForm()
        {
            Ui.Run(() =>
            {
                Form form = Open(Start(), "相敏保护");
                form.SetText("txtNo", "X1");
                form.SetText("txtPes", "100");
                form.SetText("txtPed", "50");
                form.SetText("txtIdz2", "200");
                form.Press("btnAdd_Click");
                Ui.Pump();
                Check(form, "相敏保护开关整定说明书", "校验_相敏保护", "X1");
            });
        }

        [Fact]
        public void LVShortCircuitReportHoldsTheCheck()
        {
            Ui.Run(() =>
            {
                Form form = Open(Start(), "低压短路校验");
                form.SetText("txtNo", "D1");
                form.Press("btnAdd_Click");
                Ui.Pump();
                Check(form, "低压开关短路校验说明书", "校验_低压开关短路校验", "D1");
            });
        }

        [Fact]
        public void IntegratedProtectionReportIsTitledByItsForm()
        {
            Ui.Run(() =>
            {
                Form form = Open(Start(), "照明综保");
                form.SetText("txtNo", "Z1");
                form.SetText("txtPes", "3");
                // cbRT is checked before txtRT2Idz2 is filled, so the record is added with both
                // settings.
                form.Get<CheckBox>("cbRT").Checked = true;
                form.SetText("txtIdz2", "40");
                form.SetText("txtRT2Idz2", "40");
                form.Press("btnAdd_Click");
                Ui.Pump();
                Check(form, "照明综保整定说明书", "校验_照明综保", "Z1");
                Rename(form, "Z2");
                Check(form, "照明综保整定说明书", "校验_照明综保", "Z2");
            });
        }

        [Fact]
        public void FuseReportHoldsTheSetting()
        {
            Ui.Run(() =>
            {
                Form form = Open(Start(), "熔体");
                form.SetText("txtNo", "R1");
                form.SetText("txtPes", "100");
                form.SetText("txtPed", "30");
                form.SetText("txtIdz2", "160");
                form.Press("btnAdd_Click");
                Ui.Pump();
                Check(form, "熔体整定说明书", "校验_熔体", "R1");
                // R1 is renumbered to R2 and checked again, in the same way as the other
                // renumbered reports.
                Rename(form, "R2");
                Check(form, "熔体整定说明书", "校验_熔体", "R2");
            });
        }
    }
}
