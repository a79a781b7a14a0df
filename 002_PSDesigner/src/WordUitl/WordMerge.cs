/*
 * Drives one Word automation instance to combine several Word files into one output document, and
 * also offers a few file-system helpers. The constructor starts Word, and Open loads the base
 * document into objDocLast and activates it. Both merge styles work on that document before SaveAs
 * writes it in .doc format. CopyMerge folds each file in through Word's Merge, follows the active
 * document, then quits Word and clears objApp, so an instance serves one CopyMerge. InsertMerge
 * inserts files at the selection and leaves Word running, while ClearEnterFromDoc starts its own
 * Word instance per call.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Word;

namespace PSDesigner.WordUitl
{
    class WordMerge
    {
        #region 定义变量
        /// <summary>
        /// 定义word的application对象
        /// </summary>
        public Application objApp = null;
        /// <summary>
        /// 文档桩对象，用于在循环中一对一的合并文档。
        /// 之所以需要这样一个对象，是因为在合并文档时，Merge()方法返回void，
        /// 如果不用一个对象作为桩，难以顺利地将多个文档合并为一个文档
        /// </summary>
        public Document objDocLast = null;
        /// <summary>
        /// 文档桩对象，用于在循环中一对一的合并文档。
        /// 之所以需要这样一个对象，是因为在合并文档时，Merge()方法返回void，
        /// 如果不用一个对象作为桩，难以顺利地将多个文档合并为一个文档
        /// </summary>
        public Document objDocBeforeLast = null;
        #endregion

        public WordMerge()
        {
            // Word starts as soon as an instance is created. CopyMerge quits it, while the other
            // methods leave objApp running.
            objApp = new Microsoft.Office.Interop.Word.ApplicationClass();
        }

        #region 通用的函数
        /// <summary>
        /// 打开Word文档
        /// </summary>
        /// <param name="tempDoc">要在其后合并其他文档的文档路径</param>
        public void Open(string tempDoc)
        {
            // objDocLast is replaced without closing any document it pointed to before.
            object objFile = tempDoc;
            //声明一个 Object类型的变量NULL 
            object objNull = System.Reflection.Missing.Value;
            //参数中的路径，在执行前要做检测，不能为空，否则出错。
            objDocLast = ((Microsoft.Office.Interop.Word._Application)objApp).Documents.Open(ref objFile, ref objNull
                , ref objNull, ref objNull, ref objNull, ref objNull, ref objNull, ref objNull, ref objNull, ref objNull
                , ref objNull, ref objNull, ref objNull, ref objNull, ref objNull, ref objNull
                );

            ((Microsoft.Office.Interop.Word._Document)objDocLast).Activate();
        }

        /// <summary>
        /// 将文档另存为新的名称(注意，在使用Open之后再调此方法，否则简单的调用此方法会另存一个空的文件)
        /// </summary>
        /// <param name="outDoc">新的文件路径</param>
        public void SaveAs(string outDoc)
        {
            //声明一个 Object类型的变量NULL 
            object objNull = System.Reflection.Missing.Value;
            object objFile = outDoc;
            // This value is passed in the EmbedTrueTypeFonts position, so fonts are not embedded
            // in the saved file.
            object unknow = false;
            //word文档的保存类型
            object myFormat = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocument;
            ((Microsoft.Office.Interop.Word._Document)objDocLast).SaveAs(ref objFile, ref myFormat
                , ref objNull, ref objNull, ref objNull, ref objNull, ref objNull, ref unknow, 
                ref objNull, ref objNull, ref objNull, ref objNull, ref objNull, ref objNull,
                ref objNull, ref objNull);
        }
        #endregion

        #region 复制文档追加合并
        /// <summary>
        /// 以文档拷贝的方式合并word文档
        /// </summary>
        /// <param name="tempDoc">综础性报告模板文件路径</param>
        /// <param name="arrCopies">待合并文档的完整路径数组，一般是每个县的的工作总结</param>
        /// <param name="outDoc">新的综合报告文档的完整路径</param>
        public void CopyMerge(string tempDoc, string[] arrCopies, string outDoc)
        {
            //指向一个object假对象
            object objNull = System.Reflection.Missing.Value;

            // Used as the SaveChanges argument of Close, so intermediate and leftover documents
            // are discarded without saving.
            object objFalse = false;
            //合并目标类型
            object target = Microsoft.Office.Interop.Word.WdMergeTarget.wdMergeTargetSelected;
            //合并时使用的格式
            object DocFormat = Microsoft.Office.Interop.Word.WdUseFormattingFrom.wdFormattingFromSelected;

            try
            {
                Open(tempDoc);

                //使用循环，将待合并的Word文档逐个合并
                foreach (string stritem in arrCopies)
                {
                    ((Microsoft.Office.Interop.Word._Document)objDocLast).Merge(stritem
                        , ref target, ref objNull
                        , ref DocFormat, ref objNull
                        );

                    // After each Merge, the active document becomes the new stub and the one that
                    // was active before is closed. With two files, the template document is closed
                    // after the first pass and the first result after the second.
                    objDocBeforeLast = objDocLast;
                    objDocLast = ((Microsoft.Office.Interop.Word._Application)objApp).ActiveDocument;

                    if (objDocBeforeLast != null)
                    {
                        //将上一次循环中的WordDocument实列关闭，只保留现在的一个objDocLast文档对象
                        ((Microsoft.Office.Interop.Word._Document)objDocBeforeLast).Close(ref objFalse, ref objNull, ref objNull);
                    }
                }

                //使用SaveAs将合并好的文档另存到outDoc文件地址
                this.SaveAs(outDoc);

                // outDoc is already written by SaveAs, so closing the remaining documents without
                // saving loses nothing.
                foreach (Microsoft.Office.Interop.Word.Document doc in ((Microsoft.Office.Interop.Word._Application)objApp).Documents)
                {
                    ((Microsoft.Office.Interop.Word._Document)doc).Close(ref objFalse, ref objNull, ref objNull);
                }

            }
            finally
            {
                //退出
                ((Microsoft.Office.Interop.Word._Application)objApp).Quit(ref objNull, ref objNull, ref objNull);
                // After this, objApp is null and any further call on this instance fails, so use a
                // new WordMerge for each merge.
                objApp = null;
            }
        }

        /// <summary>
        /// 以文档拷贝的方式合并word文档
        /// </summary>
        /// <param name="tempDoc">综础性报告模板文件路径</param>
        /// <param name="strCopyFolder">W文件目录，一般是每个县的的工作总结所在文件夹</param>
        /// <param name="outDoc">新的综合报告文件名</param>
        public void CopyMerge(string tempDoc, string strCopyFolder, string outDoc)
        {
            // Every file in the folder is merged, in the order Directory.GetFiles returns them,
            // with no extension filter. An empty folder saves the template unchanged as outDoc.
            string[] arrDocs = Directory.GetFiles(@strCopyFolder);
            CopyMerge(tempDoc, arrDocs, outDoc);

        }
        #endregion

        #region 插入文档追加合并
        /// <summary>
        /// 以文档插入的方式合并word文档
        /// </summary>
        /// <param name="tempDoc">报告模板文件路径</param>
        /// <param name="arrCopies">W文件目录</param>
        /// <param name="outDoc">新的综合报告文件名</param>
        public void InsertMerge(string tempDoc, System.Collections.Generic.List<string> arrCopies, string outDoc)
        {
            object objNull = System.Reflection.Missing.Value;
            object objFalse = false;
            // InsertFile runs without a conversion prompt, as an embedded copy rather than a link,
            // and with attachs set to false.
            object confirm_conversions = false;
            object link = false;
            object attachs = false;
            //合并目标类型
            object target = Microsoft.Office.Interop.Word.WdMergeTarget.wdMergeTargetSelected;
            //合并时使用的格式
            object DocFormat = Microsoft.Office.Interop.Word.WdUseFormattingFrom.wdFormattingFromSelected;

            try
            {
                Open(tempDoc);

                //可以插入文件及格式化表格
                foreach (string strCopy in arrCopies)
                {
                    ((Microsoft.Office.Interop.Word._Application)objApp).Selection.InsertFile(strCopy, ref objNull, ref confirm_conversions, ref link, ref attachs);
                }

                //使用SaveAs将合并好的文档另存到outDoc文件地址
                SaveAs(outDoc);

                // Word is not quit after this loop, so the objApp process stays alive once the
                // method returns.
                foreach (Document doc in ((Microsoft.Office.Interop.Word._Application)objApp).Documents)
                {
                    ((Microsoft.Office.Interop.Word._Document)doc).Close(ref objFalse, ref objNull, ref objNull);
                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// 以文档插入的方式合并word文档
        /// </summary>
        /// <param name="tempDoc">综础性报告模板文件路径</param>
        /// <param name="strCopyFolder">W文件目录，一般是每个县的形象总结所在文件夹</param>
        /// <param name="outDoc">新的综合报告文件名</param>
        public void InsertMerge(string tempDoc, string strCopyFolder, string outDoc, string filter)
        {
            string[] arrDocs = Directory.GetFiles(@strCopyFolder);

            System.Collections.Generic.List<string> strAddWordDocs = new System.Collections.Generic.List<string>();
            for (int i = 0; i < arrDocs.Count(); i++)
            {
                FileInfo fi = new FileInfo(arrDocs[i]);
                // The test is a substring match on the whole path, not on the extension alone.
                if (arrDocs[i].Contains("doc"))
                {
                    // With no filter, each file is first trimmed in place by ClearEnterFromDoc,
                    // which saves it on disk and starts a separate Word instance per file. With a
                    // filter, only names containing it are queued and nothing is trimmed. A null
                    // filter throws at Contains.
                    if (filter == "")
                    {
                        this.ClearEnterFromDoc(arrDocs[i], false);
                        strAddWordDocs.Add(arrDocs[i]);
                    }
                    else if (filter != "" && fi.Name.Contains(filter))
                    {
                        strAddWordDocs.Add(arrDocs[i]);
                    }

                }
            }

            this.InsertMerge(tempDoc, strAddWordDocs, outDoc);
        }
        #endregion

        #region 其它方法
        /// <summary>
        /// 删除文件或文件夹
        /// </summary>
        /// <param name="path">需要删除的文件或文件夹路径</param>
        public void DeleteFile(string path)
        {
            // GetAttributes throws for a path that does not exist. A directory is deleted together
            // with everything inside it.
            FileAttributes attr = File.GetAttributes(path);
            if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
            {
                //如果是文件夹就删除文件夹
                Directory.Delete(path, true);
            }
            else
            {
                //如果是文件就直接删除文件
                File.Delete(path);
            }
        }
        /// <summary> 以二进制流的方式合并文本文件
        /// </summary>
        /// <param name="filePath">文本文件所在目录</param>
        /// <param name="outfileName">目标文件名</param>
        public void CombineFile(string filePath, string outfileName)
        {
            //获取指定路径下面的所有文本文件
            string[] files = Directory.GetFiles(filePath, "*.txt");
            // Concatenates every .txt file in filePath into outfileName one byte at a time, in
            // GetFiles order. The output is created or truncated first.
            int TempByte;
            int TotalFileCount = files.Length; //总文本文件数
            FileStream[] infs = new FileStream[TotalFileCount];

            //根据目标文件路径创建文件流
            FileStream outfs = new FileStream(outfileName, FileMode.Create);

            try
            {
                for (int FileIndex = 0; FileIndex < TotalFileCount; ++FileIndex)
                {
                    try
                    {
                        //创建每一个小文件的文件流
                        infs[FileIndex] = new FileStream(files[FileIndex], System.IO.FileMode.Open);
                        //读取完成的时候会返回-1  所以用这个作为判断条件
                        while ((TempByte = infs[FileIndex].ReadByte()) != -1)
                            //把每次读取的字节写入文件
                            outfs.WriteByte((byte)TempByte);
                    }
                    //异常处理
                    catch (Exception ex)
                    {
                        // A file that fails to open or read is only logged to the console. Bytes
                        // already copied from it stay in the output and the loop moves on to the
                        // next file.
                        Console.WriteLine(ex.Message);
                    }
                    finally
                    {
                        if (infs[FileIndex] != null)
                            infs[FileIndex].Close();
                    }
                }
            }
            //关闭流
            finally
            {
                //关闭新创建的文件流
                if (outfs != null) outfs.Dispose();
            }
        }

        /// <summary>
        /// 清除文档里的回车
        /// </summary>
        public void ClearEnterFromDoc(string FilePath, bool deleteLast)
        {
            object filename = @FilePath;
            object missing = System.Type.Missing;
            object iswait = true;

            // Each call starts its own Word instance, separate from objApp.
            Application loWord = new Application();
            Document loDoc = null;

            try
            {
                //打开文档
                loDoc = (Document)loWord.Documents.Open(ref filename, ref missing, ref missing, ref missing, ref missing
                    , ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing); //打开word文件;

                if (deleteLast)
                {
                    if (loDoc.Paragraphs.Count > 0)
                    {
                        int i = 0;
                        while (i < 3)
                        {
                            i++;
                        }
                    }
                }
                else
                {
                    //当插入文件的时候，删除文档结尾的最后一个回车符，以便容易插入文件
                    object unknowType = System.Reflection.Missing.Value;
                    //按行定位
                    object what = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToLine;
                    //定位到最后一行
                    object which = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToLast;
                    //位置
                    object count = 99999999;

                    ((Microsoft.Office.Interop.Word._Document)loDoc).Application.Selection.GoTo(ref what, ref which, ref count, ref unknowType);

                    object unit = Microsoft.Office.Interop.Word.WdUnits.wdCharacter;

                    //光标按字符右移到结尾
                    ((Microsoft.Office.Interop.Word._Document)loDoc).Application.Selection.MoveRight(ref unit, ref count, ref unknowType);

                    Microsoft.Office.Interop.Word.Selection selection = ((Microsoft.Office.Interop.Word._Document)loDoc).Application.Selection;
                    object deleteUnit = System.Type.Missing;
                    object deleteCount = System.Type.Missing;
                    //删除最后一个回车
                    selection.Delete(ref deleteUnit, ref deleteCount);
                }
            }
            catch
            {
            }
            finally
            {
                // Runs even after a swallowed exception, so any edits made so far are saved.
                // iswait is true and serves as the SaveChanges argument for both Close and Quit.
                if (loDoc != null)
                {
                    //保存改动并关闭文档
                    loDoc.Save();
                    loDoc.Close(ref iswait, ref missing, ref missing);
                }
                loWord.Quit(ref iswait, ref missing, ref missing);//关闭离开
            }
        }

        /// <summary>
        /// C#拷贝整个文件夹包括文件更改文件夹名称
        /// </summary>
        /// <param name="srcdir">待拷贝的目录</param>
        /// <param name="desdir">目标目录</param>
        public void CopyDirectory(string srcdir, string desdir)
        {
             //依据选取的文件夹的名称来做个同名的文件夹
            string srcname = srcdir.Substring(srcdir.LastIndexOf("\\") + 1);
            // The target depends on a trailing backslash. With srcdir "C:\a\rep", desdir "D:\out\"
            // gives "D:\out\rep", but "D:\out" copies the contents straight into D:\out.
            string dir = desdir;
            if (desdir.LastIndexOf("\\") == (desdir.Length - 1))
            {
                dir = desdir + srcname;
            }

            //列出文件系统对象
            string[] fileEntries = Directory.GetFileSystemEntries(srcdir);
            foreach (string srcfiledir in fileEntries)
            {
                //如果是文件夹
                if (Directory.Exists(srcfiledir))
                {
                    // A subfolder is created in the target before recursing, because the recursive
                    // call passes tmpdir without a trailing backslash. That call copies into
                    // tmpdir itself.
                    string tmpdir = dir + "\\" + srcfiledir.Substring(srcfiledir.LastIndexOf("\\") + 1);
                    if (!Directory.Exists(tmpdir))
                    {
                        Directory.CreateDirectory(tmpdir);
                    }
                    // The recursive call's target is tmpdir. Files in subfolders land in the
                    // matching subfolder of dir.
                    CopyDirectory(srcfiledir, tmpdir);//进行子文件夹的递归
                }
                //只是文件时
                else
                {
                    string srcfilename = srcfiledir.Substring(srcfiledir.LastIndexOf("\\") + 1);

                    srcfilename = dir + "\\" + srcfilename;
                    //如果目录不存在则创建
                    if (!Directory.Exists(dir))
                    {
                        // dir is created only when a file is copied into it. An empty source
                        // folder does not create the target.
                        Directory.CreateDirectory(dir);
                    }
                    // An existing file at the target is overwritten.
                    File.Copy(srcfiledir, srcfilename, true);//复制文件
                }
            }
        }
        #endregion
    }
}
