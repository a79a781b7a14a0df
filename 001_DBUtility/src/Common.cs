/*
 * Static helpers for a WinForms program that stores its data in SQLite through SQLiteHelper. They
 * convert digit strings to Chinese numerals, add missing tables and columns, keep per-control note
 * text in the 注释 table and show it as tooltips, and also delete files and check a count limit.
 * Numeral conversion flows NumToChn → ToInt, which splits the integer part into groups of four
 * under 亿 and 万, → ChangeInt for each group → ToNum for each digit, with ToDecimal handling the
 * fraction. CheckColumnsAndTables calls the schema helpers and AddZhuShi in sequence, and each
 * helper checks before it writes, so repeated runs leave existing data alone. The only instance
 * member, msgDiv, must be assigned before FormShowInfo is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;

namespace DBUtility
{
	/// <summary>
	/// 常用公共方法
	/// </summary>
	public class Common
	{
		public Common()
		{
		}
		/// <summary>
		/// Stays null until a caller assigns it; FormShowInfo dereferences it without a check.
		/// </summary>
		public MsgDiv msgDiv = null;

		#region 数字转中文
		/// <summary>
		/// 数字转中文主函数
		/// </summary>
		/// <param name="x">数字字符串</param>
		/// <returns></returns>
		public static string ChangeInt(string x)
		{
			// Unit names indexed by a digit's distance from the right end: 0 ones, 1 十, 2 百, 3 千.
			// Input longer than four digits would index past this array and throw.
			string[]weishu={"","十","百","千"};
			string res="";
			// Builds right to left, prepending each digit, so units line up by position. Trace
			// "1020": 零 → 二十零 → 零二十零 → 一千零二十零.
			for (int i = x.Length - 1; i >= 0; i--)
			{
				// A zero digit gets no unit name, only 零, which the cleanup below collapses or
				// trims.
				if (x[i] == '0')
					res = ToNum(x[i]).ToString() + res;
				else
					res = ToNum(x[i]).ToString() + weishu[x.Length - 1 - i] + res;
			}
			int n;
			// Collapses any run of zeros to a single 零; "0005" becomes 零零零五 and then 零五.
			while ((n = res.IndexOf("零零")) != -1)
			{
				res = res.Remove(n, 1);
			}
			// Drops a trailing 零 unless it is the whole result, so "1020" gives 一千零二十 but "0000"
			// still gives 零.
			if (res[res.Length - 1] == '零' && res.Length > 1)
				res = res.Remove(res.Length - 1, 1);
			// Spoken form for 10–19: "10" builds 一十零, is trimmed to 一十, and this step reduces it
			// to 十.
			if (res.Length >= 2 && res.Substring(0, 2) == "一十")
				res = res.Remove(0, 1);

			return res;
		}

		/// <summary>
		///  输出正确的汉字
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		private static char ToNum(char x)
		{
			// Maps a digit character to its numeral by matching positions in these two strings. A
			// non-digit gives IndexOf -1, and indexing with -1 throws, so callers must pass only
			// digits.
			string chnum = "零一二三四五六七八九";
			string num = "0123456789";
			return chnum[num.IndexOf(x)];
		}

		/// <summary>
		/// 估计输入的数是“亿”级的
		/// </summary>
		/// <param name="x">输入字符串</param>
		/// <returns></returns>
		private string ToInt(string x)
		{
			// Splits into groups of four from the right. Up to 4 digits is a single group, up to 8
			// adds a 万 group, and beyond that the head goes before 亿. A head longer than four
			// digits (more than twelve digits in all) makes ChangeInt throw.
			int temp = x.Length;
			string s;
			if (temp <= 4)
			{
				s = ChangeInt(x);
			}

			else if (temp <= 8)
			{
				// The head group is any length from 1 to 4. The lower group is always exactly four
				// characters, so ChangeInt never returns "" for it.
				s = ChangeInt(x.Substring(0, temp - 4)) + "万";
				string ss = ChangeInt(x.Substring(temp - 4, 4));
				// A lower group without 千 had a leading zero, so a 零 is inserted. "10005" gives 一万
				// + 零 + 零五; the 零零 cleanup below then makes it 一万零五.
				if (ss.IndexOf("千") == -1 && ss != "")
					s = s + "零" + ss;
				else
					s += ss;
			}
			else
			{
				// Nine to twelve digits: the head goes before 亿, the middle four before 万 and the
				// last four at the end, each with the same zero insertion as above.
				s = ChangeInt(x.Substring(0, temp - 8)) + "亿";
				string ss = ChangeInt(x.Substring(temp - 8, 4));
				if (ss.IndexOf("千") == -1 && ss != "")
					s = s + "零" + ss;
				else
					s += ss;
				s += "万";
				ss = ChangeInt(x.Substring(temp - 4, 4));
				if (ss.IndexOf("千") == -1 && ss != "")
					s = s + "零" + ss;
				else
					s += ss;
			}
			int n;
			// Removes the 万 in 零万, so an all-zero middle group drops its unit. Trace "100000000":
			// 一亿零零万零零 → 一亿零零零零 → 一亿零 → 一亿. Only the first occurrence is handled.
			if ((n = s.IndexOf("零万")) != -1)
				s = s.Remove(n + 1, 1);
			while ((n = s.IndexOf("零零")) != -1)
			{
				s = s.Remove(n, 1);
			}
			// Same trailing-zero trim as in ChangeInt, applied to the joined groups.
			if (s[s.Length - 1] == '零' && s.Length > 1)
				s = s.Remove(s.Length - 1, 1);
			return s;
		}

		/// <summary>
		/// 估计输入的数小数点后面是的
		/// </summary>
		/// <param name="x">输入字符串</param>
		/// <returns></returns>
		private string ToDecimal(string x)
		{
			// The fraction is read digit by digit with no units, so "305" becomes 三零五.
			string str = "";
			for (int i = 0; i < x.Length; i++)
				str += ToNum(x[i]).ToString();
			return str;
		}
		/// <summary>
		/// 主方法输入数字的字符串输出汉字
		/// </summary>
		/// <param name="x">输入字符串</param>
		/// <returns></returns>
		public string NumToChn(string x)
		{
			// Empty input returns "" before any indexing. A lone "-" would leave x empty and fail
			// at the next index.
			if (x.Length == 0)
				return "";
			string rel = "";
			// The sign is taken off and prefixed as 负, so the rest of the conversion sees only
			// digits and a dot.
			if (x[0] == '-')
			{
				rel = "负";
				x = x.Remove(0, 1);
			}
			// A leading dot gets a zero integer part: ".5" → "0.5" → 零点五.
			if (x[0].ToString() == ".")
				x = "0" + x;
			// A trailing dot is dropped, so "12." is handled as the integer "12".
			if (x[x.Length - 1].ToString() == ".")
				x = x.Remove(x.Length - 1, 1);
			// Splits at the first dot. "-0.25" traces to 负 + 零 + 点 + 二五 = 负零点二五.
			if (x.IndexOf(".") > -1)
			{
				rel += ToInt(x.Substring(0, x.IndexOf("."))) + "点" + ToDecimal(x.Substring(x.IndexOf(".") + 1));
			}
			else
				rel += ToInt(x);
			return rel;
		}
		#endregion

		/// <summary>
		/// sqlLite表增加列
		/// </summary>
		/// <param name="TableName"></param>
		/// <param name="columnName"></param>
		/// <param name="DataType"></param>
		/// <param name="defaultValue"></param>
		/// <param name="updateSql"></param>
		/// <returns></returns>
		public static bool SQLiteTableAddColumn(string TableName, string columnName,
			string DataType, string defaultValue, string updateSql)
		{
			// true means the column exists afterwards, either found or added. false means an
			// exception was caught, possibly after the ALTER had already succeeded.
			bool result = false;
			try
			{
				DataTable dtCols = SQLiteHelper.ExecuteDataSet("PRAGMA table_info(" + TableName + ")");

				//判断是否存在
				foreach (DataRow dr in dtCols.Rows)
				{
					// The name comparison is exact and case-sensitive on the .NET side.
					if (dr["name"].ToString() == columnName)
					{
						result = true;
						break;
					}
				}

				if (!result)
				{
					//增加
					string sql;
					// defaultValue is inserted as raw SQL text, so string defaults must carry
					// their own quotes, as with "'5%'" in CheckColumnsAndTables.
					if (defaultValue == null)
					{
						sql = "alter table " + TableName + " add COLUMN " + columnName + " " + DataType;
					}
					else
					{
						sql = "alter table " + TableName + " add COLUMN " + columnName + " " + DataType + " default " + defaultValue;
					}
					// The existing-column check above makes repeat calls a no-op, so the ALTER,
					// the update and updateSql each run at most once per database.
					SQLiteHelper.ExecuteScalarDirect(sql);

					//更新为默认值
					if (defaultValue != null)
					{
						switch (DataType.ToUpper())
						{
							case "BOOL":
							case "BOOLEAN":
							case "BIGINT":
							case "CURRENCY":
							case "DECIMAL":
							case "DOUBLE":
							case "DOUBLE PRECISION":
							case "FLOAT":
							case "INT":
							case "INT64":
							case "INTEGER":
							case "LARGEINT":
							case "MONEY":
							case "NUMBER":
							case "NUMERIC":
							case "REAL":
							case "SMALLINT":
							case "SMALLMONEY":
							case "TINYINT":
								sql = "update " + TableName + " set " + columnName + "=" + defaultValue;
								break;
							default:
								sql = "update " + TableName + " set " + columnName + "=" + defaultValue; //TEXT类型
								break;
						}
						// This sets every existing row, not only NULLs, to the default value,
						// given as SQL text as in ALTER. It runs only in the call that added the column.
						SQLiteHelper.ExecuteScalarDirect(sql);
					}


					//执行更新sql
					if (updateSql != null)
					{
						// updateSql runs only in the call that created the column, after the
						// default update, so it can rely on the column holding the default.
						SQLiteHelper.ExecuteScalarDirect(updateSql);
					}
					result = true;
				}

				return result;
			}
			catch (Exception)
			{
			}
			// Reached only after an exception; the error is swallowed and the current flag is
			// returned.
			return result;
		}

		/// <summary>
		/// 增加表
		/// </summary>
		/// <param name="createSql"></param>
		/// <param name="TableName"></param>
		/// <returns></returns>
		public static bool SQLiteAddTable(string createSql, string TableName)
		{
			// Returns true only when this call created the table. An existing table or any
			// exception gives false.
			bool result = false;
			try
			{
				//判断表是否存在
				DataTable dt = SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM sqlite_master WHERE type='table' AND LOWER(name)=LOWER(@tableName) ", new object[] { TableName }).Tables[0];
				// The table-name comparison uses LOWER on both sides, so a table differing only in
				// case counts as existing and createSql is not run.
				if (int.Parse(dt.Rows[0][0].ToString()) == 0)
				{
					//增加表
					SQLiteHelper.ExecuteScalarDirect(createSql);
					result = true;
				}
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// sqlLite增加注释，workType为U时更新已有注释
		/// </summary>
		/// <param name="connect"></param>
		/// <param name="formName"></param>
		/// <param name="lableName"></param>
		/// <returns></returns>
		public static bool AddZhuShi(string connect, string formName, string lableName, string workType)
		{
			// true when a note was inserted, or updated under workType "U". false when the note
			// exists and workType is anything else, or on an exception.
			bool result = false;
			try
			{
				//判断注释是否存在
				DataTable dt = SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM 注释 WHERE FormName=@formName and LableName=@lableName ", new object[] { formName, lableName }).Tables[0];
				// A note is keyed by the form name and control name pair, so the same text can be
				// stored separately for several forms or controls.
				if (int.Parse(dt.Rows[0][0].ToString()) == 0)
				{
					//增加
					string sql = "insert into 注释 values (@formName, @lableName, @connect, '1')";
					// Inserts by column position. The fourth value '1' is the flag that SetNote
					// filters on with IsUse=1, so new notes are active.
					SQLiteHelper.ExecuteScalarDirect(sql, new object[] { formName, lableName, connect });
					result = true;
				}
				else
				{
					// CheckColumnsAndTables passes null here, so notes already in the database are
					// never overwritten by it.
					if (workType == "U")
					{
						//修改
						string usql = "update 注释 set NoteValue=@connect where FormName=@formName and LableName=@lableName";
						// The argument array follows the order the parameters appear in the SQL
						// text: @connect first, then @formName and @lableName.
						SQLiteHelper.ExecuteScalarDirect(usql, new object[] { connect, formName, lableName });
						result = true;
					}
				}
			}
			catch
			{
			}
			return result;
		}
		/// <summary>
		/// Rebuilds the SQLite database file, reclaiming free pages left by deletes and schema
		/// changes.
		/// </summary>
		public static void VACUUM()
		{
			SQLiteHelper.ExecuteScalarDirect("VACUUM");//VACUUM以处理数据库文件
		}



		/// <summary>
		/// 删除文件或这文件夹
		/// </summary>
		/// <param name="path"></param>
		public static void DeleteFile(string path)
		{
			// Reads attributes first to choose the delete call. A path that does not exist throws
			// here instead of being ignored.
			FileAttributes attr = File.GetAttributes(path);
			if ((attr & FileAttributes.Directory) == FileAttributes.Directory)//判断是不是文件夹
			{
				// The recursive flag removes all contents; without it a non-empty directory would
				// throw.
				Directory.Delete(path, true); //删除文件夹及其子目录
			}
			else
			{
				File.Delete(path);
			}//删除文件
		}
		/// <summary>
		/// 检查是否可以增加数据
		/// </summary>
		/// <param name="currCount"></param>
		/// <returns></returns>
		public static String CheckAddCount(int currCount, int count)
		{

			// An empty string means adding is allowed, and callers test for it. With currCount 1
			// and count 1 the limit message comes back.
			if (currCount >= count)
			{	//已达到试用版数据数上限
				return "当前为试用版，只允许添加一条数据，请联系厂家购买正式版。";
			}
			else
			{
				//未达上限，无提示
				return "";
			}
		}

		/// <summary>
		/// 提示文字
		/// </summary>
		/// <param name="info"></param>
		/// <param name="closeTime"></param>
		public void FormShowInfo(String info, int closeTime, Color backColor, int size)
		{
			// The parameters are passed on in a different order (text, colour, close time, size)
			// than this method takes them.
			msgDiv.MsgDivShow(info, backColor, closeTime, size);
		}
		/// <summary>
		/// 设置备注
		/// </summary>
		/// <param name="c"></param>
		/// <param name="text"></param>
		private static void SetToolTip(Control c, string text)
		{
			ToolTip t = new ToolTip();

		}

		/// <summary>
		/// 设置提示
		/// </summary>
		/// <param name="form"></param>
		/// <param name="toolTip1"></param>
		/// <param name="formName"></param>
		/// <param name="showNote">1显示，否则不显示</param>
		public static void SetNote(Form form, ToolTip toolTip1, String formName, String showNote)
		{
			// Loads only active notes (IsUse=1) for this form, the rows AddZhuShi inserts.
			string sql = "select * from 注释 where FormName=@formName and IsUse=1";
			DataTable table = SQLiteHelper.ExecuteDataSet(sql, new object[] { formName }).Tables[0];

			// Rows whose LableName matches no control on the form are skipped without error.
			foreach (DataRow row in table.Rows)
			{
				// Searching all children finds controls nested in panels or tab pages; only the
				// first match by Name is used.
				Control[] Controls = form.Controls.Find(row["LableName"].ToString(), true);
				if (Controls.Length > 0)
				{
					Control c1 = Controls[0];
					if (c1 != null)
					{
						// Only the exact string "1" turns notes on; any other value, including
						// null, takes the hide branch.
						if (showNote == "1")
						{
							c1.ForeColor = Color.Blue;//设置标签文字颜色
							// The delays are set again for each row with the same values. They
							// apply to the whole ToolTip component, not to a single control.
							toolTip1.AutoPopDelay = 25000; //提示工具自动消失的时间值
							toolTip1.InitialDelay = 1000; //获悉需要显示工具提示的时间值（InitialDelay属性）；
							toolTip1.ReshowDelay = 500; //显示相邻两个控件（Control1，Control2）的工具提示之间的间隔时间值（ReshowDelay属性）；
							toolTip1.ShowAlways = true;//显示无论窗体是否活动；  
							toolTip1.SetToolTip(c1, row["NoteValue"].ToString());
							// On the 通用 form, the picHite control is shown or hidden together with
							// the notes, in both branches.
							if (formName == "通用")
							{
								if (row["LableName"].ToString() == "picHite")
									c1.Visible = true;
							}
						}
						else
						{
							c1.ForeColor = SystemColors.ControlText;//设置标签文字颜色
							// RemoveAll clears every tooltip on this component, including any not
							// loaded from 注释, and it runs once per matching row.
							toolTip1.RemoveAll();
							if (formName == "通用")
							{
								if (row["LableName"].ToString() == "picHite")
									c1.Visible = false;
							}
						}
					}
				}
			}


		}

		/// <summary>
		/// 校验数据库
		/// </summary>
		public static void CheckColumnsAndTables()
		{
			//低压回路的电压损失
			SQLiteTableAddColumn("校验_低压回路电压损失", "dUb", "VARCHAR", "'5%'", null);
			// Each call checks before changing anything, and the return values are ignored, so
			// failures here stay silent. The dUb call above adds the column with default '5%' and
			// sets every existing row to '5%'.
			SQLiteTableAddColumn("电动机", "PYM", "VARCHAR", null, null);
			SQLiteTableAddColumn("校验_照明综保", "整定结论", "VARCHAR", null, null);
			SQLiteTableAddColumn("线路阻抗表", "排序", "INTEGER", null, null);
			SQLiteTableAddColumn("电动机", "y", "REAL", null, null);
			SQLiteTableAddColumn("电动机", "cosfq", "REAL", null, null);




			//建立电容电流表
			SQLiteAddTable("CREATE TABLE [电容电流] ( [线路类型] VARCHAR NOT NULL, [kv6ic0] REAL, [kv10ic0] REAL, [kv35ic0] REAL, [线路类别] VARCHAR NOT NULL, [截面] REAL, [state] INTEGER DEFAULT 0); ", "电容电流");

			//增加其他参数表
			SQLiteAddTable("CREATE TABLE [其他参数] ( [CName] VARCHAR, [CValue] VARCHAR, [COrder] INTEGER, [CType] VARCHAR); ", "其他参数");

			//系统电容电流
			SQLiteAddTable("CREATE TABLE [校验_系统电容电流] ( [编号] TEXT(64) NOT NULL, [工作区id] INTEGER NOT NULL, [线路类型] TEXT(64) NOT NULL, [线路长度] REAL, [电容电流] REAL, [总电容电流] REAL, [三相浪涌电容电流] REAL, [系统单相接地电容电流] REAL); ", "校验_系统电容电流");

			//系统电抗
			SQLiteAddTable("CREATE TABLE [系统电抗] ( [工作区id] INTEGER, [Sj] REAL, [Ue] REAL, [Uj1] REAL, [Ij1] REAL, [BXxmax] REAL, [BXxmin] REAL, [Seb] INTEGER, [Uz] REAL, [Ue2] REAL, [Uj2] REAL, [Xr1] REAL, [Ier1] REAL, [IsHaveReactor1] INTEGER, [Xr2] REAL, [Ier2] REAL, [IsHaveReactor2] INTEGER, [gongcheng] INTEGER, [bRXmin] REAL, [bRXmax] REAL);", "系统电抗");
			//系统电抗线路
			SQLiteAddTable("CREATE TABLE [系统电抗_线路] ( [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL(64), [线路是否并联] INTEGER); ", "系统电抗_线路");

			//变压器保护
			SQLiteAddTable("CREATE TABLE [校验_电力变压器保护] (  [编号] TEXT(64) NOT NULL,   [工作区id] INTEGER NOT NULL,   [系列] TEXT(64) NOT NULL,   [型号] TEXT(64) NOT NULL,   [位置] TEXT(64),   [用途] TEXT(64),   [单位] TEXT(64),   [负荷总功率] REAL,   [最大负荷功率] REAL,   [加权平均功率因数] REAL,   [最大负荷功率因数] REAL,   [最大启动电流倍数] REAL,   [需用系数] TEXT(32),   [需用系数值] REAL,   [变压器系列] TEXT(64) NOT NULL,   [变压器型号] TEXT(64) NOT NULL,   [变压器额定电流] REAL(64),   [电流互感器变比] REAL,   [返回系数] REAL(32),   [接线系数] TEXT(32),   [过载] INTEGER,   [过载可靠系数] REAL,   [过载按变压器额定电流整定] INTEGER,   [过载整定值] REAL,   [过载时限特性] INTEGER,   [过载时限特性值] TEXT,   [短路] INTEGER,   [短路可靠系数] REAL,   [短路按变压器额定电流整定] INTEGER,   [过负荷系数] REAL,   [短路整定值] REAL,   [短路灵敏度校验基准] REAL,   [短路时限] REAL,   [速断] INTEGER,  [速断可靠系数] REAL,   [躲空载投入时的励磁涌流] INTEGER,   [速断整定值] REAL,   [速断灵敏度校验基准] REAL,   [速断时限] REAL,   [变压器入口最小两相短路电流高压] REAL,   [变压器出口最小两相短路电流高压] REAL,   [变压器出口最大三相短路电流高压] REAL,   [限流电抗器1] INTEGER,   [电抗器百分电抗1] INTEGER,   [电抗器额定电流1] REAL,   [限流电抗器2] INTEGER,   [电抗器百分电抗2] INTEGER,   [电抗器额定电流2] REAL,   [工作电流] REAL,   [高压额定电流] REAL,   [高压持续电流] REAL,   [高压整定结论] TEXT,   [高压工作电压] REAL,   [过流保护2配合低压侧] INTEGER,   [过流保护2配合系数1] REAL,   [过流保护2一次侧定值1] REAL,   [过流保护2过流时限] REAL,   [过流保护2配合低压侧整定值] REAL,   [过流保护2过流时限配合级差] REAL,   [过流保护2灵敏度校验基准1] REAL,   [过流保护2灵敏度校验基准2] REAL,   [过流保护2根据下段] INTEGER,   [过流保护2配合系数2] REAL,   [过流保护2一次侧定值2] REAL,   [过流保护2根据下段整定值] REAL,   [过流保护2时限] REAL,   [过流保护2灵敏度校验基准3] REAL,   [低启过流] INTEGER,   [低启过流可靠系数] REAL,   [低启过流返回系数] REAL,   [低启过流时限] REAL,   [低启过流整定值1] REAL,   [低启过流灵敏度校验基准1] REAL,   [低启过流最低工作倍数] REAL,   [低启过流电压互感器变比] REAL,   [低启过流整定值2] REAL,   [低启过流灵敏度校验基准2] REAL,   [低启过流最大剩余电压] REAL,   [差动保护高压侧] INTEGER,   [差动保护高压侧可靠系数] REAL,   [差动保护高压侧互感器变比] REAL,   [差动保护高压侧灵敏度校验基准] REAL,   [差动保护高压侧整定值] REAL,   [差动保护低压侧] INTEGER,   [差动保护低压侧可靠系数] REAL,   [差动保护低压侧互感器变比] REAL,   [差动保护低压侧灵敏度校验基准] REAL,   [差动保护低压侧整定值] REAL,   [差动保护断线报警] INTEGER,   [差动保护断线报警系数] REAL,   [差动保护断线报警互感器二次侧额定电流] REAL,   [差动保护断线报警整定值] REAL,   [差动保护不平衡电流保护] INTEGER,   [差动保护不平衡系数] REAL,   [差动保护不平衡整定值] REAL,   [差动保护不平衡时限] REAL,   [比率差动] INTEGER,  [比率差动工程实用] INTEGER,   [比率差动不平衡系数] REAL,   [比率差动可靠系数] REAL,   [比率差动电流互感器变比误差] INTEGER,   [比率差动调压误差] REAL,   [比率差动电流互感器变比匹配误差] REAL,   [比率差动高压侧互感器变比] REAL,   [比率差动低压侧互感器变比] REAL,   [比率差动转折点电流计算系数] REAL,   [比率差动比率制动系数] REAL,   [比率差动制动电流线] INTEGER,   [比率差动继电器实际动作电流] REAL,   [比率差动灵敏度校验标准] REAL,   [比率差动二次谐波制动系数] REAL, 零序差动可靠系数 REAL, 零序差动非周期分量系数 REAL, 零序差动电流互感器同行系数 INTEGER, 零序差动电流互感器变比误差 INTEGER, 零序差动变比未完全匹配误差 REAL, 零序差动电流互感器变比 REAL, 零序差动外部单相 INTEGER, 零序差动外部三相 INTEGER, 零序差动励磁涌流 INTEGER, 零序差动短路零序电流 REAL, 零序差动系数 REAL, 零序差动整定值 REAL, 零序差动灵敏度校验标准 REAL, 零序差动接地短路电流 REAL, 零序过流高压侧零序 INTEGER, 零序过流高压侧一次侧定值 REAL, 零序过流高压侧时限 REAL, 零序过流高压侧灵敏度校验标准 REAL, 零序过流零序电阻 REAL, 零序过流零序电抗 REAL, 零序过流接线组 INTEGER, 零序过流相电压 REAL, 零序过流低压侧零序 INTEGER, 零序过流低压侧电流互感器变比 REAL, 零序过流低压侧可靠系数 REAL, 零序过流低压侧整定值 REAL, 零序过流低压侧灵敏度校验标准 REAL, 零序过流低压侧时限 REAL, 零序过流与下级配合 REAL, 零序过流配合系数 REAL, 零序过流下级定值 REAL, 零序过流2三段式 INTEGER, 零序过流2接地零序电流 REAL, 零序过流2三段零序互感器变比 REAL, 零序过流2三段灵敏度校验标准 REAL, 零序过流2三段整定值 REAL, 零序过流2三段时限 VARCHAR, 零序过流2间隙保护 INTEGER, 零序过流2一次侧电流定值 REAL, 零序过流2间隙零序互感器变比 REAL, 零序过流2间隙整定值 REAL, 零序过流2电流保护时限 REAL, 零序过流2电压保护定值 REAL, 零序过流2电压保护时限 REAL, 启动风冷 INTEGER, 启动风冷百分比 REAL, 启动风冷整定值 REAL, 启动风冷时限 REAL,   CONSTRAINT [sqlite_autoindex_校验_电力变压器保护_1] PRIMARY KEY ([编号] ASC, [工作区id])); ", "校验_电力变压器保护");

			//校验_电力变压器保护_线路
			SQLiteAddTable("CREATE TABLE [校验_电力变压器保护_线路] (  [编号] VARCHAR,   [工作区id] INTEGER NOT NULL,   [类型] INTEGER NOT NULL,   [线路类型] TEXT(64),   [线路长度] REAL(64),   [线路是否并联] INTEGER); ", "校验_电力变压器保护_线路");

			//注释
			AddZhuShi("主变的输出电压即二次侧额定电压，也等于该电压等级下的基准电压", "系统电抗", "label12", null);
			// workType null means an existing note keeps its stored text; only new databases, or
			// ones missing a row, get this text.
			AddZhuShi("通常应选择工程算法，即忽略电阻只计电抗，如果线路中有电缆，在电缆电阻≤总电抗的1/3时就可以忽略电阻", "系统电抗", "radioButton1", null);
			AddZhuShi("如果线路中电缆电阻>总电抗的1/3则不应忽略电阻，需采用完整算法", "系统电抗", "radioButton2", null);

			// The same text is registered under several form and label pairs because each pair is
			// looked up as its own row.
			AddZhuShi("参考第3版《煤矿电工手册》第二分册矿井供电（上）P563表5-2-9，定值计算时乘以接线系数的，\r\n保护装置一次侧动作电流=二次侧定值×互感器变比÷接线系数", "变压器", "label33", null);
			AddZhuShi("参考第3版《煤矿电工手册》第二分册矿井供电（上）P563表5-2-9，定值计算时乘以接线系数的，\r\n保护装置一次侧动作电流=二次侧定值×互感器变比÷接线系数", "变压器", "label22", null);
			AddZhuShi("参考第3版《煤矿电工手册》第二分册矿井供电（上）P563表5-2-9，定值计算时乘以接线系数的，\r\n保护装置一次侧动作电流=二次侧定值×互感器变比÷接线系数", "变压器", "label57", null);

			AddZhuShi("参考第3版《煤矿电工手册》第二分册矿井供电（上）P563表5-2-9，定值计算时乘以接线系数的，\r\n保护装置一次侧动作电流=二次侧定值×互感器变比÷接线系数", "变压器保护", "label33", null);
			AddZhuShi("参考第3版《煤矿电工手册》第二分册矿井供电（上）P563表5-2-9，定值计算时乘以接线系数的，\r\n保护装置一次侧动作电流=二次侧定值×互感器变比÷接线系数", "变压器保护", "label22", null);
			AddZhuShi("参考第3版《煤矿电工手册》第二分册矿井供电（上）P563表5-2-9，定值计算时乘以接线系数的，\r\n保护装置一次侧动作电流=二次侧定值×互感器变比÷接线系数", "变压器保护", "label57", null);

			AddZhuShi("参考第3版《煤矿电工手册》第二分册矿井供电（上）P563表5-2-9，定值计算时乘以接线系数的，\r\n保护装置一次侧动作电流=二次侧定值×互感器变比÷接线系数", "高压线路保护", "label22", null);
			AddZhuShi("参考第3版《煤矿电工手册》第二分册矿井供电（上）P563表5-2-9，定值计算时乘以接线系数的，\r\n保护装置一次侧动作电流=二次侧定值×互感器变比÷接线系数", "高压线路保护", "label57", null);
			AddZhuShi("参考第3版《煤矿电工手册》第二分册矿井供电（上）P563表5-2-9，定值计算时乘以接线系数的，\r\n保护装置一次侧动作电流=二次侧定值×互感器变比÷接线系数", "高压线路保护", "label33", null);
			AddZhuShi("参考第3版《煤矿电工手册》第二分册矿井供电（上）P563表5-2-9，定值计算时乘以接线系数的，\r\n保护装置一次侧动作电流=二次侧定值×互感器变比÷接线系数", "高压线路保护", "label3", null);
			AddZhuShi("参考第3版《煤矿电工手册》第二分册矿井供电（上）P563表5-2-9，定值计算时乘以接线系数的，\r\n保护装置一次侧动作电流=二次侧定值×互感器变比÷接线系数", "高压线路保护", "label62", null);

			//系统电抗
			SQLiteTableAddColumn("系统电抗", "编号", "VARCHAR", null, null);
			//系统电抗.其他
			SQLiteTableAddColumn("系统电抗_其他", "编号", "VARCHAR", null, null);

			//系统电抗线路
			SQLiteTableAddColumn("系统电抗_线路", "编号", "VARCHAR", null, null);
			// The 编号 columns above are added after the CREATE TABLE calls for 系统电抗 and 系统电抗_线路,
			// whose definitions lack 编号. This order gives freshly created and older tables the
			// same column.
			AddZhuShi("可根据进线的名称、来源命名", "系统电抗", "label15", null);

			//电力变压器
			AddZhuShi("当前要整定的开关的编号，可以是序号、编码，也可以是文字\\r\\n因本程序会生成含有编号名称的说明书文档，故编号名称中不得含有\\ / : * ? “ < > |，\\r\\n当编号中含有数字时建议数字的位数相同以便程序排序，比如001，002而不是：9，10这种", "电力变压器保护", "label1", null);
			AddZhuShi("所带总负荷额定功率之和，不含备用的", "电力变压器保护", "label7", null);
			AddZhuShi("所带负荷额定功率因数的加权平均值，通常取经验值，参考电工手册在0.6-0.7之间，3300V供电时效率高，在0.8-0.9", "电力变压器保护", "label28", null);
			AddZhuShi("所带负荷中单个功率最大的电机（或启动电流最大的电机）的额定功率，如果有电机同时启动，同时启动的一组电机作为一个电机来考虑", "电力变压器保护", "label8", null);
			AddZhuShi("最大负荷的额定功率因数，一般在0.85-0.95之间", "电力变压器保护", "label10", null);
			AddZhuShi("最大负荷的启动电流对额定电流的倍数，通常是5-8倍，如果存在负载启动、重载启动，启动倍数会变大，\r\n也可能有12倍的情况", "电力变压器保护", "label31", null);
			AddZhuShi("通常电机都不是满负荷运行，电机较多时额定功率之和跟运行功率有较大差异，为切近实际而设置需用系数，\r\n可参考电工手册取值，综合机械化工作面（就是按照一定顺序启动的综采、综掘）和\r\n一般机械化工作面（就是不按照一定顺序启动、无序启动的采煤、掘进）可以根据经验公式计算取值。\r\n单个电机时需用系数即为1", "电力变压器保护", "label14", null);
			AddZhuShi("通常互感器变比为额定电流/5，根据此变比下方整定计算时，会直接算出互感器二次侧的整定计算值\r\n如不知道变比或者想直接得到一次侧整定计算值，变比应取1", "电力变压器保护", "label15", null);
			AddZhuShi("为防止故障消失后保护不能返回到正常位置而引入返回系数。\r\n对于按故障量值和按自启动量值整定的保护，可不考虑返回系数，即默认取1。\r\n电工手册第3版在3 - 10kV线路保护部分P563写的“继电器返回系数，取0.85”，\r\n在P566写的微机保护的过流元件返回系数可由软件设定，一般设定为0.9，在变压器保护P597写的电磁型取0.85，微机型取0.9\r\n综上，本公司建议微机型取1或0.9，电磁型取0.85", "电力变压器保护", "label38", null);
			AddZhuShi("电工手册第3版在变压器保护部分写的接于相电流时取1，接于相电流差时取√3", "电力变压器保护", "label39", null);
			// The control name is stored exactly as written; SetNote matches it against control
			// Name values.
			AddZhuShi("当前开关保护多个变压器时，程序计算会调用最远的（二次侧出口短路电流最小的）变压器两侧的短路电流", "电力变压器保护", "labell8", null);

			AddZhuShi("电工手册第3版写的1.05-1.1", "电力变压器保护", "chkOverload", null);
			AddZhuShi("由录入的负荷情况计算得到的长时、持续工作电流，即流过开关的正常运行电流（按照高压侧电压来计算，\r\n= 低压侧负荷电流折算到高压侧之后的值，下同）", "电力变压器保护", "label37", null);
			AddZhuShi("程序默认选中，按躲过变压器的额定电流计算也就相当于认为变压器所带负荷达到额定容量，\r\n实际上是保护变压器不过载", "电力变压器保护", "chkOLBaseA", null);
			// For 电力变压器保护 the note for label33 is stored on one line, while the 变压器 and 高压线路保护
			// versions of this text contain a CRLF break.
			AddZhuShi("参考第3版《煤矿电工手册》第二分册矿井供电（上）P563表5-2-9，定值计算时乘以接线系数的，保护装置一次侧动作电流=二次侧定值×互感器变比÷接线系数", "电力变压器保护", "label33", null);
			AddZhuShi("一般使用反时限或者设置躲过电动机的启动时间的定时限，电工手册第3版建议9-15s", "电力变压器保护", "chkOLTimeLimit", null);
			AddZhuShi("老式高开一般分成过载、短路两段保护（也称为过流、速断），新式高开如果除去过载之外还有两段保护，就分为过载（过负荷）、过流、速断。\r\n根据电工手册第3版矿井供电（上）P597，DL型取1.2，GL型取1.3\r\n", "电力变压器保护", "chkShort", null);
			AddZhuShi("本开关所带负荷中功率最大者的启动电流，=其额定电流*启动电流倍数", "电力变压器保护", "label42", null);
			AddZhuShi("除了最大负荷以外的其他负荷的工作电流", "电力变压器保护", "label17", null);
			AddZhuShi("上述两者之和，也就是流经开关的、并非故障的最大电流", "电力变压器保护", "label21", null);
			AddZhuShi("此项默认选中，选中就按照变压器额定电流计算而不是按实际负荷。参考电工手册第3版矿井供电（上）P597过流按变压器额定电流计算时用的\r\n公式是：可靠系数×接线系数×过负荷系数×变压器一次侧额定电流÷返回系数÷互感器变比", "电力变压器保护", "chkSBaseA", null);
			AddZhuShi("用来与灵敏度比较的校验标准", "电力变压器保护", "label19", null);
			AddZhuShi("另有速断时，本段保护考虑与下级配合，可取0.3-0.5s；否则应取0s", "电力变压器保护", "label44", null);
			AddZhuShi("参考第3版《煤矿电工手册》第二分册矿井供电（上）P563表5-2-9，定值计算时乘以接线系数的，\r\n保护装置一次侧动作电流=二次侧定值×互感器变比÷接线系数", "电力变压器保护", "label20", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P597过负荷系数包含电动机自启动引起的过电流倍数，一般取2-3，无自启动电动机时取1.3-1.5", "电力变压器保护", "label22", null);

			AddZhuShi("按躲过变压器出口最大三相短路电流计算。可靠系数电工手册第3版写的DL型1.3，GL型1.5\r\n按躲励磁涌流计算时，根据情况取2 - 12倍", "电力变压器保护", "chkQuickBreak", null);
			AddZhuShi("参考第3版《煤矿电工手册》第二分册矿井供电（上）P563表5-2-9，定值计算时乘以接线系数的，\r\n保护装置一次侧动作电流 = 二次侧定值×互感器变比÷接线系数", "电力变压器保护", "label57", null);
			AddZhuShi("参考电力系统继电保护与安全自动装置整定计算P584（建议取额定电流的3-5倍）和电工手册第三版矿井供电上P598（建议取额定电流的7-12倍），\r\n变压器可以按躲过变压器空载时的励磁涌流整定。本程序中默认可靠系数为10倍投速断0s，灵敏度不够时可适当减小倍数并加上延时如0.2s，\r\n具体需根据实际情况取值", "电力变压器保护", "cblici", null);
			AddZhuShi("变压器出口短路流过高压侧保护安装处的、最小运行方式下的两相短路电流，该短路电流在标么值算法下能直接得到，无需换算", "电力变压器保护", "label89", null);
			AddZhuShi("变压器出口短路流过高压侧保护安装处的、最大运行方式下的三相短路电流，该短路电流在标么值算法下能直接得到，无需换算", "电力变压器保护", "label92", null);
			AddZhuShi("左侧由标么值算法得到的电流值（标么值算法下是直接得到一次侧电压等级下的电流值的）换算到低压侧", "电力变压器保护", "label23", null);
			AddZhuShi("左侧由标么值算法得到的电流值（标么值算法下是直接得到一次侧电压等级下的电流值的）换算到低压侧", "电力变压器保护", "label25", null);
			AddZhuShi("应把从基本设置界面录入高压系统电抗或容量的位置开始，到本变压器为止，从上到下依次录入", "电力变压器保护", "label61", null);

			AddZhuShi("参考电工手册第3版矿井供电（上）P604相间故障后备保护", "电力变压器保护", "cbPh1", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P604相间故障后备保护", "电力变压器保护", "cbPh2", null);
			AddZhuShi("算法参考电工手册第3版矿井供电（上）P598，下同。可靠系数取1.2", "电力变压器保护", "cbDqGl", null);
			AddZhuShi("继电器返回系数取1.15", "电力变压器保护", "label64", null);
			AddZhuShi("时限跟过电流保护相同", "电力变压器保护", "label76", null);
			AddZhuShi("一般取0.5~0.7", "电力变压器保护", "label66", null);
			AddZhuShi("运行中可能出现的最低工作电压（如电力系统电压降低，大功率电动机启动及电动机自启动时引起的电压降低）", "电力变压器保护", "label71", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P598动作电流应躲过变压器空载投入时励磁涌流和外部短路时流入保护的最大不平衡电流。\r\n变压器容量≤6300可靠系数取7~12，6300~31500取4.5~7.0，40000~120000取3.0~6.5，120000取2.0~5.0", "电力变压器保护", "cbCdBhHV", null);
			AddZhuShi("参考上面高压差动", "电力变压器保护", "cbCdBhLV", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P603，动作电流按躲过调压分接头变化时引起的最大不平衡电流整定，可取报警电流=电流互感器二次侧额定电流的15%", "电力变压器保护", "label90", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P601，下同。为变压器的各种不平衡状况（包括不平衡运行、断相、反相）而设置，推荐定值为0.6~0.8倍变压器额定电流", "电力变压器保护", "cbCDDlbh", null);
			AddZhuShi("为防止变压器空投时三相合闸不同期引起误动作，推荐延时不小于0.2s，例题中取的0.5s", "电力变压器保护", "label94", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P598-P599，下同。二次谐波制动比率差动保护，纵差保护最小动作电流应大于变压器额定负载时的不平衡电流", "电力变压器保护", "cbBLCDBH", null);
			AddZhuShi("工程实用整定计算中不平衡系数可取0.2~0.3", "电力变压器保护", "cbGCSY", null);
			AddZhuShi("取1.3~1.5", "电力变压器保护", "label118", null);
			AddZhuShi("10P型取0.03×2，5P型和TP型取0.01×2", "电力变压器保护", "label121", null);
			AddZhuShi("变压器调压引起的误差，取调压范围中偏离额定值的最大值", "电力变压器保护", "label122", null);
			AddZhuShi("由于电流互感器变比未完全匹配产生的误差，一般取0.05", "电力变压器保护", "label123", null);
			AddZhuShi("制动特性曲线转折点电流=(1~1.2)×变压器额定电流，本系数代指其中的1~1.2", "电力变压器保护", "label124", null);
			AddZhuShi("制动特性曲线转折点电流=(1~1.2)×变压器额定电流", "电力变压器保护", "label125", null);
			AddZhuShi("工程实用整定计算中比率制动系数可取0.3~1", "电力变压器保护", "label126", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P603，结合P599，该值为变压器出口最小两项短路电流流过低压侧差动电流互感器的电流值", "电力变压器保护", "label135", null);
			AddZhuShi("制动电流的计算对双绕组变压器是内部短路的最小短路电流，本处结合P603的实例默认显示值为1/2×变压器出口短路时的最小两相短路电流÷低压侧电流互感器变比；\r\n对三绕组变压器要根据制动线圈的具体接法确定，此时应手动修改数值，注意取的是低压侧互感器二次侧的值", "电力变压器保护", "label115", null);
			AddZhuShi("该电流为根据制动电流在制动特性曲线上查得对应的动作电流", "电力变压器保护", "label116", null);
			AddZhuShi("一般取0.15~0.2", "电力变压器保护", "label113", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P599，下同。采用不带比率制动的差动保护，可靠系数取1.3~1.5", "电力变压器保护", "label132", null);
			AddZhuShi("两侧同为TP级电流互感器取1.0，两侧同为P级电流互感器取1.5~2.0", "电力变压器保护", "label139", null);
			AddZhuShi("两侧电流互感器同型号取0.5，不同型号取1.0", "电力变压器保护", "label136", null);
			AddZhuShi("10P型取0.03×2，5P型和TP型取0.01×2", "电力变压器保护", "label134", null);
			AddZhuShi("由于电流互感器变比未完全匹配产生的误差，一般取0.05", "电力变压器保护", "label130", null);
			AddZhuShi("保护区外部最大单相或两相短路零序电流", "电力变压器保护", "label117", null);
			AddZhuShi("后一个框填零序差动保护区内发生金属性接地短路的短路电流，以此来校验灵敏系数。\r\n我司认为既然零序保护是装设在变压器的一次侧，该值应取流过变压器一次侧的值，可以取零序过流页面低压侧单相接地短路流过高压侧的电流值。", "电力变压器保护", "label127", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P597，利用高压侧三相式过流保护的低压侧单相接地保护，定值和时限跟过流保护相同", "电力变压器保护", "cbHVCLX", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P597，接线组为Y，yn0的变压器采用在低压侧中性线上装设专用零序互感器的低压侧单相接地保护，\r\n而D，yn11变压器可不装设；动作电流应躲过正常运行时变压器中性线上流过的最大不平衡电流，其值按GB1094.1-2013《电力变压器》的规定，不超过额定电流的25%", "电力变压器保护", "cbLVCLX", null);
			AddZhuShi("接线组不同会1.影响低压侧接地时流过高压侧的短路电流值的计算，参考电工手册第3版矿井供电（上）P597，除了除以变比以外，Y，yn0接线时乘以2/3；而D，yn11接线时乘以√3/3。", "电力变压器保护", "label46", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P156，变压器的负序电阻电抗=正序电阻电抗，计算公式就是每相电阻电抗的计算公式", "电力变压器保护", "label40", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P156，接线组为D，yn11的变压器，零序阻抗=正序阻抗，而接线组为Y，yn0的变压器零序阻抗比正序阻抗大得多，其值由实测或者制造厂测试提供", "电力变压器保护", "label51", null);
			AddZhuShi("阻抗的平方=电阻的平方+电抗的平方，变压器阻抗=阻抗压降%×二次侧额定电压的平方×1000÷变压器额定容量", "电力变压器保护", "label58", null);
			AddZhuShi("零序阻抗的平方=零序电阻的平方+零序电抗的平方", "电力变压器保护", "label59", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P597。本程序此处指变压器低压侧母线单相接地稳态短路电流，由于变压器、线路的零序阻抗均需实测，\r\n本程序在计算中忽略高压线路的零序阻抗只计入变压器的。", "电力变压器保护", "label56", null);
			AddZhuShi("指变压器低压侧母线单相接地时流过高压侧（保护安装处）的短路电流值", "电力变压器保护", "label27", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P601，不合格时应设低压侧零序过流保护", "电力变压器保护", "label48", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P597可靠系数取1.2", "电力变压器保护", "label55", null);
			AddZhuShi("按不平衡电流不得大于二次侧额定电流的25%计算", "电力变压器保护", "label43", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P602，如果变压器一次开关是F-C回路，该时限要在熔丝熔断前动作；\r\n如果是断路器，则该时限要比下级出线的接地保护时间大一个级差（0.3s），无下级可选0.5s", "电力变压器保护", "label98", null);
			AddZhuShi("当与下级配合选中时，整定值取两种算法的较大者", "电力变压器保护", "label36", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P597定值应与下级支线零序保护相配合，配合系数取1.1", "电力变压器保护", "cbPHLX", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P604", "电力变压器保护", "cbSD", null);
			AddZhuShi("参考电工手册第3版矿井供电（上）P605，取开口三角形上动作电压", "电力变压器保护", "label143", null);
			// The last registration. Like every note here it is written only if its form and label
			// pair is absent from 注释.
			AddZhuShi("参考电工手册第3版矿井供电（上）P605，计算值=启动百分比×变压器一次侧额定电流", "电力变压器保护", "cbFL", null);
		}
			
	}
}
