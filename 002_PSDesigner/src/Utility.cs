/*
 * Static helpers for a WinForms designer that keeps its data in SQLite through SQLiteHelper and in
 * a few XML files in the working directory. Most database helpers build SQL text by string
 * concatenation, scope rows to the current workspace through GlobalVariables.QUYU_ID, and turn
 * result rows into typed objects with DataSetToList, which the parameter and line-impedance
 * loaders depend on. Location, use and company entries are stored in one table with a type code
 * and bound to three combo boxes, and there is also an XML file per kind. The validation helpers
 * flag bad TextBox or ComboBox input through an ErrorProvider and move focus to the offending
 * control. The impedance loaders pick rows by voltage level and usage flag, and keep the last
 * loaded set in a shared static field.
 */
using DBUtility;
using PSDesigner.Module;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace PSDesigner
{
	/// <summary>
	/// Every member is static, and g_dsLineType is the only state, so all forms that call these
	/// helpers share it.
	/// </summary>
	internal class Utility
	{
		/// <summary>
		/// Chooses the XML file in ReadLUCDataFromXML and WriteLUCDataToXML; any value other than
		/// LOCATION or USE maps to the company file.
		/// </summary>
		public enum LUCDATATYPE
		{
			LOCATION,
			USE,
			COMPANY
		}

		/// <summary>
		/// Replaced by each call to either LoadxlRDataFromDB overload with the full query result,
		/// before any nType filtering is applied.
		/// </summary>
		private static DataSet g_dsLineType;

		/// <summary>
		/// Doubles each single quote so the value can sit inside a '...' literal, e.g. a'b becomes
		/// a''b; null stays null, which string.Format then writes as an empty literal.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Returns the first ParamData row of the current workspace, or null when the workspace has
		/// none; WriteParamDataToDB uses that null to choose between insert and update.
		/// </summary>
		public static ParamData ReadParamDataFromDB()
		{
			string sql = "SELECT * FROM ParamData where 工作区id='" + GlobalVariables.QUYU_ID.ToString() + "'";
			DataSet ds = SQLiteHelper.ExecuteDataSet(sql, null);
			if (ds.Tables[0].Rows.Count > 0)
			{
				IList<ParamData> paramList = Utility.DataSetToList<ParamData>(ds, 0);
				return paramList[0];
			}
			return null;
		}

		public static void WriteParamDataToDB(ParamData data)
		{
			string sql = "";
			// Each save runs a read first, so exactly one row per workspace is kept as long as all
			// saves go through this method.
			if (Utility.ReadParamDataFromDB() == null)
			{
				// The positional INSERT depends on the table's column order: workspace id first,
				// then the 18 fields in this exact order; values go in unquoted, so each ToString
				// result must be a valid SQL literal.
				sql = string.Concat(new string[]
				{
					"insert into ParamData values(",
					GlobalVariables.QUYU_ID.ToString(),
					",",
					data.Sj.ToString(),
					",",
					data.Ue.ToString(),
					",",
					data.Uj.ToString(),
					",",
					data.Ij.ToString(),
					",",
					data.XtSet.ToString(),
					",",
					data.BXxmax.ToString(),
					",",
					data.BXxmin.ToString(),
					",",
					data.Xxmax.ToString(),
					",",
					data.Xxmin.ToString(),
					",",
					data.Sxmax.ToString(),
					",",
					data.Sxmin.ToString(),
					",",
					data.DlrlSet.ToString(),
					",",
					data.Sd.ToString(),
					",",
					data.Sdmax.ToString(),
					",",
					data.Reactor.ToString(),
					",",
					data.Xr.ToString(),
					",",
					data.Ier.ToString(),
					",",
					data.IsHaveReactor.ToString(),
					")"
				});
			}
			else
			{
				// Updates all 18 fields of the current workspace's row, with the same unquoted
				// ToString values as the insert.
				sql = string.Concat(new string[]
				{
					"UPDATE ParamData SET sj=",
					data.Sj.ToString(),
					",ue=",
					data.Ue.ToString(),
					",uj=",
					data.Uj.ToString(),
					",ij=",
					data.Ij.ToString(),
					",xtset=",
					data.XtSet.ToString(),
					",bxxmax=",
					data.BXxmax.ToString(),
					",bxxmin=",
					data.BXxmin.ToString(),
					",xxmax=",
					data.Xxmax.ToString(),
					",xxmin=",
					data.Xxmin.ToString(),
					",sxmax=",
					data.Sxmax.ToString(),
					",sxmin=",
					data.Sxmin.ToString(),
					",dlrlset=",
					data.DlrlSet.ToString(),
					",sd=",
					data.Sd.ToString(),
					",sdmax=",
					data.Sdmax.ToString(),
					",reactor=",
					data.Reactor.ToString(),
					",xr=",
					data.Xr.ToString(),
					",ier=",
					data.Ier.ToString(),
					",IsHaveReactor=",
					data.IsHaveReactor.ToString(),
					" where 工作区id='",
					GlobalVariables.QUYU_ID.ToString(),
					"'"
				});
			}
			SQLiteHelper.ExecuteScalarDirect(sql);
		}

		/// <summary>
		/// Returns the text of every LucData/data node in document order, an empty list when the
		/// root has no such nodes, and null when loading or parsing fails.
		/// </summary>
		public static List<string> ReadLUCDataFromXML(Utility.LUCDATATYPE type)
		{
			string fileName = null;
			if (type == Utility.LUCDATATYPE.LOCATION)
			{
				fileName = "locdata.xml";
			}
			else
			{
				if (type == Utility.LUCDATATYPE.USE)
				{
					fileName = "usedata.xml";
				}
				else
				{
					fileName = "companydata.xml";
				}
			}
			List<string> result;
			try
			{
				XmlDocument doc = new XmlDocument();
				// The bare file name is resolved against the process's current directory, not the
				// executable's folder.
				doc.Load(fileName);
				List<string> result2 = new List<string>();
				XmlNodeList nlist = doc.SelectNodes("LucData/data");
				foreach (XmlNode node in nlist)
				{
					result2.Add(node.InnerText);
				}
				result = result2;
			}
			catch (Exception)
			{
				// A missing or malformed file yields null rather than an exception, so callers
				// must tell null apart from an empty list.
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Writes the layout that ReadLUCDataFromXML reads back: a LucData root with one data
		/// element per list entry, in list order; errors from Save propagate to the caller.
		/// </summary>
		public static void WriteLUCDataToXML(Utility.LUCDATATYPE type, List<string> lst)
		{
			string fileName = null;
			if (type == Utility.LUCDATATYPE.LOCATION)
			{
				fileName = "locdata.xml";
			}
			else
			{
				if (type == Utility.LUCDATATYPE.USE)
				{
					fileName = "usedata.xml";
				}
				else
				{
					fileName = "companydata.xml";
				}
			}
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("LucData");
			doc.AppendChild(root);
			foreach (string item in lst)
			{
				XmlElement element = doc.CreateElement("data");
				element.InnerText = item;
				root.AppendChild(element);
			}
			// Replaces the whole file, so entries not in lst are lost.
			doc.Save(fileName);
		}

		/// <summary>
		/// Returns the inner XML of the AppData root element of AppData.xml in the current
		/// directory; a missing file makes Load throw.
		/// </summary>
		public static string GetAppDataXml()
		{
			string result;
			XmlDocument doc = new XmlDocument();
			doc.Load("AppData.xml");
			result = doc.SelectSingleNode("AppData").InnerXml;
			return result;
		}

		/// <summary>
		/// Reads XML text into a DataSet and returns its first inferred table; null or empty input
		/// returns null without parsing.
		/// </summary>
		public static DataTable XmlToDataTable(string xmlStr)
		{
			DataTable result;
			if (!string.IsNullOrEmpty(xmlStr))
			{
				StringReader xmlSR = null;
				XmlTextReader xmlReader = null;
				try
				{
					DataSet ds = new DataSet();
					xmlSR = new StringReader(xmlStr);
					xmlReader = new XmlTextReader(xmlSR);
					// DTDs are refused, so input carrying a DOCTYPE declaration fails to parse and
					// the exception is rethrown.
					xmlReader.DtdProcessing = DtdProcessing.Prohibit;
					ds.ReadXml(xmlReader);
					// Only the first table is returned; further tables that ReadXml infers from
					// nested elements are dropped.
					result = ds.Tables[0];
					return result;
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					// Both readers are closed whether parsing succeeded or failed.
					if (xmlReader != null)
					{
						xmlReader.Close();
						xmlSR.Close();
						xmlSR.Dispose();
					}
				}
			}
			result = null;
			return result;
		}

		/// <summary>
		/// The range runs from -5E-324 to double.Epsilon, the smallest subnormal magnitude, so only
		/// zero and the tiniest subnormals count; 6.3 - 6.3 qualifies, while 0.1 + 0.2 - 0.3 does
		/// not.
		/// </summary>
		public static bool IsDoubleZero(double d)
		{
			return d >= -5E-324 && d <= double.Epsilon;
		}

		/// <summary>
		/// Returns 1, 0 or -1 on the difference, with the same tiny zero band as IsDoubleZero; e.g.
		/// (3.0, 2.5) gives d3 = 0.5 and so 1.
		/// </summary>
		public static int DoubleGreaterThan(double d1, double d2)
		{
			double d3 = d1 - d2;
			int result;
			if (d3 >= -5E-324 && d3 <= double.Epsilon)
			{
				result = 0;
			}
			else
			{
				if (d3 > 0.0)
				{
					result = 1;
				}
				else
				{
					result = -1;
				}
			}
			return result;
		}

		/// <summary>
		/// One query loads all entries of the workspace, and three DataViews over the same table
		/// split them by 类型 0, 1 and 2 into the three combos; with no rows the combos are left as
		/// they were.
		/// </summary>
		public static void LoadLUCData(ComboBox cmbLocation, ComboBox cmbUse, ComboBox cmbCompany)
		{
			DataTable dt = null;
			string sql = "SELECT * FROM 位置用途单位表 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString();
			dt = SQLiteHelper.ExecuteDataSet(sql);
			if (dt.Rows.Count > 0)
			{
				DataView dv = new DataView(dt);
				dv.RowFilter = "类型=0";
				// ValueMember is set before DataSource so that binding uses the 内容 column right
				// away.
				cmbLocation.ValueMember = "内容";
				cmbLocation.DataSource = dv;
				DataView dv2 = new DataView(dt);
				dv2.RowFilter = "类型=1";
				cmbUse.ValueMember = "内容";
				cmbUse.DataSource = dv2;
				DataView dv3 = new DataView(dt);
				dv3.RowFilter = "类型=2";
				cmbCompany.ValueMember = "内容";
				cmbCompany.DataSource = dv3;
			}
		}

		/// <summary>
		/// Adds each combo's current text to 位置用途单位表 under type 0, 1 or 2 when that entry is not
		/// yet stored for the workspace.
		/// </summary>
		public static void InsertLUC(ComboBox cmbLocation, ComboBox cmbUse, ComboBox cmbCompany)
		{
			string location = cmbLocation.Text;
			string use = cmbUse.Text;
			string company = cmbCompany.Text;
			string sql = "";
			DataTable dt = null;
			sql = "SELECT * FROM 位置用途单位表 WHERE 工作区id=" + GlobalVariables.QUYU_ID.ToString();
			dt = SQLiteHelper.ExecuteDataSet(sql);
			if (dt.Rows.Count > 0)
			{
				// The composite key on workspace id, type and content lets Rows.Find check each
				// entry in memory; the key values must match the column types for Find to hit.
				dt.PrimaryKey = new DataColumn[]
				{
					dt.Columns["工作区id"],
					dt.Columns["类型"],
					dt.Columns["内容"]
				};
				DataRow dr = dt.Rows.Find(new object[]
				{
					GlobalVariables.QUYU_ID,
					0,
					location
				});
				// In this branch empty text is not skipped, so an empty entry is inserted when
				// none of that type exists yet.
				if (dr == null)
				{
					sql = string.Format("INSERT INTO 位置用途单位表 VALUES({0}, {1}, '{2}')", GlobalVariables.QUYU_ID, 0, Utility.EscapeSql(location));
					SQLiteHelper.ExecuteScalarDirect(sql);
				}
				dr = dt.Rows.Find(new object[]
				{
					GlobalVariables.QUYU_ID,
					1,
					use
				});
				if (dr == null)
				{
					sql = string.Format("INSERT INTO 位置用途单位表 VALUES({0}, {1}, '{2}')", GlobalVariables.QUYU_ID, 1, Utility.EscapeSql(use));
					SQLiteHelper.ExecuteScalarDirect(sql);
				}
				dr = dt.Rows.Find(new object[]
				{
					GlobalVariables.QUYU_ID,
					2,
					company
				});
				if (dr == null)
				{
					sql = string.Format("INSERT INTO 位置用途单位表 VALUES({0}, {1}, '{2}')", GlobalVariables.QUYU_ID, 2, Utility.EscapeSql(company));
					SQLiteHelper.ExecuteScalarDirect(sql);
				}
			}
			else
			{
				// With no rows for the workspace there is nothing to look up, so each non-empty
				// text is inserted directly.
				if (!string.IsNullOrEmpty(location))
				{
					sql = string.Format("INSERT INTO 位置用途单位表 VALUES({0}, {1}, '{2}')", GlobalVariables.QUYU_ID, 0, Utility.EscapeSql(location));
					SQLiteHelper.ExecuteScalarDirect(sql);
				}
				if (!string.IsNullOrEmpty(use))
				{
					sql = string.Format("INSERT INTO 位置用途单位表 VALUES({0}, {1}, '{2}')", GlobalVariables.QUYU_ID, 1, Utility.EscapeSql(use));
					SQLiteHelper.ExecuteScalarDirect(sql);
				}
				if (!string.IsNullOrEmpty(company))
				{
					sql = string.Format("INSERT INTO 位置用途单位表 VALUES({0}, {1}, '{2}')", GlobalVariables.QUYU_ID, 2, Utility.EscapeSql(company));
					SQLiteHelper.ExecuteScalarDirect(sql);
				}
			}
		}

		/// <summary>
		/// Both loaders map every row with state=0 into typed objects; neither query is scoped by
		/// workspace.
		/// </summary>
		public static IList<ByqData> LoadByqDataFromDB()
		{
			string sql = "SELECT * FROM 变压器 where state=0";
			DataSet ds = SQLiteHelper.ExecuteDataSet(sql, null);
			return Utility.DataSetToList<ByqData>(ds, 0);
		}

		public static IList<DyData> LoadDyDataFromDB()
		{
			string sql = "SELECT * FROM 低压线路 where state=0";
			DataSet ds = SQLiteHelper.ExecuteDataSet(sql, null);
			return Utility.DataSetToList<DyData>(ds, 0);
		}

		/// <summary>
		/// Only nType 0 and 2 narrow rows by voltage: below 6 uses kv3x0in, exactly 6 uses kv6x0,
		/// above 10 uses kv10x0up, and anything else uses kv10x0, so ue = 6.3 selects kv10x0.
		/// </summary>
		public static IList<xlRData> LoadxlRDataFromDB(int nType, double ue)
		{
			string sql = "SELECT * FROM 线路阻抗表 where state=0";
			if (nType == 0 || nType == 2)
			{
				// Each branch keeps rows whose chosen column is neither null, zero nor an empty
				// string.
				if (ue < 6.0)
				{
					sql += " and kv3x0in is not null and kv3x0in<>0 and kv3x0in<>''";
				}
				else
				{
					if (Utility.IsDoubleZero(ue - 3.0))
					{
						sql += " and kv3x0 is not null and kv3x0<>0 and kv3x0<>''";
					}
					else
					{
						if (Utility.IsDoubleZero(ue - 6.0))
						{
							sql += " and kv6x0 is not null and kv6x0<>0 and kv6x0<>''";
						}
						else
						{
							if (ue > 10.0)
							{
								sql += " and kv10x0up is not null and kv10x0up<>0 and kv10x0up<>''";
							}
							else
							{
								sql += " and kv10x0 is not null and kv10x0<>0 and kv10x0<>''";
							}
						}
					}
				}
			}
			sql += " order by 排序";
			// The shared field holds the voltage-filtered rows here, sorted by 排序.
			Utility.g_dsLineType = SQLiteHelper.ExecuteDataSet(sql, null);
			IList<xlRData> xlrlst = Utility.DataSetToList<xlRData>(Utility.g_dsLineType, 0);
			// nType 1 keeps rows whose Category is 经验值, 2 keeps 低压调用 == 1, 3 keeps 低压调用 == 0, and
			// any other value keeps all rows.
			if (nType == 1)
			{
				xlrlst = (from item in xlrlst
				where item.Category == "经验值"
				select item).ToList<xlRData>();
			}
			else
			{
				if (nType == 2)
				{
					xlrlst = (from item in xlrlst
					where item.低压调用 == 1L
					select item).ToList<xlRData>();
				}
				else
				{
					if (nType == 3)
					{
						xlrlst = (from item in xlrlst
						where item.低压调用 == 0L
						select item).ToList<xlRData>();
					}
				}
			}
			return xlrlst;
		}

		/// <summary>
		/// Same voltage selection with other bounds: below 6.3 accepts kv3x0in or kv3x0, exactly
		/// 6.3 uses kv6x0, above 10.5 uses kv10x0up, and otherwise kv10x0, so 10.5 selects kv10x0;
		/// this overload leaves g_dsLineType untouched.
		/// </summary>
		public static IList<xlRData> LoadxlR2DataFromDB(double ue)
		{
			string sql = "SELECT * FROM 线路阻抗表 where state=0";
			if (ue < 6.3)
			{
				sql += " and ((kv3x0in is not null and kv3x0in<>0 and kv3x0in<>'') or (kv3x0 is not null and kv3x0<>0 and kv3x0<>''))";
			}
			else
			{
				if (Utility.IsDoubleZero(ue - 6.3))
				{
					sql += " and kv6x0 is not null and kv6x0<>0 and kv6x0<>''";
				}
				else
				{
					if (ue > 10.5)
					{
						sql += " and kv10x0up is not null and kv10x0up<>0 and kv10x0up<>''";
					}
					else
					{
						sql += " and kv10x0 is not null and kv10x0<>0 and kv10x0<>''";
					}
				}
			}
			sql += " order by 排序";
			DataSet ds = SQLiteHelper.ExecuteDataSet(sql, null);
			return Utility.DataSetToList<xlRData>(ds, 0);
		}

		/// <summary>
		/// Loads every active row with no voltage filter, stores it in g_dsLineType, then applies
		/// the same nType filter as the voltage overload.
		/// </summary>
		public static IList<xlRData> LoadxlRDataFromDB(int nType)
		{
			string sql = "SELECT * FROM 线路阻抗表 where state=0  order by 排序";
			Utility.g_dsLineType = SQLiteHelper.ExecuteDataSet(sql, null);
			IList<xlRData> xlrlst = Utility.DataSetToList<xlRData>(Utility.g_dsLineType, 0);
			if (nType == 1)
			{
				xlrlst = (from item in xlrlst
				where item.Category == "经验值"
				select item).ToList<xlRData>();
			}
			else
			{
				if (nType == 2)
				{
					xlrlst = (from item in xlrlst
					where item.低压调用 == 1L
					select item).ToList<xlRData>();
				}
				else
				{
					if (nType == 3)
					{
						xlrlst = (from item in xlrlst
						where item.低压调用 == 0L
						select item).ToList<xlRData>();
					}
				}
			}
			return xlrlst;
		}

		/// <summary>
		/// Returns null for a null DataSet, one with no tables, or a negative index; otherwise
		/// returns one new T per row, in row order.
		/// </summary>
		public static IList<T> DataSetToList<T>(DataSet dataSet, int tableIndex)
		{
			IList<T> result;
			if (dataSet == null || dataSet.Tables.Count <= 0 || tableIndex < 0)
			{
				result = null;
			}
			else
			{
				DataTable dt = dataSet.Tables[tableIndex];
				IList<T> list = new List<T>();
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					// T needs a public parameterless constructor; properties that match no column
					// keep whatever value that constructor gives them.
					T _t = Activator.CreateInstance<T>();
					PropertyInfo[] propertyInfo = _t.GetType().GetProperties();
					for (int j = 0; j < dt.Columns.Count; j++)
					{
						foreach (PropertyInfo info in propertyInfo)
						{
							// Column and property names are compared without case, and the first
							// match wins; columns that match no property are ignored.
							if (dt.Columns[j].ColumnName.ToUpper().Equals(info.Name.ToUpper()))
							{
								if (dt.Rows[i][j] != DBNull.Value)
								{
									// The raw cell value is assigned with no conversion, so the
									// property type must accept the column's runtime type,
									// otherwise SetValue throws.
									info.SetValue(_t, dt.Rows[i][j], null);
								}
								else
								{
									info.SetValue(_t, null, null);
								}
								break;
							}
						}
					}
					list.Add(_t);
				}
				result = list;
			}
			return result;
		}

		/// <summary>
		/// Whitespace-only text counts as empty; on failure the error is set when a provider is
		/// given and focus moves to the box.
		/// </summary>
		public static bool CheckEmpty(TextBox txtBox, string errCaption, ErrorProvider errprovider)
		{
			bool result;
			if (txtBox.Text.Trim().Length == 0)
			{
				if (errprovider != null)
				{
					errprovider.SetError(txtBox, errCaption);
				}
				txtBox.Focus();
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		public static bool CheckMatch(TextBox txtBox, string errCaption, ErrorProvider errprovider)
		{
			// The pattern needs at least one character and rejects \ / : * ? " < > | and commas
			// anywhere, so empty text fails too.
			bool isValid = System.Text.RegularExpressions.Regex.IsMatch(txtBox.Text, "^[^\\\\/:*?\"<>|,]+$");
			if (!isValid)
			{
				// An empty caption is replaced by a message listing the forbidden characters.
				if (errCaption == "")
				{
					errCaption = "编号不能包含下列任何字符：\\ / : * ? \"< > | ,";
				}
				errprovider.SetError(txtBox, errCaption);
				txtBox.Focus();
			}
			return isValid;
		}

		/// <summary>
		/// Pasted text passes the KeyPress filters, so number boxes are checked before
		/// decimal.Parse normalises them. Only the first box that holds no number is flagged.
		/// </summary>
		public static bool CheckNumbers(ErrorProvider errprovider, params TextBox[] boxes)
		{
			decimal value;
			foreach (TextBox box in boxes)
			{
				// Empty boxes pass, and parsing follows the current culture's number format.
				if (!string.IsNullOrEmpty(box.Text) && !decimal.TryParse(box.Text, out value))
				{
					errprovider.SetError(box, "必须为数字");
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Only text that trims to exactly "0" fails; "0.0" or "00" pass.
		/// </summary>
		public static bool CheckZero(TextBox txtBox, string errCaption, ErrorProvider errprovider)
		{
			bool result;
			if (txtBox.Text.Trim() == "0")
			{
				if (errprovider != null)
				{
					errprovider.SetError(txtBox, errCaption);
				}
				txtBox.Focus();
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// ComboBox version of CheckEmpty with the same rules, applied to the combo's edited or
		/// selected text.
		/// </summary>
		public static bool CheckEmpty(ComboBox txtBox, string errCaption, ErrorProvider errprovider)
		{
			bool result;
			if (txtBox.Text.Trim().Length == 0)
			{
				if (errprovider != null)
				{
					errprovider.SetError(txtBox, errCaption);
				}
				txtBox.Focus();
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Returns whether the control's current text parses as a decimal, without changing the
		/// control.
		/// </summary>
		public static bool NumericUpDown_KeyUp(object sender)
		{
			NumericUpDown nUpDown = (NumericUpDown)sender;
			decimal i = 0;
			return decimal.TryParse(nUpDown.Text, out i);
		}

		/// <summary>
		/// Clamps the typed text into range on leave: with Minimum 0 and Maximum 100, text "abc" or
		/// "-5" becomes "0" and "150" becomes "100".
		/// </summary>
		public static void NumericUpDown_Leave(object sender)
		{
			NumericUpDown nUpDown = (NumericUpDown)sender;
			decimal i = 0;
			if (!decimal.TryParse(nUpDown.Text, out i) || i < nUpDown.Minimum)
			{
				nUpDown.Text = nUpDown.Minimum.ToString();
			}
			if (i > nUpDown.Maximum)
			{
				nUpDown.Text = nUpDown.Maximum.ToString();
			}
		}

		/// <summary>
		/// Returns true when any row in the named table has 编号 equal to strNo, across every
		/// workspace; the table name goes into the SQL text as given.
		/// </summary>
		public static bool GetDataByStrNo(string tableName, string strNo)
		{
			bool result = false;
			string sql = "select * from " + tableName + " where 编号='" + Utility.EscapeSql(strNo) + "'";
			DataTable dt = SQLiteHelper.ExecuteDataSet(sql, null).Tables[0];
			if (dt.Rows.Count > 0)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Returns the 编号 values of every row in the current workspace whose column equals strNo,
		/// joined by commas, e.g. rows A1 and A2 give "A1,A2"; no match gives "".
		/// </summary>
		public static string GetDataByStrNo(string tableName, string columnName, string strNo)
		{
			string result = "";
			string sql = string.Concat(new string[]
			{
				"select * from ",
				tableName,
				" where ",
				columnName,
				"='",
				Utility.EscapeSql(strNo),
				"' and [工作区id]=",
				GlobalVariables.QUYU_ID.ToString()
			});
			DataTable dt = SQLiteHelper.ExecuteDataSet(sql, null).Tables[0];
			if (dt.Rows.Count > 0)
			{
				foreach (DataRow dr in dt.Rows)
				{
					result = result + dr["编号"].ToString() + ",";
				}
				result = result.TrimEnd(new char[]
				{
					','
				});
			}
			return result;
		}

		/// <summary>
		/// Like the three-argument overload, with 线路类型 also matched against type, which is placed
		/// into the SQL unquoted.
		/// </summary>
		public static string GetDataByStrNo(string tableName, string columnName, string strNo, string type)
		{
			string result = "";
			string sql = string.Concat(new string[]
			{
				"select * from ",
				tableName,
				" where ",
				columnName,
				"='",
				Utility.EscapeSql(strNo),
				"' and 线路类型=",
				type,
				" and [工作区id]=",
				GlobalVariables.QUYU_ID.ToString()
			});
			DataTable dt = SQLiteHelper.ExecuteDataSet(sql, null).Tables[0];
			if (dt.Rows.Count > 0)
			{
				foreach (DataRow dr in dt.Rows)
				{
					result = result + dr["编号"].ToString() + ",";
				}
				result = result.TrimEnd(new char[]
				{
					','
				});
			}
			return result;
		}

		/// <summary>
		/// Renames a value in one column for the current workspace, adding a 线路类型 condition when
		/// type is not empty; the full SQL is echoed to the console.
		/// </summary>
		public static void UpdateNo(string tableName, string columnName, string strOldNo, string strNewNo, string type = "")
		{
			string sql = string.Concat(new string[]
			{
				"update ",
				tableName,
				" set ",
				columnName,
				"='",
				Utility.EscapeSql(strNewNo),
				"' where ",
				columnName,
				"='",
				Utility.EscapeSql(strOldNo),
				"' and [工作区id]=",
				GlobalVariables.QUYU_ID.ToString()
			});
			if (type != "")
			{
				sql = sql + " and 线路类型=" + type;
			}
			Console.WriteLine("=======================" + sql);
			SQLiteHelper.ExecuteScalarDirect(sql);
		}

		/// <summary>
		/// Adds name under type only when no row of that type already has that CName; the new
		/// Corder is the current row count of that type plus one.
		/// </summary>
		public static void SaveCS(string name, string value, string type)
		{
			string sql = "select * from 其他参数 where CType='" + Utility.EscapeSql(type) + "'";
			DataTable dt = SQLiteHelper.ExecuteDataSet(sql, null).Tables[0];
			// DataTable filter expressions also write a quote as two quotes, so EscapeSql works
			// for this Select as well.
			if (dt.Select("CName='" + Utility.EscapeSql(name) + "'").Length == 0)
			{
				sql = string.Concat(new string[]
				{
					"insert into 其他参数 values ('",
					Utility.EscapeSql(name),
					"','",
					Utility.EscapeSql(value),
					"','",
					(dt.Rows.Count + 1).ToString(),
					"','",
					Utility.EscapeSql(type),
					"')"
				});
				SQLiteHelper.ExecuteScalarDirect(sql);
				// Subscribers are told only after a real insert, so saving an existing name sends
				// no message.
				foreach (IMessage item in MainForm.Broadcast)
				{
					item.Broadcast(MessageType.UPDATESXTX);
				}
			}
		}

		/// <summary>
		/// Binds all entries of type to the combo in Corder order and shows their CName.
		/// </summary>
		public static void GetCS(string type, ComboBox cb)
		{
			string sql = "select * from 其他参数 where CType='" + Utility.EscapeSql(type) + "' order by Corder";
			DataTable dt = SQLiteHelper.ExecuteDataSet(sql, null).Tables[0];
			cb.DataSource = dt;
			cb.DisplayMember = "CName";
		}

		/// <summary>
		/// Adds a 序号 column to the first table and numbers rows from i with a trailing 、, e.g. i =
		/// 1 gives 1、, 2、, 3、; a second call on the same DataSet throws, because the column already
		/// exists.
		/// </summary>
		public static void SetDataSetNo(ref DataSet ds, int i)
		{
			DataColumn dc = new DataColumn("序号");
			ds.Tables[0].Columns.Add(dc);
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				dr["序号"] = i.ToString() + "、";
				i++;
			}
		}

		/// <summary>
		/// Same update as UpdateNo, without the console output.
		/// </summary>
		internal static void UpdateDataByStrNo(string tableName, string columnName, string strNo, string strNewNo, string type = "")
		{
			string sql = string.Concat(new string[]
			{
				"update ",
				tableName,
				" set ",
				columnName,
				"='",
				Utility.EscapeSql(strNewNo),
				"' where ",
				columnName,
				"='",
				Utility.EscapeSql(strNo),
				"' and [工作区id]=",
				GlobalVariables.QUYU_ID.ToString()
			});
			if (type != "")
			{
				sql = sql + " and 线路类型=" + type;
			}
			SQLiteHelper.ExecuteScalarDirect(sql);
		}

		/// <summary>
		/// A missing file only shows a message; otherwise the file is opened through the shell's
		/// file association.
		/// </summary>
		public static void OpenWordDocument(string filePath)
		{
			if (!File.Exists(filePath))
			{
				MessageBox.Show("文件不存在：\n" + filePath, "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				bool isFailed = false;
				try
				{
					try
					{
						ProcessStartInfo psi2 = new ProcessStartInfo();
						psi2.FileName = filePath;
						psi2.UseShellExecute = true;
						// With ErrorDialog off the system shows no dialog of its own, so every
						// failure reaches the catch blocks.
						psi2.ErrorDialog = false;
						Process.Start(psi2);
					}
					catch (System.ComponentModel.Win32Exception wex)
					{
						string errMsg = "无法打开 Word 文档。";
						// 1155 is the Win32 code for a file with no associated application, and 5
						// is access denied.
						if (wex.NativeErrorCode == 1155)
						{
							errMsg = "当前计算机未安装 Word 或没有关联的应用程序。";
						}
						else
						{
							if (wex.NativeErrorCode == 5)
							{
								errMsg = "没有权限打开此文件，请尝试以管理员身份运行。";
							}
							else
							{
								errMsg = errMsg + string.Format("\n系统错误代码: {0}\n错误信息: {1}", wex.NativeErrorCode, wex.Message);
							}
						}
						isFailed = true;
					}
					catch (Exception)
					{
						isFailed = true;
					}
				}
				finally
				{
					// After any failed launch the user is offered the containing folder in
					// Explorer; the path is quoted so folders with spaces open as one argument.
					if (isFailed)
					{
						try
						{
							string dir = System.IO.Path.GetDirectoryName(filePath);
							if (MessageBox.Show("检测到没有打开对应的说明书文件，是否打开文件所在目录" + dir + "？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
							{
								ProcessStartInfo psi = new ProcessStartInfo
								{
									FileName = "explorer.exe",
									Arguments = "\"" + dir + "\"",
									UseShellExecute = true,
									ErrorDialog = false
								};
								Process.Start(psi);
							}
						}
						catch (Exception ex)
						{
							// A failure to open the folder is reported with the exception message,
							// and nothing is rethrown.
							MessageBox.Show("无法打开文件夹：" + ex.Message);
						}
					}
				}
			}
		}
	}
}
