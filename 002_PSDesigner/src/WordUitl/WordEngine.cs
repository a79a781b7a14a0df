/*
 * Builds Word reports by running an XSLT template over the XML of a DataSet, then converting the
 * result to .docx through Word automation. Each public CreateWord overload first gets a DataSet:
 * from DBData, from a dictionary of parameters, or from the caller. Where a dictionary is given,
 * it adds the entries as extra columns on the first row. It then picks an output path under the
 * startup folder keyed by GlobalVariables.QUYU_ID, and three of the overloads rewrite the XML so
 * markup stored in field values becomes real elements. The private CreateWord writes the
 * transformed bytes to a .doc path, Doc2Docx saves a .docx next to it, and the .doc is then
 * deleted. Errors are shown in message boxes rather than thrown, and callers get an empty string
 * when the template step fails.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Office.Interop.Word;
using Application = System.Windows.Forms.Application;
namespace PSDesigner.WordUitl
{
    /// <summary>
    /// Holds no state: every member is static, and each Word conversion starts and quits its own
    /// Word instance.
    /// </summary>
    public class WordEngine
    {
        /// <summary>
        /// 生成报告
        /// </summary>
        /// <param name="strNo">主键</param>
        /// <param name="strTablename">数据表名字符串</param>
        /// <param name="strWordName">报告名字符串</param>
        /// <param name="strXslName">模板名字符串</param>
        /// <returns>生成报告名</returns>
        public static string CreateWord(string strNo, string strTablename, string strWordName, string strXslName, System.Collections.Generic.Dictionary<string, string> dic)
        {
            //生成word文件目录
            string strSourcePath = Application.StartupPath + "\\Word\\"+ GlobalVariables.QUYU_ID + "\\MergeWord";
            // Creating MergeWord also creates its parent Word\QUYU_ID folder, which is where this
            // overload actually writes its output file.
            if (!Directory.Exists(strSourcePath))
            {
                Directory.CreateDirectory(strSourcePath);
            }

            //返回合并的文件地址
            string wordFile="";

            // Returns the .docx path on success and "" when the template step fails. After a
            // caught exception it returns the .doc path if one was chosen, else "".
            try
            {
                string strWordXML = "";
                Cursor.Current = Cursors.WaitCursor;
                DataSet tableDS = new DataSet();
                    // A null or empty strNo switches to the single-argument DBData.GetTableData
                    // call.
                    if (string.IsNullOrEmpty(strNo))
                    {
                        tableDS = DBData.GetTableData(strTablename);
                    }
                    else
                    {
                        tableDS = DBData.GetTableData(strNo, strTablename);
                    }
                    if (tableDS.Tables[0].Rows.Count > 0)
                    {
                        if (dic != null)
                        {
                            // Each entry becomes a new column whose value is set only on row 0.
                            // Other rows hold DBNull there, and GetXml leaves that element out for
                            // them. A key equal to an existing column name makes the ColumnName
                            // assignment throw a DuplicateNameException, which the catch below
                            // shows as a message.
                            foreach (KeyValuePair<string, string> ent in dic)
                            {
                                DataColumn newColumn = tableDS.Tables[0].Columns.Add();
                                //将参数作为新列添加到DataTable
                                newColumn.ColumnName = ent.Key;
                                tableDS.Tables[0].Rows[0][newColumn] = ent.Value;
                            }
                        }
                        Cursor.Current = Cursors.WaitCursor;

                    //返回wordFile存储地址
                    if(strXslName.Contains("低压开关公式说明书样式")|| strXslName.Contains("低压短路容量计算说明书样式")|| strXslName.Contains("高压系统电抗标么、有名值、短路容量换计算说明书样式"))

                    {
                            // The three listed templates give one file per region with no key
                            // suffix, so each run overwrites it. Other templates append "_" +
                            // strNo: strWordName "Report" with strNo "7" gives
                            // Word\QUYU_ID\Report_7.doc.
                            wordFile = Application.StartupPath + "\\Word\\"+ GlobalVariables.QUYU_ID + "\\" + strWordName + ".doc";
                        }
                        else
                        {
                            wordFile = Application.StartupPath + "\\Word\\"+GlobalVariables.QUYU_ID + "\\" + strWordName + "_" + strNo + ".doc";
                        }

                        // strXslName must carry its own extension, because it is appended to the
                        // Template folder as given.
                        string strXslFile = Application.StartupPath + "\\Template\\" + strXslName;
                        // GetXml wraps the tables in NewDataSet. Removing the tags leaves several
                        // root elements when there is more than one row or table. The data reader
                        // accepts this as a fragment.
                        strWordXML = tableDS.GetXml();

                        strWordXML = strWordXML.Replace("<NewDataSet>", "");
                        strWordXML = strWordXML.Replace("</NewDataSet>", "");

                        // Markup stored in field values is turned back into real tags so the
                        // template sees elements instead of text. For example, &lt;b&gt; becomes
                        // <b>.
                        strWordXML = strWordXML.Replace("&lt;", "<");
                        strWordXML = strWordXML.Replace("&gt;", ">");

                        // This handles values that were escaped twice, such as &amp;lt;.
                        strWordXML = strWordXML.Replace("&amp;lt;", "<");
                        strWordXML = strWordXML.Replace("&amp;gt;", ">");

                        // Unescaping the field values can leave a bare < or > right next to a tag.
                        // These two lines restore the entity in that position. For example, a
                        // field holding "<" would give "><<", which becomes ">&lt;<".
                        strWordXML = strWordXML.Replace("><<", ">&lt;<");
                        strWordXML = strWordXML.Replace(">><", ">&gt;<");
                        // Any other < that starts no tag is text, such as "1号<2号", and gets its entity back.
                        strWordXML = Regex.Replace(strWordXML, "<(?!/?[^\\s<>&\"]+(\\s[^<>]*)?/?>)", "&lt;");

                        // A negative result means the private CreateWord has already shown its own
                        // message. Returning "" skips the .docx conversion.
                        if (CreateWord(wordFile, strWordXML, strXslFile) < 0)
                        {
                            return "";
                        }
                    }

                    // Word reopens the transform output and saves it under the same name plus "x",
                    // so Report_7.doc becomes Report_7.docx. The intermediate .doc is then
                    // removed.
                    Doc2Docx(wordFile, wordFile+"x");
                    File.Delete(wordFile);
                    return wordFile+"x";
            }
            catch (Exception ex)
            {
                MessageBox.Show("文件打不开！\n" + ex.Message);
                Cursor.Current = Cursors.Default;
            }
            finally
            {
                // Runs on every exit, including the early returns, so the wait cursor never
                // outlives the call.
                Cursor.Current = Cursors.Default;
            }
            // Reached only after the catch has shown a message.
            return wordFile;
        }

        /// <summary>
        /// 生成报告
        /// </summary>
        /// <param name="strNo">主键</param>
        /// <param name="dbTablename">数据表名字符串</param>
        /// <param name="dsTableName">参数表名字符串</param>
        /// <param name="strWordName">报告名字符串</param>
        /// <param name="strXslName">模板名字符串</param>
        /// <returns>生成报告名</returns>
        public static string CreateWord(string strNo, string dbTablename, string dsTableName, string strWordName, string strXslName, System.Collections.Generic.Dictionary<string, string> dic)
        {
            //生成word文件目录
            string strSourcePath = Application.StartupPath + "\\Word\\"+GlobalVariables.QUYU_ID + "\\Classify";
            // Prepares every folder the path choice below might use. Creating Classify also
            // creates Word\QUYU_ID, so strSourcePath3 exists without its own check.
            if (!Directory.Exists(strSourcePath))
            {
                Directory.CreateDirectory(strSourcePath);
            }
            string strSourcePath1 = Application.StartupPath + "\\Word\\"+GlobalVariables.QUYU_ID + "\\Statistics";
            if (!Directory.Exists(strSourcePath1))
            {
                Directory.CreateDirectory(strSourcePath1);
            }
            // WordMerge sits directly under the startup folder, outside the per-region tree.
            string strSourcePath2 = Application.StartupPath + "\\WordMerge";
            if (!Directory.Exists(strSourcePath2))
            {
                Directory.CreateDirectory(strSourcePath2);
            }
            string strSourcePath3 = Application.StartupPath + "\\Word\\"+GlobalVariables.QUYU_ID ;

            //返回合并的文件地址
            string wordFile = "";

            try
            {
                string strWordXML = "";
                Cursor.Current = Cursors.WaitCursor;
                // Builds a one-row table named dsTableName. That name becomes the element that
                // wraps the parameters in GetXml, so templates select the values under it.
                DataSet dsPara = new DataSet();
                DataTable dtParameter = new DataTable(dsTableName);
                DataRow drParameter = dtParameter.NewRow(); 
                dtParameter.Rows.Add(drParameter);
                dsPara.Tables.Add(dtParameter);
                // The table starts with no columns, so keys cannot clash here. With a null dic,
                // the row has no fields at all.
                if (dic != null)
                {
                    foreach (KeyValuePair<string, string> ent in dic)
                    {
                        DataColumn newColumn = dsPara.Tables[0].Columns.Add();
                        //将参数作为新列添加到DataTable
                        newColumn.ColumnName = ent.Key;
                        dsPara.Tables[0].Rows[0][newColumn] = ent.Value;
                    }
                }
                // Always true, since a row was added above.
                if (dsPara.Tables[0].Rows.Count > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    //返回wordFile存储地址
                    if (string.IsNullOrEmpty(strNo))
                    {
                        // strNo acts as a selector here. Empty means Classify with the date
                        // appended as eight yyyyMMdd digits, so reruns on the same day overwrite.
                        // One listed name goes to Statistics, another to WordMerge, and two more
                        // to the region folder without a suffix. Any other value goes to the
                        // region folder with "_" + strNo.
                        wordFile = strSourcePath + "\\" + strWordName + System.DateTime.Now.ToString("yyyyMMdd") + ".doc";
                    }
                    else if(strNo== "统计表")
                    {
                        wordFile = strSourcePath1 + "\\" + strWordName + ".doc";
                    }
                    else if (strNo == "总说明书")
                    {
                        wordFile = strSourcePath2 + "\\" + strWordName + System.DateTime.Now.ToString("yyyyMMdd") + ".doc";
                    }
                    else if (strNo == "高压系统电抗标么、有名值、短路容量换计算说明书" || strNo == "低压短路容量计算说明书")
                    {
                        wordFile = strSourcePath3 + "\\" + strWordName  + ".doc";
                    }
                    else
                    {
                        wordFile = strSourcePath3 + "\\" + strWordName + "_" + strNo + ".doc";
                    }
                    // Checks the .docx that would be replaced. IsFileInUse reports true for any
                    // file it cannot open exclusively, including a missing one, so existence is
                    // tested first.
                    if (File.Exists(wordFile + "x") && IsFileInUse(wordFile + "x"))
                    {
                        System.Windows.Forms.MessageBox.Show("文件被打开，请关闭后重新生成！");
                        return "";
                    }
                    string strXslFile = Application.StartupPath + "\\Template\\" + strXslName;
                    strWordXML = dsPara.GetXml();

                    strWordXML = strWordXML.Replace("<NewDataSet>", "");
                    strWordXML = strWordXML.Replace("</NewDataSet>", "");

                    strWordXML = strWordXML.Replace("&lt;", "<");
                    strWordXML = strWordXML.Replace("&gt;", ">");

                    strWordXML = strWordXML.Replace("&amp;lt;", "<");
                    strWordXML = strWordXML.Replace("&amp;gt;", ">");

                    // This overload also removes a third level of escaping, &amp;amp;lt;, which
                    // the other overloads do not.
                    strWordXML = strWordXML.Replace("&amp;amp;lt;", "<");
                    strWordXML = strWordXML.Replace("&amp;amp;gt;", ">");

                    strWordXML = strWordXML.Replace("><<", ">&lt;<");
                    strWordXML = strWordXML.Replace(">><", ">&gt;<");
                    strWordXML = Regex.Replace(strWordXML, "<(?!/?[^\\s<>&\"]+(\\s[^<>]*)?/?>)", "&lt;");

                    // Same contract as the first overload: a negative result has already been
                    // reported to the user.
                    if (CreateWord(wordFile, strWordXML, strXslFile) < 0)
                    {
                        return "";
                    }
                }

                Doc2Docx(wordFile, wordFile + "x");
                File.Delete(wordFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show("文件打不开！\n" + ex.Message);
                Cursor.Current = Cursors.Default;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // The return sits outside the try, so the caller gets wordFile plus "x" even after the
            // catch ran. If wordFile was never set, that is just "x".
            return wordFile +"x";
        }

        /// <summary>
        /// 生成报告
        /// </summary>
        /// <param name="strNo">主键</param>
        /// <param name="strTablename">数据表名字符串</param>
        /// <param name="strWordName">报告名字符串</param>
        /// <param name="strXslName">模板名字符串</param>
        /// <returns>生成报告名</returns>
        public static string CreateWord(string strNo, string strTablename, string strWordName, string strXslName, System.Collections.Generic.Dictionary<string, string> dic,string top)
        {
            //生成word文件目录
            string strSourcePath = Application.StartupPath + "\\Word\\"+ GlobalVariables.QUYU_ID + "\\MergeWord";
            if (!Directory.Exists(strSourcePath))
            {
                Directory.CreateDirectory(strSourcePath);
            }

            //返回合并的文件地址
            string wordFile = "";

            try
            {
                string strWordXML = "";
                Cursor.Current = Cursors.WaitCursor;
                // Always uses the three-argument DBData call, passing strNo and top through. There
                // is no separate branch for an empty strNo.
                DataSet tableDS = DBData.GetTableData(strNo, strTablename,top);
                // Alias for the first table; the dictionary columns go onto row 0 as in the first
                // overload.
                DataTable tableDT = tableDS.Tables[0];
                if (tableDS.Tables[0].Rows.Count > 0)
                {
                    if (dic != null)
                    {
                        foreach (KeyValuePair<string, string> ent in dic)
                        {
                            DataColumn newColumn = tableDT.Columns.Add();
                            //将参数作为新列添加到DataTable
                            newColumn.ColumnName = ent.Key;
                            tableDT.Rows[0][newColumn] = ent.Value;
                        }
                    }
                    Cursor.Current = Cursors.WaitCursor;

                    //返回wordFile存储地址
                    if(strXslName.Contains("低压开关公式说明书样式"))

                    {
                        // Only this one template drops the key suffix in this overload.
                        wordFile = Application.StartupPath + "\\Word\\"+GlobalVariables.QUYU_ID + "\\" + strWordName + ".doc";
                    }
                    else
                    {
                        wordFile = Application.StartupPath + "\\Word\\"+ GlobalVariables.QUYU_ID + "\\" + strWordName + "_" + strNo + ".doc";
                    }
                    string strXslFile = Application.StartupPath + "\\Template\\" + strXslName;
                    // The entity rewriting below matches the first overload step for step.
                    strWordXML = tableDS.GetXml();

                    strWordXML = strWordXML.Replace("<NewDataSet>", "");
                    strWordXML = strWordXML.Replace("</NewDataSet>", "");

                    strWordXML = strWordXML.Replace("&lt;", "<");
                    strWordXML = strWordXML.Replace("&gt;", ">");

                    strWordXML = strWordXML.Replace("&amp;lt;", "<");
                    strWordXML = strWordXML.Replace("&amp;gt;", ">");

                    strWordXML = strWordXML.Replace("><<", ">&lt;<");
                    strWordXML = strWordXML.Replace(">><", ">&gt;<");
                    strWordXML = Regex.Replace(strWordXML, "<(?!/?[^\\s<>&\"]+(\\s[^<>]*)?/?>)", "&lt;");

                    if (CreateWord(wordFile, strWordXML, strXslFile) < 0)
                    {
                        return "";
                    }
                }

                Doc2Docx(wordFile, wordFile + "x");
                File.Delete(wordFile);
                return wordFile + "x";
            }
            catch (Exception ex)
            {
                MessageBox.Show("文件打不开！\n" + ex.Message);
                Cursor.Current = Cursors.Default;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return wordFile;
        }

        /// <summary>
        /// 生成报告
        /// </summary>
        /// <param name="tableDS">数据集</param>
        /// <param name="strWordName">报告名字符串</param>
        /// <param name="strXslName">模板名字符串</param>
        /// <returns>生成报告名</returns>
        public static string CreateWord(DataSet tableDS , string strWordName, string strXslName)
        {
            //生成word文件目录
            string strSourcePath = Application.StartupPath + "\\Word\\"+ GlobalVariables.QUYU_ID + "\\MergeTotal";
            // Creating MergeTotal also guarantees the Word\QUYU_ID parent that wordFile uses.
            if (!Directory.Exists(strSourcePath))
            {
                Directory.CreateDirectory(strSourcePath);
            }

            //返回合并的文件地址
            string wordFile = "";

            try
            {
                string strWordXML = "";
                Cursor.Current = Cursors.WaitCursor;
                
                
                // The caller's DataSet must contain at least one table. Otherwise Tables[0]
                // throws, and the catch shows the message.
                if (tableDS.Tables[0].Rows.Count > 0)
                {
                    
                    Cursor.Current = Cursors.WaitCursor;

                    // The name has no key suffix, so each call with the same strWordName
                    // overwrites the previous report.
                    wordFile = Application.StartupPath + "\\Word\\"+ GlobalVariables.QUYU_ID + "\\" + strWordName + ".doc";

                    string strXslFile = Application.StartupPath + "\\Template\\" + strXslName;
                    strWordXML = tableDS.GetXml();

                    // GetXml names the root after DataSetName, so only a DataSet with the default
                    // name NewDataSet loses its root here. Any other name keeps its root element,
                    // which the fragment reader also accepts.
                    strWordXML = strWordXML.Replace("<NewDataSet>", "");
                    strWordXML = strWordXML.Replace("</NewDataSet>", "");

                    // No entity rewriting happens in this overload, so markup inside field values
                    // reaches the template as escaped text.
                    if (CreateWord(wordFile, strWordXML, strXslFile) < 0)
                    {
                        return "";
                    }
                }

                Doc2Docx(wordFile, wordFile+"x");
                File.Delete(wordFile);
                return wordFile+"x";
            }
            catch (Exception ex)
            {
                MessageBox.Show("文件打不开！\n" + ex.Message);
                Cursor.Current = Cursors.Default;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return wordFile;
        }
        //------------------------------------------
        // 把doc文档转换为docx称式
        //-------------------------------------------
        private static void Doc2Docx(object sourceFileName, object targetFileName)
        {
            // Missing.Value fills each optional COM parameter so Word applies its own default.
            object missing = System.Reflection.Missing.Value;
            // Each call starts a new Word process. Quit runs in the finally block, even when Open
            // or SaveAs throws.
            Microsoft.Office.Interop.Word.Application application = new Microsoft.Office.Interop.Word.ApplicationClass();
            try
            {
            Document document = application.Documents.Open(ref sourceFileName,
              ref missing, ref missing, ref missing, ref missing,
              ref missing, ref missing, ref missing, ref missing,
              ref missing, ref missing, ref missing, ref missing,
              ref missing, ref missing, ref missing);
            // wdFormatDocumentDefault is Word's default .docx format, which matches the "x" added
            // to the target name by the callers.
            object format = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocumentDefault;
            document.SaveAs(ref targetFileName, ref format, ref missing,
              ref missing, ref missing, ref missing, ref missing, ref missing,
              ref missing, ref missing, ref missing, ref missing, ref missing,
              ref missing, ref missing, ref missing);
            // The document is closed before Quit so the source .doc is released and can be deleted
            // by the caller.
            document.Close(ref missing, ref missing, ref missing);
            }
            finally
            {
                application.Application.Quit(ref missing, ref missing, ref missing);
            }
        }
        //------------------------------------------
        // 把docx文档转换为doc称式
        //-------------------------------------------
        private static void Docx2Doc(object sourceFileName, object targetFileName)
        {
            // Converts in the other direction to wdFormatDocument, the binary .doc format, with
            // TrueType fonts embedded and the file kept out of the recent list.
            object missing = System.Reflection.Missing.Value;
            Microsoft.Office.Interop.Word.Application application = new Microsoft.Office.Interop.Word.ApplicationClass();
            Document document = application.Documents.Open(ref sourceFileName,
              ref missing, ref missing, ref missing, ref missing,
              ref missing, ref missing, ref missing, ref missing,
              ref missing, ref missing, ref missing, ref missing,
              ref missing, ref missing, ref missing);
            object format = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocument;
            object LockComments = false;
            object Password = missing;
            object AddToRecentFiles = false;
            object WritePassword = missing;
            object ReadOnlyRecommended = false;
            object EmbedTrueTypeFonts = true;
            object SaveNativePictureFormat = missing;
            object SaveFormsData = missing;
            object SaveAsAOCELetter = missing;
            object Encoding = missing;
            object InsertLineBreaks = missing;
            object AllowSubstitutions = missing;
            object LineEnding = missing;
            object AddBiDiMarks = missing;
            object CompatibilityMode = missing;
            document.SaveAs(ref targetFileName, ref format, ref LockComments, ref Password, ref AddToRecentFiles, ref WritePassword, ref ReadOnlyRecommended, ref EmbedTrueTypeFonts,
              ref SaveNativePictureFormat, ref SaveFormsData, ref SaveAsAOCELetter, ref Encoding, ref InsertLineBreaks, ref AllowSubstitutions, ref LineEnding, ref AddBiDiMarks);
            // Closes every open document before quitting, and wdDoNotSaveChanges keeps Quit from
            // prompting.
            application.Documents.Close(ref missing, ref missing, ref missing);
            object saveChanges = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
            application.Application.Quit(ref saveChanges, ref missing,
                ref missing);

        }
        //------------------------------------------
        // file copy
        //-------------------------------------------
        private static void CopyFile(string sourceFileName, string descFileName)
        {
            FileStream fs = null;
            StreamWriter sw = null;
            StreamReader sr = null;
            try
            {
                // Opening with FileMode.Create and closing at once creates or truncates the
                // destination before the writer reopens it.
                fs = new FileStream(descFileName, FileMode.Create, FileAccess.ReadWrite);
                fs.Close();
                sr = new StreamReader(sourceFileName);
                sw = new StreamWriter(descFileName);
                // The whole source is read into memory as text and written back through a
                // StreamWriter.
                sw.Write(sr.ReadToEnd());
                sw.Flush();
            }
            catch { }
            finally
            {
                if (fs != null)
                    fs.Close();
                if (sw != null)
                    sw.Close();
                if (sr != null)
                    sr.Close();
            }
        }

        //------------------------------------------
        // 创建word文档
        //-------------------------------------------
        private static int CreateWord(string wordFile, string strXML, string xslFile)
        {
            StringReader sr = null;
            try
            {
                // The template file is read fully into a string so the XmlReader works from
                // memory.
                StreamReader tr = new StreamReader(@xslFile);
                sr = new StringReader(tr.ReadToEnd());
                XmlReader xslt = XmlReader.Create(sr);
                // strXML must be well-formed, but it may have several top-level elements. If it is
                // not well-formed, the Exception handler below reports it as a template error.
                XmlReaderSettings dataSettings = new XmlReaderSettings();
                dataSettings.ConformanceLevel = ConformanceLevel.Fragment;
                XmlReader xmlData = XmlReader.Create(new StringReader(@strXML), dataSettings);
                XslCompiledTransform x = new XslCompiledTransform();
                XsltArgumentList xslArg = new XsltArgumentList();
                MemoryStream m = new MemoryStream();
                // Load compiles the stylesheet, so an invalid template throws here and is reported
                // by the general handler.
                x.Load(xslt);
                x.Transform(xmlData, xslArg, m);
                byte[] result = m.ToArray();
                //将生成文件保存到缓存目录
                using (FileStream FS = new FileStream(wordFile, FileMode.Create))
                {
                    // FileMode.Create overwrites an earlier output of the same name.
                    FS.Write(result, 0, result.Length);
                }

                // Returns 0 on success and -1 on any failure. Callers test only for a negative
                // result.
                return 0;
            }
            catch (IOException)
            {
                // This handler covers a locked output file. FileNotFoundException is also an
                // IOException, so a missing template path lands here too.
                MessageBox.Show("文件[" + wordFile + "]已被打开，请关闭后重新生成。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return -1;
            }
            catch (Exception)
            {
                // XML parse errors in the data, XSLT errors and any other non-IO exception all end
                // up in this message.
                MessageBox.Show("模板文件" + xslFile + "错误。");
                return -1;
            }
            finally
            {
                if (sr != null)
                    sr.Dispose();
            }
        }

        public static string ReplaceLowOrderASCIICharacters(string text)
        {
            StringBuilder result = new StringBuilder();
            foreach (char c in text)
            {
                int asc = (int)c;
                if (
                    (asc >= 0 && asc <= 8)
                    || (asc >= 11 && asc <= 12)
                    || (asc >= 14 && asc <= 32)
                   )
                {
                    result.AppendFormat(" ", asc);
                }
                else
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// 生成Word文档
        /// </summary>
        /// <param name="xmlData">Word控件对象，赋有WordML格式</param>
        /// <param name="xsltReader">Xml描述读取流</param>
        public static byte[] GetWord(XmlReader xmlData, XmlReader xsltReader)
        {
            // Transforms with an empty argument list. The readers are not disposed here, so the
            // caller keeps ownership of them.
            XslCompiledTransform myXslTransForm = new XslCompiledTransform();
            XsltArgumentList xslArg = new XsltArgumentList();
            using (MemoryStream ms = new MemoryStream())
            {
                myXslTransForm.Load(xsltReader);
                myXslTransForm.Transform(xmlData, xslArg, ms);
                // ToArray copies the bytes out before the using block disposes the stream.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 判断文件是否被打开（及释放）
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool IsFileInUse(string fileName)
        {
            // Starts as true, so every failure to open (locked, missing, or access denied) reports
            // the file as in use. Only a successful exclusive open yields false.
            bool inUse = true;
            FileStream fs = null;
            try
            {
                // FileShare.None fails while any other handle on the file is open, which includes
                // Word holding the document.
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
                inUse = false;
            }
            catch
            {
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
            return inUse;
        }
    }
}
