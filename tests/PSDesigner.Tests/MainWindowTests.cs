/*
 * Runs the main window through its work-area, settings, tab, menu, merge and login paths, and
 * checks the global selection state, the open dock documents, MainForm.Broadcast and the rows in
 * the test database. Every test starts with App.Start inside Ui.Run, works the forms through their
 * handlers, and is followed by Dispose, which closes Program.mainForm. Probe is a throwaway
 * document that records the broadcasts and activations it gets; OpenProbe registers it under a
 * menu text and opens it. The two merge tests run in a fresh temp folder holding a DB subfolder,
 * where the second database psdbase1.db is placed. In their finally block they restore the current
 * directory and the merge path, so later tests are not affected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DBUtility;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace PSDesigner.Tests
{
    /// <summary>
    /// xUnit creates a new instance for every test and disposes it afterwards, so Dispose closes
    /// the main window once per test.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Runs the close through Ui.Run like the tests themselves, so the window left open by one
        /// test is gone before the next App.Start.
        /// </summary>
        public void Dispose()
        {
            Ui.Run(() => Program.mainForm.Close());
        }

        /// <summary>A document that records the messages and activations it receives.</summary>
        private class Probe : BaseForm, IMessage
        {
            /// <summary>
            /// Messages in arrival order. The tests take Assert.Single of this list, so a broadcast
            /// that arrives twice fails them.
            /// </summary>
            public readonly List<MessageType> Got = new List<MessageType>();
            /// <summary>
            /// Counts calls of RefreshDataOnActivated. Opening 探针1, then 探针2 and 变压器表, then
            /// reopening 探针1 gives 2 for the first probe and 1 for the second.
            /// </summary>
            public int Activated;

            /// <summary>
            /// Implemented explicitly, so it is reached only through IMessage, which is how the
            /// entries of MainForm.Broadcast are called.
            /// </summary>
            void IMessage.Broadcast(MessageType msg)
            {
                Got.Add(msg);
            }

            public override void RefreshDataOnActivated()
            {
                Activated++;
            }
        }

        /// <summary>
        /// Registers the text under menu group 系统 with a factory, so the main window builds a new
        /// Probe whenever the form is not already open. OpenForm then returns that instance. The
        /// cast throws if a non-Probe form is open under the same text.
        /// </summary>
        private static Probe OpenProbe(MainForm main, string text)
        {
            main.Call("Add", "系统", text, (Func<DockContent>)(() => new Probe { Text = text }), null);
            return (Probe)main.OpenForm(text);
        }

        /// <summary>
        /// Returns a snapshot array, so a count taken from it does not follow forms that close
        /// later.
        /// </summary>
        private static IDockContent[] Documents(MainForm main)
        {
            return main.Get<DockPanel>("dockPanel").DocumentsToArray();
        }

        /// <summary>
        /// Rows[0] throws when no 工作区 row has this name, so a work area that was never created
        /// fails the test at the lookup.
        /// </summary>
        private static int WorkAreaId(string name)
        {
            return Convert.ToInt32(TestDb.Query("select id from 工作区 where 工作区名=@name", name).Rows[0][0]);
        }

        [Fact]
        public void NewWorkAreaIsSelectedWithItsBasicSettingsAndBadNamesAreRefused()
        {
            Ui.Run(() =>
            {
                // The test expects the named work area to become current, its name to appear in
                // lblQuyu, and 基本设置 (CshForm) to be the only document.
                MainForm main = App.Start("区一");
                Assert.Equal(WorkAreaId("区一"), GlobalVariables.QUYU_ID);
                Assert.Equal("区一", GlobalVariables.QUYU_Name);
                Assert.Contains("区一", main.Get<ToolStripStatusLabel>("lblQuyu").Text);
                // With a work area selected, every form menu is enabled; the deletion case in the
                // next test expects them all disabled.
                Assert.All(main.Get<List<ToolStripMenuItem>>("formMenus"), x => Assert.True(x.Enabled));
                Assert.IsType<CshForm>(Assert.Single(Documents(main)));

                QuyuForm quyu = main.Get<QuyuForm>("quyuForm");
                ErrorProvider error = quyu.Get<ErrorProvider>("errorProvider1");
                // A name made only of a space counts as empty and is refused with 请输入工作区名.
                quyu.SetText("txtName", " ");
                quyu.Press("btnAdd_Click");
                Assert.Equal("请输入工作区名", error.GetError(quyu.Get<TextBox>("txtName")));
                // Adding the current name again is refused, and the count confirms that the table
                // still holds just the one work area.
                quyu.SetText("txtName", "区一");
                quyu.Press("btnAdd_Click");
                Assert.Equal("工作区名已存在", error.GetError(quyu.Get<TextBox>("txtName")));
                Assert.Equal("1", TestDb.Query("select count(*) from 工作区").Rows[0][0].ToString());
            });
        }

        [Fact]
        public void SelectingAWorkAreaClosesTheOpenFormsAndReadsItsSettings()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start("区一");
                Form byq = main.OpenForm("变压器表");
                // Changes Sj in the static settings only. After 区二 is selected, Sj reads 100
                // again, which shows that the settings were read anew for 区二 instead of kept.
                CshForm.paramData.Sj = 1000;
                QuyuForm quyu = main.Get<QuyuForm>("quyuForm");
                quyu.SetText("txtName", "区二");
                quyu.Press("btnAdd_Click");
                int id2 = WorkAreaId("区二");
                // Writes a Selected row for 区二 directly, so that selecting it can be seen to load
                // 工程算法=1 into GlobalVariables.gongcheng and the menuGongcheng check.
                SQLiteHelper.ExecuteScalarDirect("insert into Selected values (@id,'工程算法','1')", new object[] { id2 });
                quyu.Press("btnSelect_Click");
                Ui.Pump();
                // After the pump, the forms of the previous work area are gone and only a new 基本设置
                // document is open.
                Assert.Equal(id2, GlobalVariables.QUYU_ID);
                Assert.Equal("1", GlobalVariables.gongcheng);
                Assert.True(main.Get<ToolStripMenuItem>("menuGongcheng").Checked);
                Assert.True(byq.IsDisposed);
                Assert.IsType<CshForm>(Assert.Single(Documents(main)));
                Assert.Equal(100, CshForm.paramData.Sj);

                // Deleting the selected work area leaves none selected: the forms are closed and the menu is disabled.
                quyu.Press("btnDel_Click");
                // Deleting the selected work area resets QUYU_ID to 0. After that, OpenForm
                // returns null and the last message asks for a work area first.
                Assert.Equal(0, GlobalVariables.QUYU_ID);
                Assert.Empty(Documents(main));
                Assert.All(main.Get<List<ToolStripMenuItem>>("formMenus"), x => Assert.False(x.Enabled));
                Assert.Null(main.OpenForm("变压器表"));
                Assert.Equal("请先选择工作区。", Ui.Messages.Last());
            });
        }

        [Fact]
        public void BasicSettingsAreSavedAndReloadedAndBadInputIsMarked()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start("区一");
                CshForm csh = (CshForm)main.OpenForm("基本设置");
                // Picks rdo1000 with limits 200 and 50. The derived txtbXxmin reads 5 here, and it
                // still reads 5 after a bad Sxmax is entered further down.
                csh.Get<RadioButton>("rdo1000").Checked = true;
                csh.SetText("txtSxmax", "200");
                csh.SetText("txtSxmin", "50");
                Assert.Equal("5", csh.Get<TextBox>("txtbXxmin").Text);
                csh.Press("btnSave_Click");
                Assert.Equal("保存成功!", csh.Get<Label>("lblMesaage").Text);
                var row = TestDb.Query("select Sj,Sxmax,Sxmin from ParamData where 工作区id=@id", GlobalVariables.QUYU_ID).Rows[0];
                Assert.Equal(new[] { "1000", "200", "50" }, row.ItemArray.Select(x => Convert.ToDouble(x).ToString()).ToArray());

                csh.Close();
                Ui.Pump();
                // Clearing the static paramData means the reopened form shows the saved row, not
                // the copy kept in memory.
                CshForm.paramData = null;
                csh = (CshForm)main.OpenForm("基本设置");
                Assert.True(csh.Get<RadioButton>("rdo1000").Checked);
                Assert.Equal("200", csh.Get<TextBox>("txtSxmax").Text);

                // A zero capacity is marked and not calculated; a minimum above the maximum is refused on save.
                TextBox sxmax = csh.Get<TextBox>("txtSxmax");
                // Zero is marked with 输入值必须为正数 and triggers no recalculation, so txtbXxmin keeps
                // its value of 5.
                sxmax.Text = "0";
                Assert.Equal("输入值必须为正数", csh.Get<ErrorProvider>("errorProvider1").GetError(sxmax));
                Assert.Equal("5", csh.Get<TextBox>("txtbXxmin").Text);
                // 40 is below the minimum of 50, so the save is refused and the stored Sxmax stays
                // at 200.
                sxmax.Text = "40";
                csh.Press("btnSave_Click");
                Assert.Equal(200.0, Convert.ToDouble(TestDb.Query("select Sxmax from ParamData where 工作区id=@id", GlobalVariables.QUYU_ID).Rows[0][0]));
            });
        }

        [Fact]
        public void LineAndReactorRowsAreAddedRemovedAndStored()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start("区一");
                CshForm csh = (CshForm)main.OpenForm("基本设置");
                // With the line option checked and 线路 chosen, each btnAddHV adds a line row; three
                // are added here.
                csh.Get<CheckBox>("chkjszdwzdlrl").Checked = true;
                csh.Get<ComboBox>("cmbLineType").Text = "线路";
                for (int i = 0; i < 3; i++)
                {
                    csh.Press("btnAddHV_Click");
                }
                // Each entry pairs a row's key control with the row's controls. The delete handler
                // finds its row from the sender, so passing rows[1].Key removes the second row.
                var rows = csh.Get<List<KeyValuePair<Control, List<Control>>>>("lstLineCtl");
                rows[0].Value.OfType<NumericTextBox>().Single().Text = "1.5";
                csh.Call("btnHVDelLine_Click", rows[1].Key, EventArgs.Empty);
                Assert.Equal(2, rows.Count);
                csh.Get<CheckBox>("chkReactor").Checked = true;
                // Only one reactor can be added: the second add shows 电抗器已添加！ instead of adding a
                // row.
                csh.Get<ComboBox>("cmbLineType").Text = "电抗器";
                csh.Press("btnAddHV_Click");
                csh.Press("btnAddHV_Click");
                Assert.Equal("电抗器已添加！", Ui.Messages.Last());
                csh.Press("btnSave_Click");
                // Rows come back in the order they were added. The first stores 1.5 and the
                // untouched third stores 0.
                Assert.Equal(new[] { 1.5, 0 }, TestDb.Query("select 线路长度 from ParamData_线路 where 工作区id=@id", GlobalVariables.QUYU_ID).Rows.Cast<System.Data.DataRow>().Select(x => Convert.ToDouble(x[0])));
                Assert.Equal("1", TestDb.Query("select IsHaveReactor from ParamData where 工作区id=@id", GlobalVariables.QUYU_ID).Rows[0][0].ToString());

                csh.Close();
                Ui.Pump();
                // After the reload, the two remaining line rows and the reactor panel are rebuilt
                // from the saved rows.
                csh = (CshForm)main.OpenForm("基本设置");
                Assert.Equal(2, csh.Get<List<KeyValuePair<Control, List<Control>>>>("lstLineCtl").Count);
                Assert.True(csh.Get<Panel>("pnlReactorTemplate").Visible);
            });
        }

        [Fact]
        public void SavingBasicSettingsUpdatesThenClosesEveryOtherForm()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start("区一");
                // Opens three probes and 变压器表 beside 基本设置. Asking for 基本设置 a second time returns
                // the same instance, so each text has at most one open form.
                Probe[] probes = { OpenProbe(main, "探针1"), OpenProbe(main, "探针2"), OpenProbe(main, "探针3") };
                Form byq = main.OpenForm("变压器表");
                CshForm csh = (CshForm)main.OpenForm("基本设置");
                Assert.Same(csh, main.OpenForm("基本设置"));
                // Saving sends CSHUPDATE exactly once to every other open form and then closes
                // them. Only csh remains, both as a document and in the broadcast list.
                csh.Press("btnSave_Click");
                Ui.Pump();
                Assert.All(probes, p => Assert.Equal(MessageType.CSHUPDATE, Assert.Single(p.Got)));
                Assert.All(probes, p => Assert.True(p.IsDisposed));
                Assert.True(byq.IsDisposed);
                Assert.Same(csh, Assert.Single(Documents(main)));
                Assert.Same(csh, Assert.Single(MainForm.Broadcast));
                // The closed probe is not reused: opening the same text again builds a new
                // instance.
                Assert.NotSame(probes[0], OpenProbe(main, "探针1"));
            });
        }

        [Fact]
        public void TabMenuClosesTabsAndActivationRefreshesTheForm()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start("区一");
                Probe a = OpenProbe(main, "探针1");
                Probe b = OpenProbe(main, "探针2");
                Form byq = main.OpenForm("变压器表");
                main.OpenForm("探针1");
                Ui.Pump();
                // Opening 探针1 counts once and reactivating it counts again, while 探针2 was
                // activated only when it opened.
                Assert.Equal(2, a.Activated);
                Assert.Equal(1, b.Activated);

                // 关闭 closes just its own tab: csh, a, b and 变压器表 make four, and three are left.
                b.Press("关闭ToolStripMenuItem_Click");
                Ui.Pump();
                Assert.Equal(3, Documents(main).Length);
                // 除此之外全部关闭 keeps only the tab it was used on, so 变压器表 is disposed as well.
                a.Press("除此之外全部关闭ToolStripMenuItem_Click");
                Ui.Pump();
                Assert.Same(a, Assert.Single(Documents(main)));
                Assert.True(byq.IsDisposed);
                // 全部关闭 also closes a, and the broadcast list ends up empty.
                a.Press("全部关闭ToolStripMenuItem_Click");
                Ui.Pump();
                Assert.Empty(Documents(main));
                Assert.Empty(MainForm.Broadcast);
            });
        }

        [Fact]
        public void MenuTogglesShowNotesAndStoreTheAlgorithmPerWorkArea()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start("区一");
                Probe probe = OpenProbe(main, "探针1");
                // The toggle works from whatever value the test starts with: "1" becomes "0" and
                // anything else becomes "1". Each press broadcasts COLORUPDATE to the open forms.
                string before = GlobalVariables.showNote;
                main.Press("menuShowNote_Click");
                Assert.Equal(before == "1" ? "0" : "1", GlobalVariables.showNote);
                Assert.Equal(MessageType.COLORUPDATE, Assert.Single(probe.Got));
                main.Press("menuShowNote_Click");
                Assert.Equal(before, GlobalVariables.showNote);

                // Presses 1 and 3 both give "1". The final check finds a single Selected row for
                // 工程算法, so the value is stored in place and never appended.
                main.Press("menuGongcheng_Click");
                Assert.Equal("1", GlobalVariables.gongcheng);
                main.Press("menuGongcheng_Click");
                main.Press("menuGongcheng_Click");
                Assert.Equal("1", TestDb.Query("select value from Selected where 工作区id=@id and name='工程算法'", GlobalVariables.QUYU_ID).Rows.Cast<System.Data.DataRow>().Single()[0].ToString());
            });
        }

        [Fact]
        public void CopyTakesTheWorkAreasRowsAndDeleteRemovesThemAfterConfirming()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start("源");
                ((CshForm)main.OpenForm("基本设置")).Press("btnSave_Click");
                main.Press("menuGongcheng_Click");
                QuyuForm quyu = main.Get<QuyuForm>("quyuForm");
                quyu.Press("btnAddCopy_Click");
                // The copy is named from the source with a 副本 suffix, and it becomes the grid's
                // current row.
                string copy = TestDb.Query("select 工作区名 from 工作区 where 工作区名 like '源_副本%'").Rows[0][0].ToString();
                int copyId = WorkAreaId(copy);
                Assert.Equal(copyId.ToString(), quyu.Get<DataGridView>("dataGridView").CurrentRow.Cells[0].Value.ToString());
                Assert.Equal(1, TestDb.Query("select * from ParamData where 工作区id=@id", copyId).Rows.Count);
                Assert.Equal("1", TestDb.Query("select value from Selected where 工作区id=@id", copyId).Rows[0][0].ToString());

                // With confirmation refused, the delete changes nothing. Once confirmed, the copy
                // loses its 工作区, ParamData and Selected rows, while the source keeps its rows and
                // stays selected.
                Ui.Confirm = false;
                quyu.Press("btnDel_Click");
                Assert.Equal(1, TestDb.Query("select * from 工作区 where id=@id", copyId).Rows.Count);
                Ui.Confirm = true;
                quyu.Press("btnDel_Click");
                Assert.Equal(0, TestDb.Query("select * from 工作区 where id=@id", copyId).Rows.Count);
                Assert.Equal(0, TestDb.Query("select * from ParamData where 工作区id=@id", copyId).Rows.Count);
                Assert.Equal(0, TestDb.Query("select * from Selected where 工作区id=@id", copyId).Rows.Count);
                Assert.Equal(1, TestDb.Query("select * from ParamData where 工作区id=@id", WorkAreaId("源")).Rows.Count);
                Assert.Equal(WorkAreaId("源"), GlobalVariables.QUYU_ID);
            });
        }

        [Fact]
        public void MergeAddsTheWorkAreasOfTheSecondDatabase()
        {
            // A unique temp folder with a DB subfolder. The current directory is switched to it,
            // and the finally block restores it even when an assertion fails.
            string dir = Path.Combine(Path.GetTempPath(), "psd-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "DB"));
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                Ui.Run(() =>
                {
                    MainForm main = App.Start("合并源");
                    ((CshForm)main.OpenForm("基本设置")).Press("btnSave_Click");
                    QuyuForm quyu = main.Get<QuyuForm>("quyuForm");
                    // With no DB/psdbase1.db present yet, the merge only shows a message that
                    // starts with the expected file name.
                    quyu.Press("btnMergeDB_Click");
                    Assert.StartsWith("请将正确的需要被合并的数据库psdbase1.db", Ui.Messages.Last());

                    // Uses a copy of the live database as the second one. Merging adds a new
                    // 合并源_新合并 work area with its settings row, and the 高低压开关 count stays the same,
                    // so catalogue rows already present are not added twice.
                    File.Copy(typeof(SQLiteHelper).Get<string>("dbPath"), Path.Combine(dir, "DB", "psdbase1.db"));
                    int switches = TestDb.Query("select * from 高低压开关").Rows.Count;
                    quyu.Press("btnMergeDB_Click");
                    Assert.Equal("数据库合并成功！", Ui.Messages.Last());
                    string merged = TestDb.Query("select 工作区名 from 工作区 where 工作区名 like '合并源_新合并%'").Rows[0][0].ToString();
                    int id = WorkAreaId(merged);
                    Assert.Equal(id.ToString(), quyu.Get<DataGridView>("dataGridView").CurrentRow.Cells[0].Value.ToString());
                    Assert.Equal(1, TestDb.Query("select * from ParamData where 工作区id=@id", id).Rows.Count);
                    Assert.Equal(switches, TestDb.Query("select * from 高低压开关").Rows.Count);
                });
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                // Clears the merge path so that later tests do not keep pointing at this temp
                // database.
                SQLiteMergeHelper.SetDBPath(null);
            }
        }

        /// <summary>Catalogue rows whose type holds an apostrophe come over unchanged.</summary>
        [Fact]
        public void MergeCopiesCatalogueTypesWithAnApostrophe()
        {
            string dir = Path.Combine(Path.GetTempPath(), "psd-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "DB"));
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                Ui.Run(() =>
                {
                    MainForm main = App.Start("合并源");
                    // Type names that end in an apostrophe. They go into the copied database and
                    // are then deleted from the live one, so the merge must bring each back
                    // exactly once with the text unchanged.
                    object[] sw = { "QJZ-120'" }, byq = { "KBSG-500'" };
                    SQLiteHelper.ExecuteScalarDirect("insert into 高低压开关 (type,category,ue,ie,state) values (@t,'QJZ',1.14,120,0)", sw);
                    SQLiteHelper.ExecuteScalarDirect("insert into 变压器 (type,category,seb,ue,u2e,state) values (@t,'KBSG',500,10,0.69,0)", byq);
                    File.Copy(typeof(SQLiteHelper).Get<string>("dbPath"), Path.Combine(dir, "DB", "psdbase1.db"));
                    SQLiteHelper.ExecuteScalarDirect("delete from 高低压开关 where type=@t", sw);
                    SQLiteHelper.ExecuteScalarDirect("delete from 变压器 where type=@t", byq);
                    main.Get<QuyuForm>("quyuForm").Press("btnMergeDB_Click");
                    Assert.Equal("数据库合并成功！", Ui.Messages.Last());
                    Assert.Single(TestDb.Query("select * from 高低压开关 where type=@t and category='QJZ'", sw).Rows);
                    Assert.Single(TestDb.Query("select * from 变压器 where type=@t and category='KBSG'", byq).Rows);
                });
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                SQLiteMergeHelper.SetDBPath(null);
            }
        }

        [Fact]
        public void MenuAndTreeOpenEachFormOnce()
        {
            Ui.Run(() =>
            {
                MainForm main = App.Start("区一");
                TreeView tree = ProjectWindow.projectWin.treeViewPrj;
                // For each available form menu: the click opens the form under its own text, the
                // form is closed, and a double-click on the tree node with the same tooltip opens
                // it again as the last document.
                foreach (ToolStripMenuItem item in main.Get<List<ToolStripMenuItem>>("formMenus").Where(x => x.Available))
                {
                    item.PerformClick();
                    Ui.Pump();
                    Form form = main.OpenForm(item.Text);
                    Assert.Equal(item.Text, form.Text);
                    form.Close();
                    // Searches only the second level of the tree. Single throws if there is no
                    // node or more than one node with that tooltip.
                    TreeNode node = tree.Nodes.Cast<TreeNode>().SelectMany(x => x.Nodes.Cast<TreeNode>()).Single(x => x.ToolTipText == item.Text);
                    tree.Call("OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
                    Assert.Equal(item.Text, Documents(main).Cast<Form>().Last().Text);
                }
                // Only the forms reopened from the tree remain, so the count shows that each form
                // was opened once and never twice.
                Assert.Equal(Documents(main).Length, main.Get<List<ToolStripMenuItem>>("formMenus").Count(x => x.Available));
            });
        }

        [Fact]
        public void LoginShowsTheMainWindowWithUsablePanesAndClosingItEndsTheLogin()
        {
            Exception error = null;
            LoginForm login = null;
            Ui.Run(() =>
            {
                // Starts from no windows and a fresh database, and this time goes through
                // LoginForm instead of App.Start.
                App.CloseAll();
                Ui.Reset();
                TestDb.Fresh();
                login = new LoginForm();
                login.Show();
                // Assertion failures are caught into error, so the 退出 item is still clicked and
                // the failure is reported once the run has ended.
                Ui.WhenShown(f => f is MainForm, f =>
                {
                    try
                    {
                        QuyuForm quyu = f.Get<QuyuForm>("quyuForm");
                        // Before any work area is chosen, quyuForm, every control nested inside it
                        // and the project tree must all be enabled; the control's Name labels the
                        // failure.
                        Assert.All(new Control[] { quyu, ProjectWindow.projectWin.treeViewPrj }.Concat(quyu.Controls.Cast<Control>().SelectMany(Ui.All)), c => Assert.True(c.Enabled, c.Name));
                        quyu.SetText("txtName", "区一");
                        quyu.Get<Button>("btnAdd").PerformClick();
                        quyu.Get<Button>("btnSelect").PerformClick();
                        Assert.Equal(WorkAreaId("区一"), GlobalVariables.QUYU_ID);
                    }
                    catch (Exception ex) { error = ex; }
                    // Clicks 退出 in the first menu. The test then expects the login form to be
                    // disposed as well.
                    f.Get<MenuStrip>("menuStrip").Items.Cast<ToolStripMenuItem>().First().DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "退出").PerformClick();
                });
                login.SetText("cmbUser", "admin");
                login.SetText("txtPsw", "admin");
                login.Get<Button>("btnLgn").PerformClick();
                Ui.Pump();
            });
            Assert.Null(error);
            Assert.True(login.IsDisposed);
        }
    }
}
