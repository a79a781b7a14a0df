/*
 * Holds process-wide settings as static fields with built-in defaults. At startup, Program
 * overwrites isShowGK, versionFlag, effectiveDate and showDaoChu with values read from the
 * Selected table. Any other code can read or change these fields at any time.
 */
namespace PSDesigner
{
    class GlobalVariables
    {
        // Global Variables
        static public int QUYU_ID = 0;          // 选中的 Tab 区域
        static public string QUYU_Name = "";    // 区域名称
        static public int DECIMAL_LEN = 4;      // 小数位数，默认为 4 位小数
        static public bool CHK_REACTOR = false; // 检测 TOOLBAR 电抗器是否选择
        static public int TXT_SD = 500;         // 电缆环境温度 默认值 500
        /// <summary>
        /// Fourteen table names, with three more kept separately in tableNamesOther.
        /// </summary>
        static public string[] tableNames = {   "变压器",
                                        "低压开关",
                                        "低压线路",
                                        "高压线路",
                                        "煤综保",
                                        "熔体",
                                        "相敏保护",
                                        "照明综保",
                                        "低压开关短路校验",
                                        "高压开关变压器保护",
                                        "高压开关短路校验",
                                        "高压线路保护",
                                        "系统电抗",
                                        "电力变压器保护"
                                         };
        static public string[] tableNamesOther = {
                                       "低压回路电压损失",
                                       "高压回路电压损失",
                                       "系统电容电流" };

        public static string GetDBPath()
        {
            // This is a relative path, so it resolves against the process's current working
            // directory, not the executable's folder. Program passes it to SQLiteHelper.SetDBPath
            // before opening the database.
            return "./DB/psdbase.db";
        }
        public static string userName = "";
        public static string userPass = "";
        public static string realName = "";
        public static string Company = "";
        public static string Department = "";
        /// <summary>
        /// This is the only field here without an initializer, so it stays null until assigned.
        /// </summary>
        public static string showSjgx;
        /// <summary>
        /// These defaults stay in effect when the Selected table has no row for the matching name.
        /// </summary>
        public static string isShowGK = "1";
        public static string versionFlag = "0";
        public static string effectiveDate = "0";
        public static int addCount = 1;
        /// <summary>
        /// Program passes this to SQLiteHelper.InitDB. If it does not match the database, Program's
        /// catch shows a separate message for the SQLite "file is encrypted or is not a database"
        /// error.
        /// </summary>
        public static string dbPwd= "YOUR_DB_PASSWORD";
        public static string gongcheng = "0";
        public static string defaultValue = "0";
        public static string showNote = "0";
        public static string showStartImage = "1";
        public static string register="0";
        public static string showXtdk = "1";
        public static string showDaoChu = "0";
        public static string showByqXl = "0";
        public static string showDlbyq = "1";
        public static string showRt = "1";
    }
}
