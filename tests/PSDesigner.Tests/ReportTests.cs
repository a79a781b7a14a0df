using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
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
            string target = Path.Combine(Application.StartupPath, "Template");
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(Path.Combine(TestDb.ProgramDir, "Template")))
            {
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
            }
        }

        public void Dispose()
        {
            Ui.Run(App.CloseAll);
        }

        /// <summary>Opens a form through its menu entry as MainForm.OpenForm does, shown on its own.</summary>
        private static Form Open(MainForm main, string text)
        {
            object entry = main.Get<IEnumerable>("entries").Cast<object>().First(e => e.Get<string>("Text") == text);
            Form form = (Form)entry.Get<Delegate>("Create").DynamicInvoke();
            MainForm.Broadcast.Add((IMessage)form);
            form.Show();
            Ui.Pump();
            return form;
        }

        /// <summary>A work area with saved basic settings (10 kV), as a user starts.</summary>
        private static MainForm Start()
        {
            MainForm main = App.Start();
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
            string path = Path.Combine(Application.StartupPath, "Word", GlobalVariables.QUYU_ID.ToString(), file + ".docx");
            File.Delete(path);
            string pathVar = Environment.GetEnvironmentVariable("PATH");
            Ui.Messages.Clear();
            Ui.Confirm = false;
            try
            {
                Environment.SetEnvironmentVariable("PATH", "");
                form.Press(handler);
                Ui.Pump();
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", pathVar);
                Ui.Confirm = true;
            }
            Assert.True(File.Exists(path), path + ": " + string.Join(" | ", Ui.Messages));
            Assert.All(Ui.Messages, m => Assert.StartsWith("检测到没有打开对应的说明书文件", m));
            using (ZipArchive zip = ZipFile.OpenRead(path))
            using (StreamReader reader = new StreamReader(zip.GetEntry("word/document.xml").Open()))
            {
                XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
                return string.Join("\n", XDocument.Load(reader).Descendants(w + "p").Select(p => string.Concat(p.Descendants(w + "t").Select(t => t.Value))));
            }
        }

        /// <summary>With the record unselected the form's own message shows and nothing is written.</summary>
        private static void NoRecord(Form form, string handler, string clear = "btnClear_Click")
        {
            form.Press(clear);
            Ui.Messages.Clear();
            form.Press(handler);
            Ui.Pump();
            Assert.Equal(new[] { "对不起，请先选择一条记录或者先添加一条记录!" }, Ui.Messages);
        }

        private static string[] Lines(string text)
        {
            return text.Split('\n');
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
                gx.Press("btnAdd_Click");
                Ui.Pump();
                string text = Report(gx, "btnCreate_Click", "高压线路校验说明书_G1");
                Assert.StartsWith("高压线路校验说明书\n编号：G1\n", text);
                Assert.Contains("工作电流\n53.61", text);
                NoRecord(gx, "btnCreate_Click");
            });
        }
    }
}
