/*
 * Checks start-up, login and the database helper layer beneath the forms. The start and login
 * tests drive Program.Main and LoginForm, then read back which window opened or which message was
 * shown. The SQLiteHelper tests run SQL against a fresh test database and check parameter binding,
 * result shapes, transactions and schema upgrades. The rest cover pinyin initials, the trial add
 * limit and the wait popup, while GlobalVariables and the database path are shared statics that
 * these tests set and read.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DBUtility;
using Xunit;

namespace PSDesigner.Tests
{
    public class FoundationTests
    {
        [Fact]
        public void StartShowsTheLicenceRefusalAndEnds()
        {
            Ui.Reset();
            Ui.Run(() => App.CloseAll());
            // Main is invoked by name with every form closed: the licence refusal must be the only
            // message, no main form may be created, and neither login nor main window may stay
            // open.
            Ui.Run(() => typeof(Program).Call("Main"));
            Assert.Single(Ui.Messages);
            Assert.Null(Program.mainForm);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is LoginForm || f is MainForm);
        }

        /// <summary>
        /// Returns "main window: " plus the title when the main window opens, otherwise the login
        /// error label's text; each attempt starts from a fresh database with all forms closed.
        /// </summary>
        private static string Login(string user, string password)
        {
            string message = null;
            Ui.Run(() =>
            {
                App.CloseAll();
                TestDb.Fresh();
                LoginForm login = new LoginForm();
                login.Show();
                login.SetText("cmbUser", user);
                login.SetText("txtPsw", password);
                // Registered before the press because the press opens the main window; the handler
                // records the title and closes it so the press can return.
                Ui.WhenShown(f => f is MainForm && f == Program.mainForm, f => { message = "main window: " + f.Text; f.Close(); });
                login.Press("btnLgn_Click");
                // ?? keeps the main-window text when it was set; the label is read only after a
                // refused login.
                message = message ?? login.Get<Label>("lblWrg").Text;
                login.Close();
            });
            return message;
        }

        [Fact]
        public void LoginOpensTheMainWindowOrShowsWhyNot()
        {
            Ui.Reset();
            Assert.Equal("main window: 煤矿供电设计", Login("admin", "admin"));
            // A successful login leaves the user's real name in GlobalVariables.realName.
            Assert.Equal("管理员", GlobalVariables.realName);
            Assert.Equal("密码错误，请重新输入", Login("admin", "wrong"));
            Assert.Equal("用户名不存在，请重新输入", Login("nobody", "admin"));
            Assert.Equal("请输入用户名", Login("", "admin"));
            Assert.Equal("请输入密码", Login("admin", ""));
        }

        [Fact]
        public void LoginFormListsTheUsers()
        {
            Ui.Run(() =>
            {
                TestDb.Fresh();
                LoginForm login = new LoginForm();
                login.Show();
                Assert.Equal("admin", login.Get<ComboBox>("cmbUser").Text);
                login.Close();
            });
        }

        [Fact]
        public void SQLiteHelperBindsParametersInOrderAndServesBothResultShapes()
        {
            TestDb.Fresh();
            // The three @ names are filled from the array by position, and the apostrophe survives
            // because the value is bound, not written into the SQL.
            SQLiteHelper.ExecuteScalarDirect("insert into 注释 values (@formName, @lableName, @connect, '1')", new object[] { "F", "L", "it's" });
            DataTable table = SQLiteHelper.ExecuteDataSet("select * from 注释 where FormName='F'");
            Assert.Equal("it's", table.Rows[0]["NoteValue"]);
            // With parameters, ExecuteDataSet returns a DataSet read through Tables[0]; without
            // them, as above, it returns a DataTable.
            Assert.Equal("L", SQLiteHelper.ExecuteDataSet("select LableName from 注释 where NoteValue=@v and FormName=@f", new object[] { "it's", "F" }).Tables[0].Rows[0][0]);
            Assert.Single(SQLiteHelper.ExecuteDataSet("select 1").Rows);
            // Two statements in one call: the insert fixes rowid 7, and the returned 7 comes from
            // the trailing select.
            long id = (long)SQLiteHelper.ExecuteScalarDirect("insert into 工作区 values (7,'a','','',1,1,''); select last_insert_rowid();");
            Assert.Equal(7L, id);
        }

        [Fact]
        public void ExecuteSqlTranRollsBackOnError()
        {
            TestDb.Fresh();
            var ht = new System.Collections.Hashtable();
            ht.Add("insert into 注释 values ('T','x','y','1')", null);
            ht.Add("insert into no_such_table values (1)", null);
            // The second statement names a table that does not exist; the call throws, and the
            // first insert must not remain.
            Assert.ThrowsAny<System.Exception>(() => SQLiteHelper.ExecuteSqlTran(ht));
            Assert.Empty(TestDb.Query("select * from 注释 where FormName='T'").Rows);
        }

        [Fact]
        public void InitDBReturnsNullWithoutTheDatabase()
        {
            SQLiteHelper.SetDBPath("/nonexistent/psdbase.db");
            Assert.Null(SQLiteHelper.InitDB(GlobalVariables.dbPwd));
        }

        [Fact]
        public void CheckColumnsAndTablesFindsNothingToAddToTheShippedDatabase()
        {
            TestDb.Fresh();
            // Joins every table name with its column names into one string, so any added table or
            // column changes the text.
            string Schema() => string.Join("\n", TestDb.Query("select name from sqlite_master where type='table' order by name").Rows.Cast<DataRow>()
                .Select(r => r[0] + ":" + string.Join(",", TestDb.Query("PRAGMA table_info([" + r[0] + "])").Rows.Cast<DataRow>().Select(c => c["name"]))));
            string before = Schema();
            long notes = (long)SQLiteHelper.ExecuteScalarDirect("select count(*) from 注释");
            Common.CheckColumnsAndTables();
            Assert.Equal(before, Schema());
            // The 注释 count is compared too, so the check must not add note rows to an up-to-date
            // database.
            Assert.Equal(notes, (long)SQLiteHelper.ExecuteScalarDirect("select count(*) from 注释"));
        }

        /// <summary>A database from before the dUb column gets it with the default 5% in each stored row.</summary>
        [Fact]
        public void CheckColumnsAndTablesGivesOldRowsTheDefaultVoltageLossLimit()
        {
            TestDb.Fresh();
            // Dropping dUb recreates a database from before that column, and the row is inserted
            // without it.
            SQLiteHelper.ExecuteScalarDirect("alter table 校验_低压回路电压损失 drop column dUb");
            SQLiteHelper.ExecuteScalarDirect("insert into 校验_低压回路电压损失 (编号,工作区id) values ('D1',1)");
            Common.CheckColumnsAndTables();
            Assert.Equal("5%", TestDb.Query("select dUb from 校验_低压回路电压损失 where 编号='D1'").Rows[0][0]);
        }

        [Fact]
        public void PinyinInitialsComeFromTheChineseCharacters()
        {
            Assert.Equal("MKGDSJ", WordUitl.ChnHelper.GetPY("煤矿供电设计", false));
            Assert.Equal("YJV22", WordUitl.ChnHelper.GetPY("YJV22", false));
        }

        [Fact]
        public void TrialAllowsOneRecord()
        {
            // With the configured addCount, 0 existing records gives an empty string, which allows
            // the add, and 1 gives the trial message.
            Assert.Equal("", Common.CheckAddCount(0, GlobalVariables.addCount));
            Assert.Equal("当前为试用版，只允许添加一条数据，请联系厂家购买正式版。", Common.CheckAddCount(1, GlobalVariables.addCount));
        }

        /// <summary>The forms' update-all-data calls close the wait popup as soon as their work is done.</summary>
        [Fact]
        public void WaitPopupClosedRightAfterItOpensLeavesTheProgramRunning()
        {
            Ui.Run(() =>
            {
                // Thirty open-close pairs, each closed at once, give a close that runs before the
                // popup is fully shown many chances to leave one behind.
                for (int i = 0; i < 30; i++)
                {
                    WaitFormService.CreateWaitForm("正在更新所有数据，请稍后……");
                    WaitFormService.CloseWaitForm();
                }
            });
            Ui.Run(() => Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FormProgress));
        }
    }
}
