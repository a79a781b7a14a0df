/*
 * Builds Word documents through COM automation. The static demo drives one Word instance step by
 * step: page setup, a header picture and text, centered page numbers, formatted paragraphs, a
 * picture with caption, and a formatted table with merged cells. It then saves the file, quits
 * Word, and reopens the saved file in a second instance. The two instance methods turn a DataTable
 * into a titled table: a centered title, a header row from titles, one Word row per data row,
 * shared formatting, then a save. Both delete any old file first, stop if that fails, and in
 * finally close the document and quit Word when those objects exist.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace PSDesigner.WordUitl
{
    /// <summary>
    /// Holds no fields, so calls share no state; each method starts its own Word application object
    /// and document.
    /// </summary>
    class WordInsert
    {
        /// <summary>
        /// Demo
        /// </summary>
        public static void WordMain()
        {
            // Kept as object because SaveAs takes its path by ref object; it is cast back to
            // string for the File calls.
            object filepath = Environment.CurrentDirectory + @"\MyWord_Print.doc";
            String Temp;
            // Visible so the steps can be watched; every Selection call below acts on this
            // instance's active window.
            Microsoft.Office.Interop.Word.Application oWord = new Microsoft.Office.Interop.Word.ApplicationClass();
            oWord.Visible = true;

            /* --------创建文档--------- */
            if (File.Exists((String)filepath))
            {
                // Removes the old output before SaveAs writes it again; an exception from
                // File.Delete, such as when the file is open elsewhere, propagates out of
                // WordMain.
                File.Delete((String)filepath);
            }
            Microsoft.Office.Interop.Word.Document oDoc;
            // Missing.Value stands for each optional COM argument left at Word's default; it is a
            // local object because the interop signatures take ref object.
            object missing = System.Reflection.Missing.Value;
            oDoc = oWord.Documents.Add(ref missing, ref missing, ref missing, ref missing);

            /* --------页面设置--------- */
            oDoc.PageSetup.PaperSize = WdPaperSize.wdPaperA4;  // 纸张
            oDoc.PageSetup.Orientation = WdOrientation.wdOrientPortrait;  //页面方向，纵向
            oDoc.PageSetup.TopMargin = 57f;	    //二厘米
            oDoc.PageSetup.BottomMargin = 57f;
            oDoc.PageSetup.LeftMargin = 57f;
            oDoc.PageSetup.RightMargin = 57f;
            oDoc.PageSetup.HeaderDistance = 30f; //页眉距离边界的距离

            /* --------页眉插入--------- */
            oWord.ActiveWindow.View.Type = WdViewType.wdPrintView;
            // Moving SeekView into the primary header makes the Selection-based alignment, picture
            // and text below land in the header rather than in the body.
            oWord.ActiveWindow.View.SeekView = WdSeekView.wdSeekPrimaryHeader; //设置焦点,到页眉.
            oWord.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
            /*------插入文字------*/
            oWord.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

            string picfileName = @"C:\Users\demo_user\Desktop\OficeProgram\3.jpg";
            //批量插入相同格式的图片
            InlineShape shp = oWord.ActiveWindow.ActivePane.Selection.InlineShapes.AddPicture(picfileName, ref missing, ref missing, ref missing);
            //设置插入图片的高宽
            shp.Height = 5F;
            // Height and Width are in points, so the header picture is forced to 20 by 5 points
            // whatever its own aspect ratio.
            shp.Width = 20F;
            // Selection.InsertAfter extends the selection to include the new text, so it follows
            // the picture on the same header line and the border settings below cover both.
            oWord.ActiveWindow.ActivePane.Selection.InsertAfter("  文档页眉");
            oWord.ActiveWindow.ActivePane.Selection.ParagraphFormat.Borders[WdBorderType.wdBorderBottom].LineStyle = WdLineStyle.wdLineStyleNone;    //去掉页眉的下横线
            oWord.ActiveWindow.ActivePane.Selection.Borders[WdBorderType.wdBorderBottom].Visible = false;   //隐藏页眉的下横线
            /*------焦点回到正文------*/
            oWord.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekMainDocument;  //焦点回到正文

            /* --------页脚插入--------- */
            /*-----属性-----*/
            //设置页码属性.
            PageNumbers pgnum = oWord.Selection.Sections[1].Headers[WdHeaderFooterIndex.wdHeaderFooterEvenPages].PageNumbers;
            //页码样式
            pgnum.NumberStyle = WdPageNumberStyle.wdPageNumberStyleNumberInDash;
            //是否包括章节
            pgnum.HeadingLevelForChapter = 0;
            //是否包含章节号
            pgnum.IncludeChapterNumber = false;
            //章节重新编号
            pgnum.RestartNumberingAtSection = false;
            //起始页码
            pgnum.StartingNumber = 0;
            /*------设置页脚内容为居中------*/
            object align = WdPageNumberAlignment.wdAlignPageNumberCenter;
            object bFirstPage = true;
            // Inserts the page number field centered in the footer; passing true for the
            // first-page flag numbers the first page too.
            oWord.Selection.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterEvenPages].PageNumbers.Add(ref align, ref bFirstPage);

            /* --------页面插入文字--------- */
            oWord.Selection.ParagraphFormat.LineSpacing = 16f;      //行间距为16磅的固定行距
            oWord.Selection.ParagraphFormat.FirstLineIndent = 30f;       //首行缩进
            Temp = "我是普通文本\n";
            // Assigning to Paragraphs.Last replaces the last paragraph; the trailing \n starts a
            // new empty last paragraph, so this line survives the next assignment.
            oDoc.Paragraphs.Last.Range.Text = Temp;
            // With no \n here this text stays in the last paragraph, so the += on the next line
            // reads it back and appends instead of overwriting.
            oDoc.Paragraphs.Last.Range.Text = "我再加一行试试，这里不加'\\n'";
            oDoc.Paragraphs.Last.Range.Text += "不会覆盖的,";
            // InsertAfter adds at the end of the paragraph range, and its \n again opens a fresh
            // last paragraph for the following blocks.
            oDoc.Paragraphs.Last.Range.InsertAfter("这是后面的内容\n");


            /*------查找和替换文字------*/
            object Start = 0;
            // Start and End are character offsets from the start of the document, so 0 to 4 covers
            // the first four characters of the first body line.
            object End = 4;
            Range rng;
            rng = oDoc.Range(ref Start, ref End);
            rng.Font.Color = WdColor.wdColorRed;
            // Assigning Text replaces exactly those four characters; the rest of the line stays.
            rng.Text = "哥是替换文字";

            oDoc.Range(ref Start, ref End);

            /*------文本建立在新的一行------*/
            object Unit;
            // EndKey with wdStory moves the selection to the very end of the document, so each
            // block below starts after the previous one.
            Unit = WdUnits.wdStory;
            oWord.Selection.EndKey(ref Unit, ref missing);

            /*------黑体文本------*/
            oWord.Selection.ParagraphFormat.FirstLineIndent = 0f;
            Temp = "这是黑体文本\n";
            // Font is set on the empty last paragraph before text is written, so the text takes
            // it; the \n then makes a new last paragraph that inherits the formatting.
            oDoc.Paragraphs.Last.Range.Font.Name = "黑体";
            oDoc.Paragraphs.Last.Range.Text = Temp;

            /*------粗体文本------*/
            Temp = "这是粗体文本\n";
            oWord.Selection.EndKey(ref Unit, ref missing);
            // Bold carries over from here into the later blocks, because each new last paragraph
            // inherits the formatting of the one before it.
            oDoc.Paragraphs.Last.Range.Font.Bold = 1;
            oDoc.Paragraphs.Last.Range.Text = Temp;

            /*------宋体15号文本------*/
            Temp = "我这个文本的字号是15号，而且是宋体\n";
            oWord.Selection.EndKey(ref Unit, ref missing);
            // Size is in points and, like the font name, carries into the blocks that follow.
            oDoc.Paragraphs.Last.Range.Font.Size = 15.0f;
            oDoc.Paragraphs.Last.Range.Font.Name = "宋体";
            oDoc.Paragraphs.Last.Range.Text = Temp;

            /*------斜体文本------*/
            Temp = "我是斜体字文本\n";
            oWord.Selection.EndKey(ref Unit, ref missing);
            oDoc.Paragraphs.Last.Range.Font.Italic = 1;
            oDoc.Paragraphs.Last.Range.Text = Temp;

            /*------蓝色文本------*/
            Temp = "我是蓝色的文本\n";
            oWord.Selection.EndKey(ref Unit, ref missing);
            oDoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlue;  //数值参数
            oDoc.Paragraphs.Last.Range.Text = Temp;

            /*------文本下划线------*/
            Temp = "我是下划线文本\n";
            oWord.Selection.EndKey(ref Unit, ref missing);
            // Underline carries into the next block, which swaps its style and color rather than
            // clearing it.
            oDoc.Paragraphs.Last.Range.Font.Underline = WdUnderline.wdUnderlineThick; //设置到文本下
            oDoc.Paragraphs.Last.Range.Text = Temp;
            /*------文本点线下划线-------*/
            Temp = "我是点线下划线，并且下划线是红色的\n";
            oWord.Selection.EndKey(ref Unit, ref missing);
            oDoc.Paragraphs.Last.Range.Font.Underline = WdUnderline.wdUnderlineDottedHeavy; //设置到文本下
            oDoc.Paragraphs.Last.Range.Font.UnderlineColor = WdColor.wdColorRed;
            oDoc.Paragraphs.Last.Range.Text = Temp;

            /*------文本普通型------*/
            Temp = "我他妈不要下划线了，并且设置字号为12号，黑色不要斜体\n";
            oWord.Selection.EndKey(ref Unit, ref missing);
            // Size, underline, color and italic have accumulated over the blocks above, so each is
            // reset explicitly here.
            oDoc.Paragraphs.Last.Range.Font.Size = 12.0f;
            oDoc.Paragraphs.Last.Range.Font.Underline = WdUnderline.wdUnderlineNone;
            oDoc.Paragraphs.Last.Range.Font.Color = WdColor.wdColorBlack;
            oDoc.Paragraphs.Last.Range.Font.Italic = 0;
            oDoc.Paragraphs.Last.Range.Text = Temp;

            /*------插入图片------*/
            oWord.Selection.EndKey(ref Unit, ref missing);
            String picfileName2 = Environment.CurrentDirectory + @"\6.jpg"; //文件名
            // The last paragraph's range is passed as the anchor, so the picture is inserted there
            // at the end of the body.
            Object range = oDoc.Paragraphs.Last.Range;
            // Link false with save true embeds a copy of the image in the document instead of
            // pointing at the file on disk.
            Object linktofile = false;
            Object savewithdoc = true;  //文档保存默认为存储

            oDoc.InlineShapes.AddPicture(picfileName2, ref linktofile, ref savewithdoc, ref range); //第一次拷贝到调用文件位置
            oWord.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // ScaleWidth and ScaleHeight are percentages of the image's original size, so the
            // picture shows at 20 percent.
            oDoc.InlineShapes[1].ScaleWidth = 20f;
            oDoc.InlineShapes[1].ScaleHeight = 20f;

            // Appends a paragraph mark and jumps past it so the caption is typed on its own line
            // below the picture.
            oDoc.Content.InsertAfter("\n");
            oWord.Selection.EndKey(ref Unit, ref missing);
            oWord.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            // Font size on the Selection affects only the text typed next, here the 10-point
            // caption.
            oWord.Selection.Font.Size = 10.0f;
            oWord.Selection.TypeText("图1 测试图片\n");

            /* --------画表--------- */
            oDoc.Content.InsertAfter("\n");
            oWord.Selection.EndKey(ref Unit, ref missing);

            // Left alignment on the selection keeps the table's paragraph from inheriting the
            // centered caption format.
            oWord.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
            /*------建立6行6列的表格------*/
            int nRow = 6;
            int nCol = 6;
            // The table is inserted at the selection, which EndKey left at the end of the
            // document.
            Table tableNew = oDoc.Tables.Add(oWord.Selection.Range, nRow, nCol, ref missing,
            ref missing);
            // Enable = 1 turns on all of the table's borders; their line styles are set further
            // below.
            tableNew.Borders.Enable = 1;

            /*------表格填充元素------*/
            oDoc.Tables[1].Cell(1, 1).Range.Text = "列\n行";
            // Both loops run 1 to 5 so the +1 offsets reach rows and columns 2 to 6; e.g. i=2, j=3
            // writes "2行 3列" into cell (3,4).
            for (int i = 1; i < nRow; ++i)
            {
                for (int j = 1; j < nCol; ++j)
                {
                    // Only during the first row pass are headers written across row 1, columns 2
                    // to 6.
                    if (i == 1)     //第一行
                    {
                        tableNew.Cell(i, j + 1).Range.Text = "Column " + j;
                    }
                    // Only on the first column pass is a row header written down column 1, rows 2
                    // to 6.
                    if (j == 1)     //第一列
                    {
                        tableNew.Cell(i + 1, j).Range.Text = "Row " + i;
                    }
                    tableNew.Cell(i + 1, j + 1).Range.Text = i + "行 " + j + "列";
                }
            }
            /*------插入行和列------*/
            tableNew.Rows.Add(ref missing); //自动在最后一行加一行
            tableNew.Rows[nRow + 1].Height = 35f;//插入行高
            String picfileName3 = Environment.CurrentDirectory + @"\6.jpg"; //文件名
            object linkToFile = false;
            object saveImageWithDoc = true;
            // Anchors the next picture in the bottom-right cell, (7,6).
            object imagePlace = tableNew.Cell(nRow + 1, nCol).Range;//tableNew是你新加的表，以此类推

            //压缩图片
            oDoc.Application.ActiveDocument.InlineShapes.AddPicture(picfileName3, ref linkToFile,
             ref saveImageWithDoc, ref imagePlace);
            // Index 2 is the second inline shape, after the body picture inserted earlier; Width
            // and Height are absolute points, sized to match the 35-point row.
            oDoc.Application.ActiveDocument.InlineShapes[2].Width = 50f;
            oDoc.Application.ActiveDocument.InlineShapes[2].Height = 35f;
            // ConvertToShape turns the picture into a floating shape with square wrapping;
            // afterward it belongs to Shapes, not InlineShapes.
            oDoc.Application.ActiveDocument.InlineShapes[2].ConvertToShape().WrapFormat.Type
                = Microsoft.Office.Interop.Word.WdWrapType.wdWrapSquare;

            /*------表格对齐方式设置------*/
            tableNew.Rows.HeightRule = WdRowHeightRule.wdRowHeightAtLeast;
            tableNew.Rows.Height = oWord.CentimetersToPoints(float.Parse("0.8"));  //行高

            // Applies size, weight and alignment to the whole table first; the header row and
            // corner cell are overridden afterward.
            tableNew.Range.Font.Size = 10.5f;
            tableNew.Range.Font.Bold = 0;   //设置格式粗体           
            tableNew.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            tableNew.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalBottom;

            tableNew.Borders.OutsideLineStyle
                     = WdLineStyle.wdLineStyleDouble;//表格外侧设置为双实线 
            tableNew.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;//表格内侧设置单实线 

            // Row 1 is made bold and 12 point, then the corner cell goes back to 10.5 so its
            // two-line label fits.
            tableNew.Rows[1].Range.Font.Bold = 1;   // 设置表头格式     
            tableNew.Rows[1].Range.Font.Size = 12f;
            tableNew.Cell(1, 1).Range.Font.Size = 10.5f;

            oWord.Selection.Cells.Height = 30;//设定单元格高度 
            // Rows 2 to 6 get 20 points; row 1 and appended row 7 keep the 0.8 cm minimum, since
            // nRow still holds 6.
            for (int i = 2; i <= nRow; i++) // 格式改为20磅
            {
                tableNew.Rows[i].Height = 20;
            }
            // The first line of the corner cell goes right and the second left, putting the two
            // labels on either side of the diagonal line drawn below.
            tableNew.Cell(1, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;//行，列
            tableNew.Cell(1, 1).Range.Paragraphs[2].Format.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;   //设定当前单元格内第2行的文本格式为左对齐
            // Widths are in points: 50 for the label column plus 5 × 75 gives 425 points across.
            tableNew.Columns[1].Width = 50;
            for (int i = 2; i <= nCol; i++)
            {
                tableNew.Columns[i].Width = 75;
            }
            tableNew.Cell(1, 1).Borders[WdBorderType.wdBorderDiagonalDown].Visible = true;  //设置边框可见
            tableNew.Cell(1, 1).Borders[WdBorderType.wdBorderDiagonalDown].Color = WdColor.wdColorRed;  //设置此单元格边框颜色为红色
            tableNew.Cell(1, 1).Borders[WdBorderType.wdBorderDiagonalDown].LineWidth = WdLineWidth.wdLineWidth150pt; //粗细

            /*------表格中行和列的合并------*/
            tableNew.Cell(4, 4).Merge(tableNew.Cell(4, 5));         //行合并
            tableNew.Cell(2, 3).Merge(tableNew.Cell(4, 3));         //列合并

            /*------正文区继续写入------*/
            oWord.Selection.EndKey(ref Unit, ref missing);
            oDoc.Content.InsertAfter("\n");
            oDoc.Content.InsertAfter("就写这么多，算了吧！2016.09.27");
            /*-----------------保存文档--------------------*/
            object format = WdSaveFormat.wdFormatDocument;  //保存格式
            // wdFormatDocument writes the binary .doc format to filepath.
            oDoc.SaveAs(ref filepath, ref format, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);

            // Closing the document and quitting Word ends this first instance before the file is
            // reopened below.
            oDoc.Close(ref missing, ref missing, ref missing);
            oWord.Quit(ref missing, ref missing, ref missing);
            Console.WriteLine(filepath + " 创建完毕！");
            // Waits for a key so the console message can be read before the reopening step.
            Console.ReadKey();


            /* --------读取文档--------- */
            Microsoft.Office.Interop.Word.Application WordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            Microsoft.Office.Interop.Word.Document WordDoc = null;
            try
            {
                object nothing = System.Type.Missing;
                WordApp.Visible = true;
                string nullPath = Environment.CurrentDirectory + @"\MyWord_Print.doc";
                object path = nullPath;
                WordDoc = WordApp.Documents.Open(ref path, ref nothing, ref nothing,
                ref nothing, ref nothing, ref nothing, ref nothing, ref nothing, ref nothing, ref nothing,
                ref nothing, ref nothing, ref nothing, ref nothing, ref nothing, ref nothing);
                // Reads the first body paragraph, trimming the paragraph mark and spaces that
                // Range.Text includes.
                string temp = WordDoc.Paragraphs[1].Range.Text.Trim();
                Console.WriteLine("你他妈输出temp干嘛？");
            }
            catch (Exception ex)
            {
                // Only the message is printed; execution continues after the catch.
                Console.WriteLine(ex.Message);
            }
            oDoc = WordDoc;
            // The += reads the last paragraph back and writes it with the sentence appended,
            // changing the document open in the second instance.
            oDoc.Paragraphs.Last.Range.Text += "我真的不打算再写了,就写这么多吧";
            Console.ReadKey();

        }

        /// <summary>
        /// 生成word表格,适用于一张表格，且一行一个标题合并。
        /// </summary>
        /// <param name="title"></param>
        /// <param name="dt"></param>
        /// <param name="titles"></param>
        public void CreateWordTable(string title, DataTable dt, string[] titles)
        {
            // Builds StartupPath\Word\<QUYU_ID>\<QUYU_ID><title>.doc; e.g. QUYU_ID 12 and title
            // "A" give ...\Word\12\12A.doc.
            string filePath = System.Windows.Forms.Application.StartupPath + @"\Word\" + GlobalVariables.QUYU_ID.ToString() + @"\" + GlobalVariables.QUYU_ID.ToString() + title + ".doc";
            Microsoft.Office.Interop.Word.Application WordApp = null;
            Microsoft.Office.Interop.Word.Document WordDoc = null;
            object missing = System.Reflection.Missing.Value;
            object filepath = (String)filePath;

            try
            {
                #region 判断文件是否存在，并选择是否覆盖。
                // An existing file is replaced: it is deleted first, and failure to delete ends
                // the method after the user is told.
                if (File.Exists((String)filepath))
                {
                    try
                    {
                        File.Delete((String)filepath);
                    }
                    catch
                    {
                        MessageBox.Show("该统计表已被打开，请关闭后重新生成。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Returning inside try still runs finally, where WordDoc and WordApp are
                        // null, so only the wait-form close runs.
                        return;
                    }
                }
                #endregion

                // The wait form stays up while Word starts and the table is filled; it is closed
                // on success before the prompt, in the catch, and again in finally.
                WaitFormService.CreateWaitForm("正在生成统计表，请稍后……");
                WordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
                // Word runs hidden; the document is only shown if the user chooses to open the
                // saved file.
                WordApp.Visible = false;
                WordDoc = WordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
                Paragraph oPara = WordDoc.Content.Paragraphs.Add(ref missing);
                      oPara.Range.Font.Name = "宋体";      
                oPara.Range.Font.Size = 20;                 //设置标题文字的大小
                oPara.Range.Text = title;                   //插入标题文字
                oPara.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;   //将标题居中
                // Ends the title paragraph and appends one more paragraph mark, so the table goes
                // below the title rather than into it.
                oPara.Range.InsertParagraphAfter();  //换行
                WordDoc.Content.InsertAfter("\n");
                object Unit;
                Unit = WdUnits.wdStory;
                // EndKey with wdStory puts the selection at the end of the document, where
                // Tables.Add places the table.
                WordApp.Selection.EndKey(ref Unit, ref missing);
                WordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;    //设置表格居左显示。
                // One extra row for the header: 3 data rows give a 4-row table, and an empty
                // DataTable gives just the header row.
                int nRow = dt.Rows.Count + 1;   //加一行标题。
                // Each DataTable row must have at least titles.Length columns, or the indexer
                // below throws and the catch reports it.
                int nCol = titles.Length;
                Table tableNew = WordDoc.Tables.Add(WordApp.Selection.Range, nRow, nCol, ref missing, ref missing);
                tableNew.Borders.Enable = 1;

                for (int i = 1; i <= nRow; i++)
                {
                    for (int j = 1; j <= nCol; j++)
                    {
                        if(i==1)//加入标题。
                        {
                            tableNew.Cell(i, j).Range.Text = titles[j-1];
                        }
                        else//加入数据
                        {
                            // Table row i maps to DataTable row i-2 and column j to column j-1;
                            // e.g. cell (2,1) takes dt.Rows[0][0].
                            tableNew.Cell(i, j).Range.Text = dt.Rows[i - 2][j - 1].ToString();
                        }
                    }
                }

               tableNew.Rows.HeightRule = WdRowHeightRule.wdRowHeightAtLeast;
                // At-least rule with a 0.8 cm (about 22.68 point) minimum; data rows are set to 20
                // further below, while the header keeps this value.
                tableNew.Rows.Height = WordApp.CentimetersToPoints(float.Parse("0.8"));  //行高

                tableNew.Range.Font.Size = 10.5f;
                tableNew.Range.Font.Bold = 0;   //设置格式粗体           
                tableNew.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                tableNew.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                tableNew.Borders.OutsideLineStyle
                    = WdLineStyle.wdLineStyleSingle;//表格外侧设置为单实线 
                tableNew.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;//表格内侧设置单实线 

                tableNew.Rows[1].Range.Font.Bold = 1;   // 设置表头格式     
                tableNew.Rows[1].Range.Font.Size = 12f;
                // Puts the first header cell back to 10.5 points while the rest of row 1 stays at
                // 12.
                tableNew.Cell(1, 1).Range.Font.Size = 10.5f;

                WordApp.Selection.Cells.Height = 30;//设定单元格高度 
                // Rows 2 to nRow hold data; e.g. with 3 data rows, rows 2 to 4 get 20 points.
                for (int i = 2; i <= nRow; i++) // 格式改为20磅
                {
                    tableNew.Rows[i].Height = 20;
                }
                object format = WdSaveFormat.wdFormatDocument;  //保存格式
                // Saves in binary .doc format to the built path.
                WordDoc.SaveAs(ref filepath, ref format, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);

                // Closed here so the wait form is gone before the open prompt appears.
                WaitFormService.CloseWaitForm();
                if (MessageBox.Show("文档生成成功，是否要打开文档？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // Starts the file with whatever program is associated with .doc.
                    System.Diagnostics.Process.Start(filePath);
                }
            }
            catch (Exception ex)
            {
                // Closes the wait form and shows the exception message; the finally block still
                // closes Word.
                WaitFormService.CloseWaitForm();
                System.Windows.Forms.MessageBox.Show("生成失败，原因" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Closes the document and quits Word only if each was created, so the hidden
                // instance does not stay running after either success or error.
                if (WordDoc != null)
                    WordDoc.Close(ref missing, ref missing, ref missing);
                if (WordApp != null)
                    WordApp.Quit(ref missing, ref missing, ref missing);
                WaitFormService.CloseWaitForm();
            }
        }

        /// <summary>
        /// 生成word表格,保存到指定路径。
        /// </summary>
        /// <param name="title"></param>
        /// <param name="dt"></param>
        /// <param name="titles"></param>
        public void CreateWordTableMerge(string title,string filePath, DataTable dt, string[] titles)
        {
            // Same steps as CreateWordTable but saves to the caller's filePath, uses a 14-point
            // title, shows no wait form and does not offer to open the result.
            Microsoft.Office.Interop.Word.Application WordApp = null;
            Microsoft.Office.Interop.Word.Document WordDoc = null;
            object missing = System.Reflection.Missing.Value;
            object filepath = filePath;

            try
            {
                #region 判断文件是否存在，并选择是否覆盖。
                // Replaces an existing file; failure to delete it ends the method, and finally
                // then skips Close and Quit because both are still null.
                if (File.Exists((String)filepath))
                {
                    try
                    {
                        File.Delete((String)filepath);
                    }
                    catch
                    {
                        MessageBox.Show("该统计表已被打开，请关闭后重新生成。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                #endregion

       
                WordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
                WordApp.Visible = false;
                WordDoc = WordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
                Paragraph oPara = WordDoc.Content.Paragraphs.Add(ref missing);
                oPara.Range.Font.Name = "宋体";  
                oPara.Range.Font.Size = 14;                 //设置标题文字的大小
                oPara.Range.Text = title;                   //插入标题文字
                oPara.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;   //将标题居中
                oPara.Range.InsertParagraphAfter();  //换行
                WordDoc.Content.InsertAfter("\n");
                object Unit;
                Unit = WdUnits.wdStory;
                WordApp.Selection.EndKey(ref Unit, ref missing);
                WordApp.Selection.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;    //设置表格居左显示。
                // One extra row for the header: an empty DataTable gives a one-row table of titles
                // only.
                int nRow = dt.Rows.Count + 1;   //加一行标题。
                int nCol = titles.Length;
                Table tableNew = WordDoc.Tables.Add(WordApp.Selection.Range, nRow, nCol, ref missing, ref missing);
                tableNew.Borders.Enable = 1;

                for (int i = 1; i <= nRow; i++)
                {
                    for (int j = 1; j <= nCol; j++)
                    {
                        if (i == 1)//加入标题。
                        {
                            tableNew.Cell(i, j).Range.Text = titles[j - 1];
                        }
                        else//加入数据
                        {
                            // Table row i takes DataTable row i-2 and column j takes column j-1,
                            // so every row needs at least titles.Length columns.
                            tableNew.Cell(i, j).Range.Text = dt.Rows[i - 2][j - 1].ToString();
                        }
                    }
                }

                tableNew.Rows.HeightRule = WdRowHeightRule.wdRowHeightAtLeast;
                // Minimum row height of 0.8 cm, about 22.68 points, kept by the header row; data
                // rows get 20 points below.
                tableNew.Rows.Height = WordApp.CentimetersToPoints(float.Parse("0.8"));  //行高

                tableNew.Range.Font.Size = 10.5f;
                tableNew.Range.Font.Bold = 0;   //设置格式粗体           
                tableNew.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                tableNew.Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;

                tableNew.Borders.OutsideLineStyle
                    = WdLineStyle.wdLineStyleSingle;//表格外侧设置为单实线 
                tableNew.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;//表格内侧设置单实线 

                tableNew.Rows[1].Range.Font.Bold = 1;   // 设置表头格式     
                tableNew.Rows[1].Range.Font.Size = 12f;
                tableNew.Cell(1, 1).Range.Font.Size = 10.5f;

                WordApp.Selection.Cells.Height = 30;//设定单元格高度 
                for (int i = 2; i <= nRow; i++) // 格式改为20磅
                {
                    tableNew.Rows[i].Height = 20;
                }
                object format = WdSaveFormat.wdFormatDocument;  //保存格式
                // Saves as .doc to filePath; any exception, including a missing folder, reaches
                // the catch and is shown to the user.
                WordDoc.SaveAs(ref filepath, ref format, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
          
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("生成失败，原因" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Closes the document and quits the hidden Word instance whenever they were
                // created, on both success and error.
                if (WordDoc != null)
                    WordDoc.Close(ref missing, ref missing, ref missing);
                if (WordApp != null)
                    WordApp.Quit(ref missing, ref missing, ref missing);
            }
        }

    }
}
