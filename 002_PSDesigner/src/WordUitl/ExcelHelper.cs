/*
 * Moves tabular data between the application and Excel files. Exports either drive Excel through
 * Office interop or write a tab-separated text file, and then open the result with its associated
 * program. Interop exports create a new workbook saved as a copy, or append a sheet to an existing
 * file. Reading goes through OLE DB: ExcelToDS asks for a file, lists its sheets with
 * GetExcelSheetNames and fills a DataSet. The ImportByExcel overloads turn that DataSet into
 * INSERT statements and hand them together to SQLiteHelper.ExecuteSqlTran. Every method shows its
 * own file dialog and message boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Microsoft.Office.Interop.Excel;
using DBUtility;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using DataTable = System.Data.DataTable;
using Application = System.Windows.Forms.Application;

namespace PSDesigner.WordUitl
{
    public class ExcelHelper
    {
        /// <summary>
        /// 根据DataGridView的内容导出到Excel
        /// </summary>
        /// <param name="fileName">默认的文件名称</param>
        /// <param name="sheetName">Execle标签名</param>
        /// <param name="dt">需要导出的DataTable</param>
        /// <param name="dgv">含有数据的表格</param>
        public static void ExportExcel(string fileName, string sheetName, DataTable dt, DataGridView dgv)
        {
            // dgv must not be null, and dt must not be null when the grid has no rows. When both
            // have rows, the grid is exported and dt is ignored.
            if (dgv.Rows.Count > 0 || dt.Rows.Count > 0)
            {
                // fileName must be non-empty, because Last() throws on an empty sequence. TrimEnd
                // removes every trailing 'x', so "report.xlsx" becomes "report.xls" to match the
                // .xls filter.
                if (fileName.Last() == 'x')//.xlsx格式，转成.xls格式
                {
                    fileName = fileName.TrimEnd(new char[] { 'x' });
                }
                string saveFileName = "";
                bool fileSaved = false;
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.DefaultExt = "xls";
                saveDialog.Filter = "Excel文件|*.xls";
                saveDialog.FileName = fileName;
                bool chosen = saveDialog.ShowDialog() == DialogResult.OK;
                saveFileName = saveDialog.FileName;
                if (!chosen) return; //被点了取消或有错误发生
                Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
                if (xlApp == null)
                {
                    MessageBox.Show("无法创建Excel对象，可能您的机子未安装Excel");
                    return;
                }
                // The wait form stays up through the cell writes and the save, and is closed below
                // on both the success and the failure path.
                WaitFormService.CreateWaitForm("正在导出文档，请稍后……");
                Workbooks workbooks = xlApp.Workbooks;
                Workbook workbook = workbooks.Add(XlWBATemplate.xlWBATWorksheet);
                Worksheet worksheet = (Worksheet)workbook.Worksheets[1];//取得sheet1
                worksheet.Name = sheetName;
                //写入标题
                if (dgv.Rows.Count > 0)//从datagridview导出的
                {
                    // In the grid layout, column A holds a 1-based sequence number and row 1 holds
                    // the headers. Grid column i goes to Excel column i+2, so grid cell (0,0)
                    // lands in B2 while A2 holds 1.
                    worksheet.Cells[1, 1] = "序号";
                    for (int i = 0; i < dgv.ColumnCount; i++)
                    {
                        worksheet.Cells[1, i + 1 + 1] = dgv.Columns[i].HeaderText;
                    }
                    //写入数值
                    for (int r = 0; r < dgv.Rows.Count; r++)
                    {
                        worksheet.Cells[r + 2, 1] = r + 1;
                        for (int i = 0; i < dgv.ColumnCount; i++)
                        {
                            worksheet.Cells[r + 2, i + 1 + 1] = dgv.Rows[r].Cells[i].Value;
                        }
                        // Pumps the message loop once per row so the window keeps repainting
                        // during a long cell-by-cell export.
                        Application.DoEvents();
                    }
                }
                else if (dt.Rows.Count > 0)//从datatable导出的
                {
                    // The DataTable layout has no sequence column: column i goes to Excel column
                    // i+1, and every value is written as its string form.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        worksheet.Cells[1, i + 1] = dt.Columns[i].ColumnName;
                    }
                    //写入数值
                    for (int r = 0; r < dt.Rows.Count; r++)
                    {
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            worksheet.Cells[r + 2, i + 1] = dt.Rows[r][i].ToString();
                        }

                        Application.DoEvents();
                    }
                }
                worksheet.Columns.EntireColumn.AutoFit();//列宽自适应
                if (saveFileName != "")
                {
                    try
                    {
                        // Marking the workbook as saved keeps Excel from asking to save it on
                        // Quit. SaveCopyAs writes the chosen file while the in-memory workbook
                        // itself stays unsaved.
                        workbook.Saved = true;
                        workbook.SaveCopyAs(saveFileName);
                        fileSaved = true;
                    }
                    catch (Exception ex)
                    {
                        fileSaved = false;
                        WaitFormService.CloseWaitForm();
                        MessageBox.Show("导出文件时出错,文件可能正被打开！\n" + ex.Message);
                    }
                }
                else
                {
                    fileSaved = false;
                }
                // Quit runs whether or not the save succeeded.
                xlApp.Quit();
                GC.Collect();//强行销毁
                WaitFormService.CloseWaitForm();
                // The file is opened with the program associated with its extension, and only when
                // the save reported success and the file exists.
                if (fileSaved && System.IO.File.Exists(saveFileName)) System.Diagnostics.Process.Start(saveFileName); //打开EXCEL
            }
            else
            {
                MessageBox.Show("报表为空,无表格需要导出", "提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 根据DataTable的内容导出到Excel
        /// </summary>
        /// <param name="dt">含有数据的表格</param>
        /// <param name="fileName">默认的文件名称</param>
        /// <param name="strSheetName">Execle标签名</param>
        public static void ExportExcel(DataTable dt, string fileName, string strSheetName)
        {
            if (dt.Rows.Count > 0)
            {
                bool fileSaved = false;
                string saveFileName = "";
                SaveFileDialog saveDialog = new SaveFileDialog();
                saveDialog.DefaultExt = "xlsx";
                saveDialog.Filter = "Excel文件|*.xlsx";
                saveDialog.FileName = fileName;
                // The overwrite prompt is off because picking an existing file means adding a new
                // sheet to it rather than replacing it.
                saveDialog.OverwritePrompt = false;
                bool chosen = saveDialog.ShowDialog() == DialogResult.OK;
                saveFileName = saveDialog.FileName;
                if (!chosen) //被点了取消或有错误发生
                    return;
                Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
                Worksheet worksheet = null;
                Workbook workbook = null;
                // The early returns inside this try still run the finally block, so Excel is quit
                // on every path once it has been created.
                try
                {
                    if (xlApp == null)
                    {
                        MessageBox.Show("无法创建Excel对象，可能您的机子未安装Excel");
                        return;
                    }
                    WaitFormService.CreateWaitForm("正在导出文档，请稍后……");
                    int Style = 0;//0追加,1新建
                    if (System.IO.File.Exists(saveFileName))
                    {
                        // For an existing file, its sheet names are read over OLE DB first. If a
                        // sheet already has strSheetName, the export ends silently. If reading
                        // fails, GetExcelSheetNames returns null, and the foreach throws into the
                        // catch below.
                        string[] sheetNames = ExcelHelper.GetExcelSheetNames(null, saveFileName);
                        foreach (var sheet in sheetNames)
                        {
                            if (sheet == strSheetName)
                            {
                                WaitFormService.CloseWaitForm();
                                return;
                            }
                        }
                        // Clears attributes such as read-only so the workbook can be saved back to
                        // the same file.
                        System.IO.File.SetAttributes(saveFileName, FileAttributes.Normal);
                        workbook = xlApp.Workbooks._Open(saveFileName);
                        // The new sheet is added to the opened workbook and renamed. Style 0 makes
                        // the save below call Save() in place, while Style 1, a new workbook, uses
                        // SaveCopyAs to the chosen path.
                        worksheet = workbook.Worksheets.Add() as Worksheet;
                        worksheet.Name = strSheetName;
                        Style = 0;
                    }
                    else
                    {
                        Workbooks workbooks = xlApp.Workbooks;
                        workbook = workbooks.Add(XlWBATemplate.xlWBATWorksheet);
                        worksheet = (Worksheet)workbook.Worksheets[1];//取得sheet1
                        worksheet.Name = strSheetName;
                        Style = 1;
                    }
                    // rowIndex starts at 1 and is incremented before each record, so headers sit
                    // in row 1 and the first record in row 2. colIndex restarts at 0 for each row,
                    // giving 1-based columns.
                    int rowIndex = 1;
                    int colIndex = 0;
                    xlApp.Application.Workbooks.Add(true);//加载Execl模板。 

                    //写入标题
                    foreach (DataColumn col in dt.Columns)
                    {
                        colIndex++;
                        worksheet.Cells[1, colIndex] = col.ColumnName;
                    }
                    //写入数值
                    foreach (DataRow row in dt.Rows)
                    {
                        rowIndex++;
                        colIndex = 0;
                        foreach (DataColumn col in dt.Columns)
                        {
                            colIndex++;
                            // Cells are read by column name and written as strings, so numbers and
                            // dates arrive as text.
                            worksheet.Cells[rowIndex, colIndex] = row[col.ColumnName].ToString();
                        }
                    }//列宽自适应。 
                    worksheet.Columns.EntireColumn.AutoFit();
                    if (saveFileName != "")
                    {
                        workbook.Saved = true;
                        if (Style == 0)
                            workbook.Save();
                        else
                            workbook.SaveCopyAs(saveFileName);
                        fileSaved = true;
                    }
                    else
                    {
                        fileSaved = false;
                    }
                    WaitFormService.CloseWaitForm();
                    if (fileSaved && System.IO.File.Exists(saveFileName)) System.Diagnostics.Process.Start(saveFileName); //打开EXCEL
                }
                catch (Exception ex)
                {
                    WaitFormService.CloseWaitForm();
                    MessageBox.Show("导出文件时出错,文件可能正被打开！\n" + ex.Message);
                }
                finally
                {
                    // workbook is still null only when the failure happened before the file was
                    // opened or the new workbook created.
                    if (workbook != null)
                    {
                        workbook.Close(Type.Missing, Type.Missing, Type.Missing);
                    }
                    xlApp.Quit();
                    xlApp = null;
                    GC.Collect();//强行销毁
                }
            }
            else
            {
                MessageBox.Show("报表为空,无表格需要导出", "提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 根据DataTable的内容导出到Excel
        /// </summary>
        /// <param name="dt">含有数据的表格</param>
        public static void ExportExcel(string fileName, DataTable dt)
        {
            string saveFileName = "";
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.DefaultExt = "xls";
            fileDialog.Filter = "Excel文件|*.xls";
            fileDialog.FileName = fileName;
            bool chosen = fileDialog.ShowDialog() == DialogResult.OK;
            saveFileName = fileDialog.FileName;
            if (!chosen) return; //被点了取消或有错误发生
            // Writes tab-separated text in GB2312 under an .xls name, replacing any existing file,
            // and needs no Excel instance. Every field, including the last, is followed by a tab,
            // so each line ends in a tab before the newline.
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(saveFileName, false, System.Text.Encoding.GetEncoding("gb2312")))
            {
                //写标题
                System.Text.StringBuilder sbr = new System.Text.StringBuilder();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    sbr.Append(dt.Columns[i].ColumnName.ToString() + "\t");
                }
                sbr.Append(Environment.NewLine);
                //写内容
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Application.DoEvents();
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        sbr.Append(dt.Rows[i][j].ToString() + "\t");
                    }
                    sbr.Append(Environment.NewLine);
                }
                //刷新缓冲区,使所有数据导入文本
                sw.Write(sbr.ToString());
                sw.Flush();
                // The writer is closed before the file is opened below, so the associated program
                // sees the complete content.
                sw.Close();
                GC.Collect();//强行销毁
                if (System.IO.File.Exists(saveFileName)) System.Diagnostics.Process.Start(saveFileName); //打开EXCEL
            }
        }

        /// <summary>
        /// 读取表格到DataSet
        /// </summary>
        public static DataSet ExcelToDS(string sheetName)
        {
            string saveFileName = "";
            OpenFileDialog saveDialog = new OpenFileDialog();
            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "Excel文件|*.xlsx;*.xls";
            // Returns null when the dialog is cancelled.
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                saveFileName = saveDialog.FileName;
            }
            else
                return null;

            string connExc = "";
            // The provider is chosen by the last character of the path. A name ending in 's'
            // (.xls) uses Jet 4.0 with Excel 8.0, and anything else, such as .xlsx, uses ACE 12.0
            // with Excel 12.0. HDR=Yes takes the first row as column names, and IMEX=1 reads
            // mixed-type columns as text.
            if (saveFileName.Last() == 's')
            {
                connExc = "Provider = Microsoft.Jet.OLEDB.4.0 ; Data Source =" + saveFileName + ";Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'";
            }
            else
            {
                connExc = "Provider = Microsoft.ACE.OLEDB.12.0 ; Data Source =" + saveFileName + ";Extended Properties='Excel 12.0;HDR=Yes;IMEX=1'";
            }

            System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection(connExc);
            connection.Open();
            // The open connection serves only the schema query. Each adapter below is built from
            // the connection string and manages its own connection.
            string[] sheets = ExcelHelper.GetExcelSheetNames(connection, saveFileName);
            string sql = "";
            System.Data.OleDb.OleDbDataAdapter myCommand = null;
            DataSet ds = new DataSet();
            // A null or empty sheetName loads every sheet; otherwise only the sheet with exactly
            // that name is loaded, so a missing name gives a DataSet with no tables. Each
            // DataTable is named after its sheet. If the sheet list could not be read, sheets is
            // null and this loop throws to the caller.
            foreach (var item in sheets)
            {
                if (String.IsNullOrEmpty(sheetName))
                {
                    sql = "select * from [" + item + "$]";
                    myCommand = new System.Data.OleDb.OleDbDataAdapter(sql, connExc);
                    myCommand.Fill(ds, item);
                }
                else
                {
                    if (item == sheetName)
                    {
                        sql = "select * from [" + item + "$]";
                        myCommand = new System.Data.OleDb.OleDbDataAdapter(sql, connExc);
                        myCommand.Fill(ds, item);
                    }
                }
            }
            connection.Close();
            return ds;
        }

        /// <summary>
        /// 表格文件中所有Sheet名
        /// </summary>
        /// <param name="con"></param>
        public static string[] GetExcelSheetNames(System.Data.OleDb.OleDbConnection con, string saveFileName)
        {
            // Any failure, such as an unreadable file or a missing provider, returns null instead
            // of throwing, so callers have to handle a null array.
            try
            {
                // With no connection passed in, one is opened from the file name using the same
                // provider rule as ExcelToDS.
                if (con == null) // 当链接对象没有被实例化时，再次实例化链接对象。
                {
                    string strCon = "";
                    if (saveFileName.Last() == 's')
                    {
                        strCon = "Provider = Microsoft.Jet.OLEDB.4.0 ; Data Source =" + saveFileName + ";Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'";
                    }
                    else
                    {
                        strCon = "Provider = Microsoft.ACE.OLEDB.12.0 ; Data Source =" + saveFileName + ";Extended Properties='Excel 12.0;HDR=Yes;IMEX=1'";
                    }
                    con = new System.Data.OleDb.OleDbConnection(strCon);
                    con.Open();      // 打开链接对象。
                }

                System.Data.DataTable tbl = null;
                string[] suns;
                tbl = con.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables,
                      new object[] { null, null, null, "Table" }); // 从Excel中找到所有的Table（SHEET）。
                // Schema rows carry names with a trailing '$', which is trimmed, so "Sheet1$"
                // becomes "Sheet1". Callers add it back when querying.
                suns = new string[tbl.Rows.Count];
                for (int i = 0, j = tbl.Rows.Count; i < j; i++)
                {
                    suns[i] = tbl.Rows[i]["TABLE_NAME"].ToString().TrimEnd(new char[] { '$' });
                }
                return suns;
            }
            catch { return null; }
        }

        /// <summary>
        /// 从Excel导入数据
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="dic">列名字典</param>
        /// <param name="ss">分区值</param>
        public static void ImportByExcel(string tableName, Dictionary<string, string> dic, string ss)
        {
            // Reads the sheet whose name equals tableName. A cancelled dialog and a missing sheet
            // both lead to the format message.
            DataSet ds = ExcelToDS(tableName);
            if (ds == null || ds.Tables.Count == 0)
            {
                MessageBox.Show("导入模板格式不正确!");
                return;
            }
            DataTable dt = ds.Tables[0];
            Hashtable htInsert = new Hashtable();
            string colName = "";
            string colValue = "";
            // sortCount starts at 1 and rises per row. With dic["排序"] = "10", the rows get 排序
            // values 11, 12, 13 and so on.
            int sortCount = 1;
            foreach (DataRow dr in dt.Rows)
            {
                colName = "";
                colValue = "";
                foreach (DataColumn drName in dt.Columns)
                {
                    bool bl = true;
                    // 状态 becomes '0' for 正常 and '1' for any other text, including empty. 状态 and 排序
                    // are always written, while any other empty cell is left out of both lists, so
                    // that column is omitted from this row's insert.
                    if (drName.ColumnName == "状态")
                        colValue += "'" + (dr[drName.ColumnName].ToString() == "正常" ? "0" : "1") + "',";
                    else if (drName.ColumnName == "排序")
                        colValue += "'" + (Convert.ToInt32(dic[drName.ColumnName].ToString()) + sortCount).ToString() + "',";
                    else
                    {
                        if (string.IsNullOrEmpty(dr[drName.ColumnName].ToString()))
                            bl = false;
                        else
                            colValue += "'" + dr[drName.ColumnName].ToString().Replace("'", "''") + "',";
                    }
                    if (bl)
                    {
                        // 排序 keeps its own name as the column. Every other Excel header is mapped
                        // through dic to a database column, and a header absent from dic throws
                        // KeyNotFoundException.
                        if (drName.ColumnName == "排序")
                            colName += "[" + drName.ColumnName + "],";
                        else
                            colName += "[" + dic[drName.ColumnName] + "],";
                    }
                }
                colName = colName.TrimEnd(new char[] { ',' });
                colValue = colValue.TrimEnd(new char[] { ',' });
                string str_Insert = "insert into " + tableName + " (" + colName + ") values (" + colValue + ")";
                // Two rows that produce identical statements stop the import before anything is
                // executed. The Hashtable is used only for its keys, as a set of statements.
                if (htInsert.ContainsKey(str_Insert))
                {
                    MessageBox.Show("导入异常，查看是否有重复的数据或已存在导入的数据！");
                    return;
                }
                htInsert.Add(str_Insert, null);
                sortCount++;
            }
            try
            {
                // All collected statements go to ExecuteSqlTran in one call, and any exception
                // from it shows the same duplicate-data message.
                DBUtility.SQLiteHelper.ExecuteSqlTran(htInsert);
            }
            catch
            {
                MessageBox.Show("导入异常，查看是否有重复的数据或已存在导入的数据！");
            }
        }

        /// <summary>
        /// 从Excel导入数据
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="dic">列名字典</param>
        public static void ImportByExcel(string tableName, Dictionary<string, string> dic)
        {
            // Adds 序号 to the caller's dictionary, so passing the same dictionary in again throws
            // ArgumentException on this Add.
            dic.Add("序号", "序号");
            string commandText = "select * from " + tableName + "";
            // The whole target table is loaded so that existing records can be matched in memory.
            DataTable dbData = DBUtility.SQLiteHelper.ExecuteDataSet(commandText, null).Tables[0];
            Dictionary<string, string> conditionDic = new Dictionary<string, string>();
            // conditionDic maps an Excel header to a database column for the fields compared per
            // table. A table not listed gets no key fields and a condition of just "1=1".
            switch (tableName)
            {
                case "线路阻抗表": conditionDic.Add("线路类型", "type"); break;
                case "变压器":
                case "高压线路": case "低压线路": case "综保": case "熔体": conditionDic.Add("型号", "type"); break;
                case "高低压开关": conditionDic.Add("型号", "type"); conditionDic.Add("工作电压", "ue"); break;
                case "电容电流": conditionDic.Add("线路类型", "线路类型"); break;
                case "电动机": conditionDic.Add("系列", "category"); conditionDic.Add("型号", "type"); break;
                default: break;
            }
            DataSet ds = ExcelToDS(tableName);
            if (ds == null) return;
            if (ds.Tables.Count == 0)
            {
                MessageBox.Show("导入模板格式不正确!");
                return;
            }
            DataTable excelData = ds.Tables[0];
            string msg = "";
            bool haveRepeatData = false;
            ArrayList hasError = new ArrayList();
            foreach (DataRow dr in excelData.Rows)
            {
                // First pass: for each sheet row, Select finds the rows in the same sheet with
                // equal key values, and more than one match counts as a duplicate group. hasError
                // holds the 序号 values already reported, so each group is listed once, e.g.
                // "[3][7]数据重复；". Any duplicate group cancels the whole import.
                string condition = "1=1";
                //条件dr
                foreach (var item in conditionDic.Keys)
                {
                    condition += "and " + item + "='" + dr[item].ToString().Replace("'", "''") + "'";
                }
                DataRow[] Rows = excelData.Select(condition);
                if (Rows.Length > 1)
                {
                    if (!hasError.Contains(dr["序号"].ToString()))
                    {
                        foreach (DataRow row in Rows)
                        {
                            msg = msg + "[" + row["序号"].ToString() + "]";
                            hasError.Add(row["序号"].ToString());
                        }
                        msg += "数据重复；";
                        haveRepeatData = true;
                    }
                }
            }
            if (haveRepeatData)
            {
                MessageBox.Show("导入表中有重复数据，详情：" + msg);
                return;
            }
            Hashtable htInsert = new Hashtable();
            string cName = "";
            string cValue = "";
            int sum = 1;
            int errorSum = 0;
            string errorID = tableName + "导入异常序号：";
            bool errorFlag = false;
            try
            {
                foreach (DataRow excelrow in excelData.Rows)
                {
                    // Second pass: the same values are matched against the database table, using
                    // the database column names. A row already present is skipped, and its 序号 is
                    // appended to errorID.
                    string condition = "1=1";
                    foreach (var item in conditionDic.Keys)
                    {
                        condition += "and " + conditionDic[item] + "='" + excelrow[item].ToString().Replace("'", "''") + "'";
                    }
                    //检测数据是否已经存在
                    DataRow[] drs = dbData.Select(condition);
                    //存在不执行
                    if (drs.Length != 0)
                    {
                        errorID = errorID + "[" + excelrow["序号"].ToString() + "]";
                        errorFlag = true;
                        errorSum++;
                        continue;
                    }
                    cName = "";
                    cValue = "";
                    foreach (DataColumn dcName in excelData.Columns)
                    {
                        // Column handling follows the other overload, plus the PYM rule and the 序号
                        // column, which is never written. sum grows only for inserted rows, so
                        // skipped rows don't use up 排序 numbers.
                        bool bl = true;
                        if (dcName.ColumnName == "状态")
                            cValue += "'" + (excelrow[dcName.ColumnName].ToString() == "正常" ? "0" : "1") + "',";
                        else if (dcName.ColumnName == "排序")
                            cValue += "'" + (Convert.ToInt32(dic[dcName.ColumnName].ToString()) + sum).ToString() + "',";
                        else if (dcName.ColumnName == "PYM")
                        {
                            // PYM is taken from the initials of the cell value.
                            string strPYM = ChnHelper.GetPY(excelrow[dcName.ColumnName].ToString(), false);
                            cValue += "'" + strPYM.Replace("'", "''") + "',";
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(excelrow[dcName.ColumnName].ToString()))
                                bl = false;
                            else
                            {
                                if (dcName.ColumnName != "序号")
                                    cValue += "'" + excelrow[dcName.ColumnName].ToString().Replace("'", "''") + "',";
                            }
                        }
                        if (bl)
                        {
                            if (dcName.ColumnName == "排序")
                                cName += "[" + dcName.ColumnName + "],";
                            else
                            {
                                if (dcName.ColumnName != "序号")
                                    cName += "[" + dic[dcName.ColumnName] + "],";
                            }
                        }
                    }
                    // Rows for 电动机 get an extra PYM column built from the initials of their 系列
                    // value, through ChnHelper.GetPY in short mode.
                    if (tableName == "电动机")
                    {
                        cName += "[PYM],";
                        string strPYM = ChnHelper.GetPY(excelrow["系列"].ToString(), false);
                        cValue = cValue + "'" + strPYM.Replace("'", "''") + "',";
                    }
                    cName = cName.TrimEnd(new char[] { ',' });
                    cValue = cValue.TrimEnd(new char[] { ',' });
                    string str_Insert = "insert into " + tableName + " (" + cName + ") values (" + cValue + ")";
                    // Hashtable.Add throws on an identical statement, which the outer catch
                    // reports as the generic import error.
                    htInsert.Add(str_Insert, null);
                    sum++;
                }
                DBUtility.SQLiteHelper.ExecuteSqlTran(htInsert);
                // sum - 1 is the number of statements built. errorSum counts rows skipped as
                // already present, and their 序号 list is written to the InOutError log.
                if (errorFlag)
                {
                    MessageBox.Show(tableName + "数据导入成功" + (sum - 1).ToString() + "条，异常" + errorSum.ToString() + "条，具体信息请查看InOutError日志！");
                    Log.WriteLog(LogFile.InOutError, errorID);
                }
                else
                {
                    MessageBox.Show(tableName + "数据导入成功" + (sum - 1).ToString() + "条，无异常数据！");
                }
            }
            catch (Exception)
            {
                // Failures while building the statements and while executing them both end here
                // with the same message, and no count is shown.
                MessageBox.Show("导入异常，查看是否有重复的数据或已存在导入的数据！");
            }
        }
    }
}
