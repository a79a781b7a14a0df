/*
 * Holds one shared connection to the main SQLite file, plus a separate connection to a second file
 * used for merging. SetDBPath must come first. GetSQLiteConnection opens the connection lazily, or
 * reopens it if it was closed, and returns null while the file is missing or cannot be opened.
 * Query helpers bind plain values to @names in the order the names appear in the SQL. Results come
 * back as SQLiteDataSet, so callers can use them as a DataSet or as the first table.
 * ExecuteSqlTran runs a batch in one transaction on the shared connection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text.RegularExpressions;

namespace DBUtility
{
	/// <summary>
	/// 查询结果：既可当 DataSet 用（.Tables[0]），也可当第一张表用（.Rows、赋给 DataTable）。
	/// </summary>
	public class SQLiteDataSet : DataSet
	{
		/// <summary>
		/// Tables[0] always exists for sets built by Fill, because Fill adds an empty table when
		/// the query returns none.
		/// </summary>
		public DataRowCollection Rows
		{
			get { return Tables[0].Rows; }
		}

		/// <summary>
		/// Lets a query result be assigned straight to a DataTable variable; a null set converts to
		/// null.
		/// </summary>
		public static implicit operator DataTable(SQLiteDataSet ds)
		{
			return ds == null ? null : ds.Tables[0];
		}
	}

	/// <summary>
	/// SQLite 数据库访问（程序共用一个连接，事务由调用方在该连接上开启）
	/// </summary>
	public static class SQLiteHelper
	{
		/// <summary>
		/// dbPath is set only by SetDBPath; conn stays null until a successful open.
		/// </summary>
		private static string dbPath;
		private static SQLiteConnection conn;

		/// <summary>
		/// 设置数据库路径（关闭之前的连接）
		/// </summary>
		public static void SetDBPath(string path)
		{
			// Closing and dropping the old connection makes the next GetSQLiteConnection open
			// against the new path.
			if (conn != null)
			{
				conn.Close();
				conn = null;
			}
			dbPath = path;
		}

		/// <summary>
		/// 打开数据库连接；数据库文件不存在或打不开时返回 null。
		/// 数据库未加密，password 不使用。
		/// </summary>
		public static object InitDB(string password)
		{
			return OpenConnection(dbPath, ref conn);
		}

		/// <summary>
		/// Leaves connection unchanged and returns null when the path is empty, the file does not
		/// exist or opening throws. FailIfMissing stops SQLite from creating a new empty file. On
		/// success the open connection is written back through ref.
		/// </summary>
		internal static object OpenConnection(string path, ref SQLiteConnection connection)
		{
			if (string.IsNullOrEmpty(path) || !File.Exists(path))
			{
				return null;
			}
			try
			{
				SQLiteConnection c = new SQLiteConnection("Data Source=" + path + ";FailIfMissing=True");
				c.Open();
				connection = c;
				return c;
			}
			catch (Exception)
			{
				return null;
			}
		}

		public static SQLiteConnection GetSQLiteConnection()
		{
			if (conn == null)
			{
				// If InitDB fails, conn stays null and null is returned to the caller.
				InitDB(null);
			}
			else if (conn.State != ConnectionState.Open)
			{
				conn.Open();
			}
			return conn;
		}

		/// <summary>
		/// 把 values 依次绑定到 sql 中按出现顺序的 @参数名
		/// </summary>
		internal static void BindParameters(SQLiteCommand cmd, string sql, object[] values)
		{
			if (values == null)
			{
				return;
			}
			// A SQLiteParameter[] passed as values is added unchanged, using the parameters' own
			// names.
			SQLiteParameter[] given = values as SQLiteParameter[];
			if (given != null)
			{
				cmd.Parameters.AddRange(given);
				return;
			}
			// Names are kept in order of first appearance with repeats dropped. So "a=@x OR b=@x
			// AND c=@y" with {1, 2} binds @x=1 and @y=2. Surplus values or surplus names stay
			// unbound, and a null value binds DBNull.
			List<string> names = new List<string>();
			foreach (Match m in Regex.Matches(sql, @"@[\w]+"))
			{
				if (!names.Contains(m.Value))
				{
					names.Add(m.Value);
				}
			}
			for (int i = 0; i < values.Length && i < names.Count; i++)
			{
				cmd.Parameters.AddWithValue(names[i], values[i] ?? DBNull.Value);
			}
		}

		internal static SQLiteDataSet Fill(SQLiteConnection connection, string sql, object[] values)
		{
			SQLiteDataSet ds = new SQLiteDataSet();
			using (SQLiteCommand cmd = new SQLiteCommand(sql, connection))
			{
				BindParameters(cmd, sql, values);
				using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
				{
					da.Fill((DataSet)ds);
				}
			}
			// Statements that return no result set leave the DataSet empty; adding a blank table
			// keeps Rows and the DataTable conversion usable.
			if (ds.Tables.Count == 0)
			{
				ds.Tables.Add(new DataTable());
			}
			return ds;
		}

		public static SQLiteDataSet ExecuteDataSet(string sql)
		{
			return Fill(GetSQLiteConnection(), sql, null);
		}

		public static SQLiteDataSet ExecuteDataSet(string sql, object[] values)
		{
			return Fill(GetSQLiteConnection(), sql, values);
		}

		public static object ExecuteScalarDirect(string sql)
		{
			return ExecuteScalarDirect(sql, null);
		}

		public static object ExecuteScalarDirect(string sql, object[] values)
		{
			using (SQLiteCommand cmd = new SQLiteCommand(sql, GetSQLiteConnection()))
			{
				BindParameters(cmd, sql, values);
				return cmd.ExecuteScalar();
			}
		}

		/// <summary>
		/// 在一个事务中执行多条 SQL（键为 SQL，值为参数或 null），出错时回滚并抛出
		/// </summary>
		public static void ExecuteSqlTran(Hashtable sqlToParams)
		{
			SQLiteConnection c = GetSQLiteConnection();
			// Any failing statement rolls back the whole batch and rethrows. Hashtable enumeration
			// order is not insertion order, so the statements must not rely on running in a given
			// sequence. A value that is not an object[] binds no parameters.
			using (SQLiteTransaction trans = c.BeginTransaction())
			{
				try
				{
					foreach (DictionaryEntry de in sqlToParams)
					{
						string sql = de.Key.ToString();
						using (SQLiteCommand cmd = new SQLiteCommand(sql, c, trans))
						{
							BindParameters(cmd, sql, de.Value as object[]);
							cmd.ExecuteNonQuery();
						}
					}
					trans.Commit();
				}
				catch
				{
					trans.Rollback();
					throw;
				}
			}
		}
	}

	/// <summary>
	/// 合并用的第二个数据库（工作区合并时读取）
	/// </summary>
	public static class SQLiteMergeHelper
	{
		private static string dbPath;
		private static SQLiteConnection conn;

		public static void SetDBPath(string path)
		{
			if (conn != null)
			{
				conn.Close();
				conn = null;
			}
			dbPath = path;
		}

		public static object OpenDB(string password)
		{
			// Uses its own connection, so the main connection stays open while the merge source is
			// read.
			return SQLiteHelper.OpenConnection(dbPath, ref conn);
		}

		public static SQLiteDataSet ExecuteDataSet(string sql)
		{
			// Uses conn as it stands, so OpenDB must have succeeded before any query.
			return SQLiteHelper.Fill(conn, sql, null);
		}
	}
}
