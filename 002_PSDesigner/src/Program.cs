/*
 * Starts the application. It allows one running instance per product name, runs the authorization
 * check and clears two temporary Word paths under the startup folder. It then opens the SQLite
 * database, checks its tables and columns, and reads display flags from the Selected table into
 * GlobalVariables. A flag in that table decides whether the login form or the main form runs the
 * message loop. A missing database, a wrong database key or any other startup exception is
 * reported in a message box, and Main then returns.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Data;

namespace PSDesigner
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>

        public static Mutex Run;
        /// <summary>
        /// Assigned only when login is skipped; on the login path this file leaves it null.
        /// </summary>
        public static MainForm mainForm;
        [STAThread]
        static void Main()
        {
            // Both calls must come before any window is created, because
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            bool createdNew = true;
            // initiallyOwned is true, so createdNew comes back false when another instance already holds
            // a mutex with this product name. Keeping it in a static field holds the reference for
            // the whole run.
            Run = new Mutex(true, Application.ProductName, out createdNew);
            if (createdNew)
            {
                // 授权认证
                if (Authorize.Author())//强制验证
                {
                    // 删除 临时 word 文件
                    string tempFileName = Application.StartupPath + "\\tempdoc";
                    string wordTemp = Application.StartupPath + "\\wordTemp";
                    // Each deletion has its own try, so a failure on the first path does not skip
                    // the second. Errors are swallowed and startup continues.
                    try
                    {
                        DBUtility.Common.DeleteFile(tempFileName);                    }
                    catch (Exception) {
                    }
                    try {
                        DBUtility.Common.DeleteFile(wordTemp);
                    }
                    catch (Exception) {
                    }
                    // 删除 临时 word 文件
                    // 初始化数据库连接
                    DBUtility.SQLiteHelper.SetDBPath(GlobalVariables.GetDBPath());//设置数据库路径
                    // A null result is treated as a missing database. Startup stops after the
                    // message, and no form is shown.
                    if (DBUtility.SQLiteHelper.InitDB(GlobalVariables.dbPwd) == null)
                    {//使用数据库密码初始化连接池
                        MessageBox.Show("数据库丢失，请重新安装程序。");
                    }
                    else {
                        // 判断数据表和字段是否缺失
                        DBUtility.Common.CheckColumnsAndTables();

                        // 读取各个 控件 是否选中
                        try {
                            // The whole table is loaded once and filtered in memory with
                            // DataTable.Select. Only the first matching row is used, and a name
                            // with no row leaves the GlobalVariables default in place.
                            string sqlStr = "select * from Selected";
                            DataTable dt = DBUtility.SQLiteHelper.ExecuteDataSet(sqlStr);
                            DataRow[] foundRows = dt.Select("name='是否显示高压开关'");
                            if (foundRows.Length != 0)
                            {
                                GlobalVariables.isShowGK = foundRows[0]["value"].ToString();
                            }
                            foundRows = dt.Select("name='版本类别'");
                            if (foundRows.Length != 0)
                            {
                                GlobalVariables.versionFlag = foundRows[0]["value"].ToString();
                            }
                            foundRows = dt.Select("name='是否启用有效期'");
                            if (foundRows.Length != 0)
                            {
                                GlobalVariables.effectiveDate = foundRows[0]["value"].ToString();
                            }

                            foundRows = dt.Select("name='显示导出'");
                            if (foundRows.Length != 0)
                            {
                                GlobalVariables.showDaoChu = foundRows[0]["value"].ToString();
                            }
                            else
                            {
                                // A missing row is written back with value '0' so later starts
                                // find it. This run keeps the default showDaoChu of "0", and dt is
                                // not reloaded.
                                DBUtility.SQLiteHelper.ExecuteScalarDirect("insert into Selected values ('0','显示导出','0')");
                            }
                            foundRows = dt.Select("name='免登录打开'");
                            // No row, or a value of "0", shows LoginForm; any other value, such as
                            // "1", opens MainForm directly. Application.Run blocks until that form
                            // closes, and then Main returns.
                            if (foundRows.Length==0 || foundRows[0]["value"].ToString() == "0")
                            {
                                LoginForm loginForm = new LoginForm();
                                Application.Run(loginForm);
                            } else {
                                mainForm = new MainForm();
                                Application.Run(mainForm);
                            }
                        } catch (Exception ex) {
                            // The SQLite wrong-key message gets its own text. Any other exception
                            // shows its message and ends startup.
                            if (ex.Message.Contains("file is encrypted or is not a database"))
                            {
                                MessageBox.Show("数据库密码错误，连接失败");
                            }
                            else
                            {
                                // ToString includes the exception type and stack trace, not only
                                // the message.
                                MessageBox.Show(ex.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    
                }
            }
            else {
                // No message loop is running at this point, so Exit has nothing to close and Main
                // simply returns.
                MessageBox.Show(null, "应用程序已经在运行,请不要同时运行多个本程序.\n\n此程序即将退出.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
            }
        }
    }
}
