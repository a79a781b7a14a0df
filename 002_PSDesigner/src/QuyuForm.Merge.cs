/*
 * Merges a second SQLite database, DB/psdbase1.db, into the working database in three passes.
 * First, each library table (switches, transformers, lines, motors, impedances, protectors, fuses,
 * capacitance currents) gets only the source rows whose key columns are not already in the target.
 * Second, every source workspace is added under a new id, and all of its per-workspace tables are
 * copied with that id put in. Last, 其他参数 and 用户 rows are added by key. Reads go through
 * SQLiteMergeHelper (the source) and writes through SQLiteHelper (the target); the workspace list
 * is reloaded only when every step succeeds.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
namespace PSDesigner
{
    public partial class QuyuForm : DockContent, IMessage
    {

        /// <summary>
        /// Handler of the 合并数据库 button. The source path is set before OpenDB, so the helper opens
        /// that file with the shared password from GlobalVariables.dbPwd. A null result means the
        /// source cannot be used: the method shows a message and stops, and the target is not
        /// written.
        /// </summary>
        private void btnMergeDB_Click(object sender, EventArgs e)
        {
            // A relative path, so it is resolved against the process's current directory.
            DBUtility.SQLiteMergeHelper.SetDBPath("./DB/psdbase1.db");
            if(DBUtility.SQLiteMergeHelper.OpenDB(GlobalVariables.dbPwd)==null)
            {
                // This message is the only effect when the source cannot be opened; no backup is
                // taken and no table is read.
                MessageBox.Show("请将正确的需要被合并的数据库psdbase1.db放置在数据库目录下。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The backup is made from the target database under the program's start-up folder,
                // before anything is written to it.
                string bakpath = Application.StartupPath + "\\DB\\psdbase.db";
                // The copy's name carries the local time as a 14-digit stamp from year down to
                // second, so each merge normally gets its own backup. Two merges in the same
                // second share one name, and the second copy replaces the first because Copy is
                // called with overwrite set.
                string bakpath2 = Application.StartupPath + "\\DB\\psdbase_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".db";
                // When the target file is not at that path, no backup is taken and the merge still
                // goes ahead.
                if (System.IO.File.Exists(bakpath))
                {
                    System.IO.File.Copy(bakpath, bakpath2, true);
                }
              
                // All three passes sit in this one try. The first exception from a query, an
                // insert, a DataTable filter or a number conversion ends the whole merge in the
                // catch, which skips the later steps, the list reload and the success message.
                try
                {
                    // One command variable is reused for every select and insert that follows, so
                    // each statement overwrites the previous text.
                    string strCmd = "";
                    strCmd = "SELECT * FROM 高低压开关";
                    // Source rows come from the helper bound to psdbase1.db; target rows come from
                    // the regular helper on the working database.
                    DataTable dt1 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                    // The target table is read once, before any insert of this step. The duplicate
                    // test below therefore sees only rows that were there before the step, so two
                    // equal rows inside the source are both copied.
                    DataTable dt2 = DBUtility.SQLiteHelper.ExecuteDataSet(strCmd).Tables[0];
                    foreach (DataRow dr in dt1.Rows)
                    {
                        // A switch counts as present when type, category and ue all match. Single
                        // quotes in the text values are doubled so that the DataTable filter stays
                        // valid; for example, type O'K becomes 'O''K'. ue is written as a bare
                        // number. The empty branch skips matching rows.
                        if(dt2.Select("type='"+dr["type"].ToString().Replace("'", "''") + "' and category='" + dr["category"].ToString().Replace("'", "''") + "' and ue=" + dr["ue"].ToString())
                            .Length>0)
                        {
                        }
                        else
                        {
                            // Literal SQL: type and category are quoted with doubled quotes, and
                            // the nine other columns go through ToStringOrNull and are written
                            // without quotes. The column list is explicit, so the values follow
                            // this list and not the table's own column order.
                            strCmd = "INSERT INTO 高低压开关 (type,category,ue,ie,ied,sed,ilim,ilim2,t,it,state) VALUES ('" + dr["type"].ToString().Replace("'", "''") + "','"
                                         + dr["category"].ToString().Replace("'", "''") + "'," + ToStringOrNull(dr["ue"].ToString()) + "," + ToStringOrNull(dr["ie"].ToString())
                                         + "," + ToStringOrNull(dr["ied"].ToString()) + "," + ToStringOrNull(dr["sed"].ToString()) + "," + ToStringOrNull(dr["ilim"].ToString())
                                         + "," + ToStringOrNull(dr["ilim2"].ToString()) + "," + ToStringOrNull(dr["t"].ToString()) + "," + ToStringOrNull(dr["it"].ToString()) + "," + ToStringOrNull(dr["state"].ToString()) + ")";

                            // The returned scalar is ignored; only the insert matters.
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                    }
                    // Transformer library. A row is new when no target row has its type and
                    // category; voltage is not part of the key, unlike in the switch table.
                    strCmd = "SELECT * FROM 变压器";
                    dt1 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                    dt2 = DBUtility.SQLiteHelper.ExecuteDataSet(strCmd).Tables[0];
                    foreach (DataRow dr in dt1.Rows)
                    {
                        // Same quote doubling as the switch test, but on two key columns only.
                        if(dt2.Select("type='" + dr["type"].ToString().Replace("'", "''") + "' and category='" + dr["category"].ToString().Replace("'", "''") + "'")
                            .Length>0)
                        {
                        }
                        else
                        {
                            // seb is listed before ue here, so the values follow that order. All
                            // seven numeric columns go through ToStringOrNull; only type and
                            // category are quoted.
                            strCmd = "INSERT INTO 变压器 (type,category,seb,ue,u2e,uz,dp,ue2,state) VALUES ('" + dr["type"].ToString().Replace("'", "''") + "','"
                                         + dr["category"].ToString().Replace("'", "''") + "'," + ToStringOrNull(dr["seb"].ToString()) + "," + ToStringOrNull(dr["ue"].ToString())
                                         + "," + ToStringOrNull(dr["u2e"].ToString()) + "," + ToStringOrNull(dr["uz"].ToString()) + "," + ToStringOrNull(dr["dp"].ToString())
                                         + "," + ToStringOrNull(dr["ue2"].ToString()) + "," + ToStringOrNull(dr["state"].ToString()) + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                    }
                    // High-voltage line library, keyed on type alone. A source row whose type is
                    // already present is skipped even when its category or ratings differ.
                    strCmd = "SELECT * FROM 高压线路";
                    dt1 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                    dt2 = DBUtility.SQLiteHelper.ExecuteDataSet(strCmd).Tables[0];
                    foreach (DataRow dr in dt1.Rows)
                    {
                        // Only the type is compared; the category takes no part in the test.
                        if(dt2.Select("type='" + dr["type"].ToString().Replace("'", "''") + "'").Length>0)
                        {
                        }
                        else
                        {
                            // ie and a are numeric. xltype, zktype and state are written as quoted
                            // text, with the first two escaped by doubling quotes.
                            strCmd = "INSERT INTO 高压线路 (type,category,ie,a,xltype,zktype,state) VALUES ('" + dr["type"].ToString().Replace("'", "''") + "','"
                                         + dr["category"].ToString().Replace("'", "''") + "'," + ToStringOrNull(dr["ie"].ToString()) + "," + ToStringOrNull(dr["a"].ToString())
                                         + ",'" + dr["xltype"].ToString().Replace("'", "''") + "'," + "'" + dr["zktype"].ToString().Replace("'", "''") + "','" + dr["state"].ToString() + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                    }
                    // Same key and column layout as the high-voltage block, applied to the
                    // low-voltage line table.
                    strCmd = "SELECT * FROM 低压线路"; 
                    dt1 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                    dt2 = DBUtility.SQLiteHelper.ExecuteDataSet(strCmd).Tables[0];
                    foreach (DataRow dr in dt1.Rows)
                    {
                        if (dt2.Select("type='" + dr["type"].ToString().Replace("'", "''") + "'").Length > 0)
                        {
                        }
                        else
                        {
                            // Seven columns, typed as in the high-voltage insert: two numbers and
                            // five quoted strings.
                            strCmd = "INSERT INTO 低压线路 (type,category,ie,a,xltype,zktype,state) VALUES ('" + dr["type"].ToString().Replace("'", "''") + "','"
                                         + dr["category"].ToString().Replace("'", "''") + "'," + ToStringOrNull(dr["ie"].ToString()) + "," + ToStringOrNull(dr["a"].ToString())
                                         + ",'" + dr["xltype"].ToString().Replace("'", "''") + "'," + "'" + dr["zktype"].ToString().Replace("'", "''") + "','" + dr["state"].ToString() + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                    }
                    // Motor library, keyed on type and category, like the transformer table.
                    strCmd = "SELECT * FROM 电动机";
                    dt1 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                    dt2 = DBUtility.SQLiteHelper.ExecuteDataSet(strCmd).Tables[0];
                    foreach (DataRow dr in dt1.Rows)
                    {
                        if(dt2.Select("type='" + dr["type"].ToString().Replace("'", "''") + "' and category='" + dr["category"].ToString().Replace("'", "''") + "'").Length>0)
                        {
                        }
                        else
                        {
                            // Fourteen columns. The eight ratings from power to cosfq go through
                            // ToStringOrNull; 规格, 参数, state and PYM are written as quoted text.
                            strCmd = "INSERT INTO 电动机 (type,category,power,pe,n,ie,ue,cosfe,y,cosfq,规格,参数,state,PYM) VALUES ('" + dr["type"].ToString().Replace("'", "''") + "','"
                                         + dr["category"].ToString().Replace("'", "''") + "'," + ToStringOrNull(dr["power"].ToString()) + "," + ToStringOrNull(dr["pe"].ToString()) + "," + ToStringOrNull(dr["n"].ToString())
                                         + "," + ToStringOrNull(dr["ie"].ToString()) + "," + ToStringOrNull(dr["ue"].ToString()) + "," + ToStringOrNull(dr["cosfe"].ToString())
                                         + "," + ToStringOrNull(dr["y"].ToString()) + "," + ToStringOrNull(dr["cosfq"].ToString()) + ",'" + dr["规格"].ToString().Replace("'", "''") + "','" + dr["参数"].ToString().Replace("'", "''")
                                         + "','" + dr["state"].ToString() + "','" + dr["PYM"].ToString().Replace("'", "''")
                                         + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                    }
                    // Line impedance table, keyed on type only.
                    strCmd = "SELECT * FROM 线路阻抗表";
                    dt1 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                    dt2 = DBUtility.SQLiteHelper.ExecuteDataSet(strCmd).Tables[0];
                    foreach (DataRow dr in dt1.Rows)
                    {
                        if (dt2.Select("type='" + dr["type"].ToString().Replace("'", "''") + "'").Length > 0)
                        {
                        }
                        else
                        {
                            // Sixteen columns. Apart from type and category, every value goes
                            // through ToStringOrNull, including the kv3 pairs, section, state,
                            // 低压调用 and 排序.
                            strCmd = "INSERT INTO 线路阻抗表 (type,kv3r0in,kv3x0in,kv3r0,kv3x0,kv6r0,kv6x0,kv10r0,kv10x0,kv10r0up,kv10x0up,section,category,state,低压调用,排序) VALUES ('" + dr["type"].ToString().Replace("'", "''") + "',"
                                         + ToStringOrNull(dr["kv3r0in"].ToString()) + "," + ToStringOrNull(dr["kv3x0in"].ToString()) + "," + ToStringOrNull(dr["kv3r0"].ToString())
                                         + "," + ToStringOrNull(dr["kv3x0"].ToString()) + "," + ToStringOrNull(dr["kv6r0"].ToString()) + "," + ToStringOrNull(dr["kv6x0"].ToString()) + "," + ToStringOrNull(dr["kv10r0"].ToString())
                                         + "," + ToStringOrNull(dr["kv10x0"].ToString()) + "," + ToStringOrNull(dr["kv10r0up"].ToString()) + "," + ToStringOrNull(dr["kv10x0up"].ToString())
                                         + "," + ToStringOrNull(dr["section"].ToString()) + ",'" + dr["category"].ToString().Replace("'", "''") + "'," + ToStringOrNull(dr["state"].ToString())
                                         + "," + ToStringOrNull(dr["低压调用"].ToString()) + "," + ToStringOrNull(dr["排序"].ToString()) + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                    }
                    // Protector library, keyed on type.
                    strCmd = "SELECT * FROM 综保";
                    dt1 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                    dt2 = DBUtility.SQLiteHelper.ExecuteDataSet(strCmd).Tables[0];
                    foreach (DataRow dr in dt1.Rows)
                    {
                        if (dt2.Select("type='" + dr["type"].ToString().Replace("'", "''") + "'").Length > 0)
                        {
                        }
                        else
                        {
                            // ue and se are numeric; typename is escaped and quoted, and state is
                            // quoted.
                            strCmd = "INSERT INTO 综保 (type,category,ue,se,typename,state) VALUES ('" + dr["type"].ToString().Replace("'", "''") + "','"
                                         + dr["category"].ToString().Replace("'", "''") + "'," + ToStringOrNull(dr["ue"].ToString()) + "," + ToStringOrNull(dr["se"].ToString())
                                         + ",'" + dr["typename"].ToString().Replace("'", "''") + "'," + "'" + dr["state"].ToString() + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                    }
                    // Fuse library, keyed on type.
                    strCmd = "SELECT * FROM 熔体";
                    dt1 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                    dt2 = DBUtility.SQLiteHelper.ExecuteDataSet(strCmd).Tables[0];
                    foreach (DataRow dr in dt1.Rows)
                    {
                        if (dt2.Select("type='" + dr["type"].ToString().Replace("'", "''") + "'").Length > 0)
                        {
                        }
                        else
                        {
                            // ue, ie and if are numeric; state is written as quoted text.
                            strCmd = "INSERT INTO 熔体 (type,category,ue,ie,if,state) VALUES ('" + dr["type"].ToString().Replace("'", "''") + "','"
                                         + dr["category"].ToString().Replace("'", "''") + "'," + ToStringOrNull(dr["ue"].ToString()) + "," + ToStringOrNull(dr["ie"].ToString())
                                         + "," + ToStringOrNull(dr["if"].ToString()) + ",'" + dr["state"].ToString() + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                    }
                    // Capacitance current table, keyed on 线路类型 instead of a type column.
                    strCmd = "SELECT * FROM 电容电流";
                    dt1 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                    dt2 = DBUtility.SQLiteHelper.ExecuteDataSet(strCmd).Tables[0];
                    foreach (DataRow dr in dt1.Rows)
                    {
                        if (dt2.Select("线路类型='" + dr["线路类型"].ToString().Replace("'", "''") + "'").Length > 0)
                        {
                        }
                        else
                        {
                            // The three per-voltage values, 截面 and state go through
                            // ToStringOrNull; 线路类型 and 线路类别 are escaped and quoted.
                            strCmd = "INSERT INTO 电容电流 (线路类型,kv6ic0,kv10ic0,kv35ic0,线路类别,截面,state) VALUES ('" + dr["线路类型"].ToString().Replace("'", "''") + "',"
                                         + ToStringOrNull(dr["kv6ic0"].ToString()) + "," + ToStringOrNull(dr["kv10ic0"].ToString()) + "," + ToStringOrNull(dr["kv35ic0"].ToString())
                                         + ",'" + dr["线路类别"].ToString().Replace("'", "''") + "'," + ToStringOrNull(dr["截面"].ToString()) + "," + ToStringOrNull(dr["state"].ToString()) + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                    }
                    //工作区
                    long intCnt=0;
                    // Both lists are sorted by id descending. Row 0 of the target list holds its
                    // largest id, and source workspaces are processed from the highest source id
                    // down.
                    strCmd = "select * from 工作区 order by id desc";
                    dt1 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                    dt2 = DBUtility.SQLiteHelper.ExecuteDataSet(strCmd).Tables[0];

                    // The first new id is one past the target's largest id, or 1 when the target
                    // has no workspace. Example: target ids 1 to 7 give 8, and source workspaces 5
                    // and 3 are then stored as 8 and 9.
                    intCnt = dt2.Rows.Count == 0 ? 1 : Convert.ToInt32(dt2.Rows[0]["id"].ToString()) + 1;

                    // Second pass. Each source workspace gets one 工作区 row, and then every
                    // per-workspace table is copied. Child rows are looked up by the old id in the
                    // source and written with the new id, so rows from different workspaces never
                    // mix in the target.
                    foreach (DataRow dr in dt1.Rows)
                    {

                        // The source id is used only to select child rows; nothing is written with
                        // it.
                        int DataID = Convert.ToInt32(dr["id"].ToString());

                        // The name is kept in a local variable so that a clash can rename it
                        // without touching the source row.
                        string DataID_Name = dr["工作区名"].ToString();
                        // The clash test runs against the target names read before this loop;
                        // names added by earlier iterations of the loop are not in that snapshot.
                        if(dt2.Select("工作区名='" + DataID_Name.Replace("'", "''") + "'").Length>0)
                        {


                            // A clashing name gets _新合并 plus the current Unix time in seconds, so
                            // the imported workspace is kept under a distinct name instead of
                            // being skipped.
                            DataID_Name = DataID_Name + string.Format("_新合并{0}", DateTimeOffset.UtcNow.ToUnixTimeSeconds());
                        }

                        //工作区数据：
                        strCmd = string.Format("insert into 工作区 values ({0},'{1}','{2}','{3}',{4},{5},datetime('{6}'))", intCnt,
                            DataID_Name.Replace("'", "''"), dr["Department"].ToString().Replace("'", "''"), dr["CreateUser"].ToString().Replace("'", "''"),
                            dr["IsShowUser"].ToString(), dr["IsShowGuest"].ToString(), dr["CreateTime"].ToString());


                        // The insert above has no column list, so its values must follow the
                        // table's column order: new id, name, Department, CreateUser, the two show
                        // flags as bare values, and CreateTime passed through SQLite's datetime().
                        // The workspace row is written before any of its child rows.
                        DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);

                        // The query text is built from the integer source id, so no escaping is
                        // needed.
                        strCmd = string.Format("select * from ParamData where 工作区id={0}", DataID);
                        DataTable dt_ParamData = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_ParamData.Rows)
                        {
                            // All eighteen parameter values go through ToStringOrNull and are
                            // written as bare values after the new workspace id. The explicit
                            // column list keeps the value order independent of the table layout.
                            strCmd = "insert into ParamData ([工作区id],[Sj],[Ue],[Uj],[Ij],[Xtset],[BXxmax],[BXxmin],[Xxmax]"
                            + ",[Xxmin],[Sxmax],[Sxmin],[dlrlset],[sd],[sdmax],[reactor],[Xr],[Ier],[IsHaveReactor]"
                            + ") values (" + string.Format("{0},", intCnt) 
                            + ToStringOrNull(dr2["Sj"].ToString()) + "," + ToStringOrNull(dr2["Ue"].ToString()) + "," + ToStringOrNull(dr2["Uj"].ToString()) + "," + ToStringOrNull(dr2["Ij"].ToString()) + "," + ToStringOrNull(dr2["Xtset"].ToString()) + "," + ToStringOrNull(dr2["BXxmax"].ToString()) + "," + ToStringOrNull(dr2["BXxmin"].ToString())
                            + "," + ToStringOrNull(dr2["Xxmax"].ToString()) + "," + ToStringOrNull(dr2["Xxmin"].ToString()) + "," + ToStringOrNull(dr2["Sxmax"].ToString()) + "," + ToStringOrNull(dr2["Sxmin"].ToString()) + "," + ToStringOrNull(dr2["dlrlset"].ToString()) + "," + ToStringOrNull(dr2["sd"].ToString())
                            + "," + ToStringOrNull(dr2["sdmax"].ToString()) + "," + ToStringOrNull(dr2["reactor"].ToString()) + "," + ToStringOrNull(dr2["Xr"].ToString()) + "," + ToStringOrNull(dr2["Ier"].ToString()) + "," + ToStringOrNull(dr2["IsHaveReactor"].ToString())
                            + ")";
                            // Runs once per parameter row. A workspace with no ParamData row gets
                            // none in the target, because the loop body never runs.
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Line entries of the basic parameters for this workspace.
                        strCmd = string.Format("select * from ParamData_线路 where 工作区id={0}", DataID);
                        DataTable dt_ParamData_线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_ParamData_线路.Rows)
                        {
                            // 类型, 线路长度 and 线路是否并联 are numeric, and 线路类型 is quoted text; this table
                            // has no 编号 column.
                            strCmd = "insert into ParamData_线路 (工作区id,类型,线路类型,线路长度,线路是否并联"
                            + ") values (" + string.Format("{0},", intCnt) + ToStringOrNull(dr2["类型"].ToString()) + ",'" + dr2["线路类型"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString()) + "," + ToStringOrNull(dr2["线路是否并联"].ToString()) + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Intermediate values stored alongside the basic parameters for this
                        // workspace.
                        strCmd = string.Format("select * from ParamData_其他 where 工作区id={0}", DataID);
                        DataTable dt_ParamData_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_ParamData_其他.Rows)
                        {
                            // Every value here, the workspace id included, is written as quoted
                            // text inside the explicit column list.
                            strCmd = "insert into ParamData_其他 (工作区id,电抗器存在,电抗器标幺值,架空线存在,架空线计算过程,Xk,架空线标幺值,电缆存在"
                            + ",电缆电抗计算过程,Xl,电缆电抗标幺值,最小电抗计算过程,Xmin,最大电抗计算过程,Xmax"
                            + ",Imax,Imin,Sdmax1,Sdmin,电阻计算过程,R,电阻标幺值,RXmin,RXmax,工程计算"
                            + ") values (" + string.Format("'{0}',", intCnt) + "'" + dr2["电抗器存在"].ToString() + "','" + dr2["电抗器标幺值"].ToString()
                            + "','" + dr2["架空线存在"].ToString() + "','" + dr2["架空线计算过程"].ToString() + "','" + dr2["Xk"].ToString() + "','"
                            + dr2["架空线标幺值"].ToString() + "','" + dr2["电缆存在"].ToString() + "','" + dr2["电缆电抗计算过程"].ToString() + "','"
                            + dr2["Xl"].ToString() + "','" + dr2["电缆电抗标幺值"].ToString() + "','" + dr2["最小电抗计算过程"].ToString() + "','"
                            + dr2["Xmin"].ToString() + " ','" + dr2["最大电抗计算过程"].ToString() + " ','" + dr2["Xmax"].ToString() + " ','"
                            + dr2["Imax"].ToString() + "','" + dr2["Imin"].ToString() + "','" + dr2["Sdmax1"].ToString() + "','"
                            + dr2["Sdmin"].ToString() + "','" + dr2["电阻计算过程"].ToString() + "','" + dr2["R"].ToString() + "','"
                            + dr2["电阻标幺值"].ToString() + "','" + dr2["RXmin"].ToString() + "','" + dr2["RXmax"].ToString() + "','"
                            + dr2["工程计算"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Location, use and unit choices kept per workspace.
                        strCmd = string.Format("select * from 位置用途单位表 where 工作区id={0}", DataID);
                        DataTable dt_位置用途单位表 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_位置用途单位表.Rows)
                        {
                            // A positional insert of three values: the quoted workspace id, 类型 as
                            // a bare value, and 内容 as quoted text. It relies on the target table
                            // having exactly these three columns in this order.
                            strCmd = string.Format("insert into 位置用途单位表 values ('{0}',{1},'{2}')", intCnt, dr2["类型"].ToString(), dr2["内容"].ToString());
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Free-text design sections kept per workspace.
                        strCmd = string.Format("select * from 其他资料 where 工作区id={0}", DataID);
                        DataTable dt_其他资料 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_其他资料.Rows)
                        {
                            // A positional insert of the seven text sections with the new
                            // workspace id as the last value, so the target table must list them
                            // in this same order.
                            strCmd = "insert into 其他资料 values ('" + dr2["基本资料"].ToString() + "','" + dr2["变电所位置的确定"].ToString() + "','"
                                              + dr2["供电系统的拟定"].ToString() + "','" + dr2["保护接地系统"].ToString() + "','" + dr2["变电所硐室设备布置"].ToString() + "','"
                                              + dr2["照明设计"].ToString() + "','" + dr2["变电所经济概算"].ToString() + "'," + String.Format("{0})", intCnt);
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Load statistics rows for this workspace.
                        strCmd = string.Format("select * from 负荷统计 where 工作区id={0}", DataID);
                        DataTable dt_负荷统计 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_负荷统计.Rows)
                        {
                            // Every column is bracketed, which matters for Order because ORDER is
                            // a SQL keyword, and for names that contain a slash. Order is numeric;
                            // the other values are quoted text, with the workspace id last and
                            // quoted.
                            strCmd = "insert into 负荷统计 ([Order],[所属变压器],[设备名称],[电机型号],[额定容量/kW],[布置图中的编号],[安装台数],[工作台数],[额定电压/kV],[功率因数]"
                            + ",[额定电流/A],[启动电流/A],[技术参数],[备注],[工作区id]) values (" + ToStringOrNull(dr2["Order"].ToString()) + ",'"
                            + dr2["所属变压器"].ToString() + "','" + dr2["设备名称"].ToString() + "','" + dr2["电机型号"].ToString() + "','"
                            + dr2["额定容量/kW"].ToString() + "','" + dr2["布置图中的编号"].ToString() + "','" + dr2["安装台数"].ToString() + "','"
                            + dr2["工作台数"].ToString() + "','" + dr2["额定电压/kV"].ToString() + "','" + dr2["功率因数"].ToString() + "','"
                            + dr2["额定电流/A"].ToString() + "','" + dr2["启动电流/A"].ToString() + "','" + dr2["技术参数"].ToString() + " ','" + dr2["备注"].ToString()
                            + " '," + string.Format("'{0}')", intCnt);
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // From here on, each check comes as a main table, an _其他 table and, for
                        // most checks, a _线路 table; all three are selected by the same source id.
                        strCmd = string.Format("select * from 校验_低压回路电压损失 where 工作区id={0}", DataID);
                        DataTable dt_校验_低压回路电压损失 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_低压回路电压损失.Rows)
                        {
                            // 编号 leads as text and the new workspace id follows unquoted. 编号 is
                            // copied unchanged, so numbering inside the new workspace stays as in
                            // the source. 线路类型, 电动机启动时电压损失校验, 启动时功率因数 and 校验标准 are numeric; the
                            // rest is quoted.
                            strCmd = "insert into 校验_低压回路电压损失 ([编号],[工作区id],[线路类型],[低压线路编号],[总电压损失],[总电压损失占比],[电动机启动时电压损失校验],[系列],[型号],[启动时功率因数],[校验标准],[校验结果],[dUb]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt)
                            + ToStringOrNull(dr2["线路类型"].ToString()) + ",'" + dr2["低压线路编号"].ToString() + "','" + dr2["总电压损失"].ToString() + "','" + dr2["总电压损失占比"].ToString() + "'," + ToStringOrNull(dr2["电动机启动时电压损失校验"].ToString()) + ",'" + dr2["系列"].ToString()
                            + "','" + dr2["型号"].ToString() + "'," + ToStringOrNull(dr2["启动时功率因数"].ToString()) + "," + ToStringOrNull(dr2["校验标准"].ToString()) + ",'"
                            + dr2["校验结果"].ToString() + "','" + dr2["dUb"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the low-voltage loop voltage-loss check.
                        strCmd = string.Format("select * from 校验_低压回路电压损失_其他 where 工作区id={0}", DataID);
                        DataTable dt_校验_低压回路电压损失_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_低压回路电压损失_其他.Rows)
                        {
                            // Every listed value, the workspace id included, is written as quoted
                            // text, so this table takes whatever text form the source row held.
                            strCmd = "insert into 校验_低压回路电压损失_其他 ([编号],[工作区id],[允许损失],[符号],[变压器编号],[dP],[Seb],[Ur],[Uz],[Ux]"
                            + ",[Ic],[I2e],[U2e],[Ue2],[Ub],[加权平均功率因数],[加权平均功率因数正弦值],[以上相加],[工作电压],[电压损失集合],[Ue],[Ieq],[Zq]"
                            + ",[cosfq],[sinfq],[Rq],[Xq],[Rb],[Xb],[电阻计算过程],[电抗计算过程],[R2],[X2],[R],[X],[Isq],[Uq],[电压占比],[电机符号]"
                            + ",[电机校验结果],[校验类型]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("'{0}',", intCnt) + "'" + dr2["允许损失"].ToString() + "','" + dr2["符号"].ToString() + "','"
                            + dr2["变压器编号"].ToString() + "','" + dr2["dP"].ToString() + "','" + dr2["Seb"].ToString() + "','" + dr2["Ur"].ToString() + "','" + dr2["Uz"].ToString() + "','"
                            + dr2["Ux"].ToString() + "','" + dr2["Ic"].ToString() + "','" + dr2["I2e"].ToString() + "','" + dr2["U2e"].ToString() + "','" + dr2["Ue2"].ToString() + "','" + dr2["Ub"].ToString() + "','" + dr2["加权平均功率因数"].ToString() + "','"
                            + dr2["加权平均功率因数正弦值"].ToString() + "','" + dr2["以上相加"].ToString() + "','" + dr2["工作电压"].ToString() + "','" + dr2["电压损失集合"].ToString() + "','" + dr2["Ue"].ToString() + "','"
                            + dr2["Ieq"].ToString() + "','" + dr2["Zq"].ToString() + "','" + dr2["cosfq"].ToString() + "','" + dr2["sinfq"].ToString() + "','" + dr2["Rq"].ToString() + "','" + dr2["Xq"].ToString()
                            + "','" + dr2["Rb"].ToString() + "','" + dr2["Xb"].ToString() + "','" + dr2["电阻计算过程"].ToString() + "','" + dr2["电抗计算过程"].ToString() + "','" + dr2["R2"].ToString() + "','" + dr2["X2"].ToString() + "','"
                            + dr2["R"].ToString() + "','" + dr2["X"].ToString() + "','" + dr2["Isq"].ToString() + "','" + dr2["Uq"].ToString() + "','" + dr2["电压占比"].ToString() + "','" + dr2["电机符号"].ToString()
                            + "','" + dr2["电机校验结果"].ToString() + "','" + dr2["校验类型"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Low-voltage switch checks of this workspace.
                        strCmd = string.Format("select * from 校验_低压开关 where 工作区id={0}", DataID);
                        DataTable dt_校验_低压开关 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_低压开关.Rows)
                        {
                            // 编号, 已校验编号, the series and model fields and the location fields are
                            // quoted text. 添加校验 and most ratings, coefficients and settings are
                            // numeric. 需用系数 and 时限特性值 are quoted, while their companions 需用系数值 and
                            // 时限特性 are numeric.
                            strCmd = "insert into 校验_低压开关 ([编号],[工作区id],[添加校验],[已校验编号],[变压器系列],[变压器型号],[高低压开关系列],[高低压开关型号],[开关电压]"
                            + ",[位置],[用途],[单位],[负荷总功率],[最大负荷功率],[加权平均功率因数],[最大负荷功率因数],[需用系数],[需用系数值]"
                            + ",[最大启动电流倍数],[过载可靠系数],[过载整定值],[时限特性],[时限特性值],[短路保护整定值],[默认为过载的倍数],[倍数],[灵敏度校验基准],[保护范围末端最小两相短路电流]"
                            + ",[限流电抗器],[额定电流],[工作电流],[整定结论]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + ToStringOrNull(dr2["添加校验"].ToString()) + ",'" + dr2["已校验编号"].ToString() + "','"
                            + dr2["变压器系列"].ToString() + "','" + dr2["变压器型号"].ToString() + "','" + dr2["高低压开关系列"].ToString() + "','" + dr2["高低压开关型号"].ToString() + "','" + dr2["开关电压"].ToString() + "','"
                            + dr2["位置"].ToString() + "','" + dr2["用途"].ToString() + "','" + dr2["单位"].ToString() + "'," + ToStringOrNull(dr2["负荷总功率"].ToString()) + "," + ToStringOrNull(dr2["最大负荷功率"].ToString()) + "," + ToStringOrNull(dr2["加权平均功率因数"].ToString()) + ","
                            + ToStringOrNull(dr2["最大负荷功率因数"].ToString()) + ",'" + dr2["需用系数"].ToString() + "'," + ToStringOrNull(dr2["需用系数值"].ToString()) + "," + ToStringOrNull(dr2["最大启动电流倍数"].ToString()) + "," + ToStringOrNull(dr2["过载可靠系数"].ToString()) + ","
                            + ToStringOrNull(dr2["过载整定值"].ToString()) + "," + ToStringOrNull(dr2["时限特性"].ToString()) + ",'" + dr2["时限特性值"].ToString() + "'," + ToStringOrNull(dr2["短路保护整定值"].ToString()) + "," + ToStringOrNull(dr2["默认为过载的倍数"].ToString()) + ","
                            + ToStringOrNull(dr2["倍数"].ToString()) + "," + ToStringOrNull(dr2["灵敏度校验基准"].ToString()) + "," + ToStringOrNull(dr2["保护范围末端最小两相短路电流"].ToString()) + "," + ToStringOrNull(dr2["限流电抗器"].ToString()) + ","
                            + ToStringOrNull(dr2["额定电流"].ToString()) + "," + ToStringOrNull(dr2["工作电流"].ToString()) + ",'" + ToStringOrNull(dr2["整定结论"].ToString())
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the low-voltage switch check.
                        strCmd = string.Format("select * from 校验_低压开关_其他 where 工作区id={0}", DataID);
                        DataTable dt_校验_低压开关_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_低压开关_其他.Rows)
                        {
                            // Every value, the workspace id included, is written quoted, from the
                            // working voltage through the resistance, reactance and short-circuit
                            // capacity values.
                            strCmd = "insert into 校验_低压开关_其他 ([编号],[工作区id],[工作电压],[ie],[持续工作电流],[Iz],[Iemax],[Iqmax]"
                            + ",[Iz1],[灵敏度],[灵敏度符号],[校验结果],[xstype],[showtype],[XtSet],[Sd],[U2e],[Ue],[Ue2],[Uz]"
                            + ",[dp],[Seb],[Rb],[Xb],[R1],[X1],[R2],[X2],[R],[X],[XR1],[I2min],[高压电缆存在],[高压电阻计算过程],[高压电抗计算过程]"
                            + ",[低压电缆存在],[低压电阻计算过程],[低压电抗计算过程],[Xx],[Sj],[Ij],[Uj],[Reactor],[Xr],[Ier]"
                            + ",[BXxmax],[BXxmin],[Sxmax],[Sxmin],[负荷比较],[短路容量设定]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("'{0}',", intCnt) + "'" + dr2["工作电压"].ToString() + "','" + dr2["ie"].ToString() + "','" + dr2["持续工作电流"].ToString() + "','"
                            + dr2["Iz"].ToString() + "','" + dr2["Iemax"].ToString() + "','" + dr2["Iqmax"].ToString() + "','" + dr2["Iz1"].ToString() + "','" + dr2["灵敏度"].ToString() + "','" + dr2["灵敏度符号"].ToString()
                            + "','" + dr2["校验结果"].ToString() + "','" + dr2["xstype"].ToString() + "','" + dr2["showtype"].ToString() + "','" + dr2["XtSet"].ToString() + "','" + dr2["Sd"].ToString() + "','" + dr2["U2e"].ToString() + "','" + dr2["Ue"].ToString()
                            + "','" + dr2["Ue2"].ToString() + "','" + dr2["Uz"].ToString() + "','" + dr2["dp"].ToString() + "','" + dr2["Seb"].ToString() + "','" + dr2["Rb"].ToString() + "','" + dr2["Xb"].ToString() + "','" + dr2["R1"].ToString() + "','" + dr2["X1"].ToString()
                            + "','" + dr2["R2"].ToString() + "','" + dr2["X2"].ToString() + "','" + dr2["R"].ToString() + "','" + dr2["X"].ToString() + "','" + dr2["XR1"].ToString() + "','" + dr2["I2min"].ToString() + "','" + dr2["高压电缆存在"].ToString()
                            + "','" + dr2["高压电阻计算过程"].ToString() + "','" + dr2["高压电抗计算过程"].ToString() + "','" + dr2["低压电缆存在"].ToString() + "','" + dr2["低压电阻计算过程"].ToString() + "','" + dr2["低压电抗计算过程"].ToString() + "','" + dr2["Xx"].ToString()
                            + "','" + dr2["Sj"].ToString() + "','" + dr2["Ij"].ToString() + "','" + dr2["Uj"].ToString() + "','" + dr2["Reactor"].ToString() + "','" + dr2["Xr"].ToString() + "','" + dr2["Ier"].ToString() + "','" + dr2["BXxmax"].ToString() + "','" + dr2["BXxmin"].ToString()
                            + "','" + dr2["Sxmax"].ToString() + "','" + dr2["Sxmin"].ToString() + "','" + dr2["负荷比较"].ToString() + "','" + dr2["短路容量设定"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Line segments attached to low-voltage switch checks.
                        strCmd = string.Format("select * from 校验_低压开关_线路 where 工作区id={0}", DataID);
                        DataTable dt_校验_低压开关_线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_低压开关_线路.Rows)
                        {
                            // Each segment keeps its 编号; 类型, 线路长度 and 线路是否并联 are numeric, and 线路类型
                            // is quoted.
                            strCmd = "insert into 校验_低压开关_线路 ([编号],[工作区id],[类型],[线路类型],[线路长度],[线路是否并联]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + ToStringOrNull(dr2["类型"].ToString()) + ",'" + dr2["线路类型"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString())
                            + "," + ToStringOrNull(dr2["线路是否并联"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Low-voltage switch short-circuit checks.
                        strCmd = string.Format("select * from 校验_低压开关短路校验 where 工作区id={0}", DataID);
                        DataTable dt_校验_低压开关短路校验 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_低压开关短路校验.Rows)
                        {
                            // The 按… flags and 校验热稳定 are numeric switches, as are 添加校验, 系统短路容量比较
                            // and 限流电抗器. The rated values, the values at the installation point,
                            // the times and 校验结果1 to 5 are written as quoted text.
                            strCmd = "insert into 校验_低压开关短路校验 ([编号],[工作区id],[添加校验],[已校验编号],[变压器系列],[变压器型号],[开关系列]"
                            + ",[开关型号],[开关电压],[按断流容量],[额定断流容量],[安装处短路容量],[系统短路容量比较],[高压系统短路容量],[校验结果1]"
                            + ",[按分断电流],[额定分断电流],[安装处短路电流],[校验结果2],[按极限通过电流峰值],[极限通过电流峰值],[安装处短路冲击电流],[校验结果3],[按有效值]"
                            + ",[有效值],[安装处短路冲击有效值],[校验结果4],[校验热稳定],[继电保护动作时间],[断路器断路时间],[短路电流实际作用时间]"
                            + ",[短路电流假想作用时间],[额定热稳定允许时间],[按假想作用时间计算],[额定热稳定电流],[校验结果5],[限流电抗器]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + String.Format("{0},", intCnt) + ToStringOrNull(dr2["添加校验"].ToString()) + ",'" + dr2["已校验编号"].ToString() + "','" + dr2["变压器系列"].ToString() + "','" + dr2["变压器型号"].ToString()
                            + "','" + dr2["开关系列"].ToString() + "','" + dr2["开关型号"].ToString() + "','" + dr2["开关电压"].ToString() + "'," + ToStringOrNull(dr2["按断流容量"].ToString()) + ",'" + dr2["额定断流容量"].ToString() + "','" + dr2["安装处短路容量"].ToString()
                            + "'," + ToStringOrNull(dr2["系统短路容量比较"].ToString()) + ",'" + dr2["高压系统短路容量"].ToString() + "','" + dr2["校验结果1"].ToString() + "'," + ToStringOrNull(dr2["按分断电流"].ToString()) + ",'" + dr2["额定分断电流"].ToString() + "','" + dr2["安装处短路电流"].ToString()
                            + "','" + dr2["校验结果2"].ToString() + "'," + ToStringOrNull(dr2["按极限通过电流峰值"].ToString()) + ",'" + dr2["极限通过电流峰值"].ToString() + "','" + dr2["安装处短路冲击电流"].ToString() + "','" + dr2["校验结果3"].ToString() + "'," + ToStringOrNull(dr2["按有效值"].ToString())
                            + ",'" + dr2["有效值"].ToString() + "','" + dr2["安装处短路冲击有效值"].ToString() + "','" + dr2["校验结果4"].ToString() + "'," + ToStringOrNull(dr2["校验热稳定"].ToString()) + ",'" + dr2["继电保护动作时间"].ToString() + "','" + dr2["断路器断路时间"].ToString()
                            + "','" + dr2["短路电流实际作用时间"].ToString() + "','" + dr2["短路电流假想作用时间"].ToString() + "','" + dr2["额定热稳定允许时间"].ToString() + "','" + dr2["按假想作用时间计算"].ToString() + "','" + dr2["额定热稳定电流"].ToString()
                            + "','" + dr2["校验结果5"].ToString() + "'," + ToStringOrNull(dr2["限流电抗器"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the low-voltage short-circuit check.
                        strCmd = string.Format("select * from 校验_低压开关短路校验_其他 where 工作区id={0}", DataID);
                        DataTable dt_校验_低压开关短路校验_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_低压开关短路校验_其他.Rows)
                        {
                            // All values are quoted, including the five 符号 columns and the
                            // resistance and reactance calculation texts.
                            strCmd = "insert into 校验_低压开关短路校验_其他 ([编号],[工作区id],[工作电压],[ie],[It],[t],[符号1]"
                            + ",[符号2],[符号3],[符号4],[符号5],[实际作用时间],[Sdmax],[Sd],[Xr],[Ier],[Xxmin],[U2e],[Ue],[Uz],[dp],[Seb]"
                            + ",[Rb],[Xb],[R1],[X1],[R2],[X2],[R],[X],[XR1],[I3max],[高压电缆存在],[高压电阻计算过程],[高压电抗计算过程],[低压电缆存在]"
                            + ",[低压电阻计算过程],[低压电抗计算过程],[Xx],[短路电流],[总电阻计算过程],[总电抗计算过程]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("'{0}',", intCnt) + "'" + dr2["工作电压"].ToString() + "','" + dr2["ie"].ToString() + "','" + dr2["It"].ToString() + "','" + dr2["t"].ToString() + "','"
                            + dr2["符号1"].ToString() + "','" + dr2["符号2"].ToString() + "','" + dr2["符号3"].ToString() + "','" + dr2["符号4"].ToString() + "','" + dr2["符号5"].ToString() + "','"
                            + dr2["实际作用时间"].ToString() + "','" + dr2["Sdmax"].ToString() + "','" + dr2["Sd"].ToString() + "','" + dr2["Xr"].ToString() + "','" + dr2["Ier"].ToString() + "','"
                            + dr2["Xxmin"].ToString() + "','" + dr2["U2e"].ToString() + "','" + dr2["Ue"].ToString() + "','" + dr2["Uz"].ToString() + "','" + dr2["dp"].ToString() + "','"
                            + dr2["Seb"].ToString() + "','" + dr2["Rb"].ToString() + "','" + dr2["Xb"].ToString() + "','" + dr2["R1"].ToString() + "','" + dr2["X1"].ToString()
                            + "','" + dr2["R2"].ToString() + "','" + dr2["X2"].ToString() + "','" + dr2["R"].ToString() + "','" + dr2["X"].ToString() + "','" + dr2["XR1"].ToString() + "','" + dr2["I3max"].ToString()
                            + "','" + dr2["高压电缆存在"].ToString() + "','" + dr2["高压电阻计算过程"].ToString() + "','" + dr2["高压电抗计算过程"].ToString() + "','" + dr2["低压电缆存在"].ToString()
                            + "','" + dr2["低压电阻计算过程"].ToString() + "','" + dr2["低压电抗计算过程"].ToString() + "','" + dr2["Xx"].ToString() + "','" + dr2["短路电流"].ToString() + "','" + dr2["总电阻计算过程"].ToString() + "','" + dr2["总电抗计算过程"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Line segments of the low-voltage short-circuit check.
                        strCmd = string.Format("select * from 校验_低压开关短路校验_线路 where 工作区id={0}", DataID);
                        DataTable dt_校验_低压开关短路校验_线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_低压开关短路校验_线路.Rows)
                        {
                            // Same segment layout as the other _线路 tables: two text values, then
                            // 类型, 线路长度 and 线路是否并联 as numbers.
                            strCmd = "insert into 校验_低压开关短路校验_线路 ([编号],[工作区id],[类型],[线路类型],[线路长度],[线路是否并联]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + String.Format("{0},", intCnt) + ToStringOrNull(dr2["类型"].ToString()) + ",'" + dr2["线路类型"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString())
                            + "," + ToStringOrNull(dr2["线路是否并联"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Low-voltage line checks.
                        strCmd = string.Format("select * from 校验_低压线路 where 工作区id={0}", DataID);
                        DataTable dt_校验_低压线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_低压线路.Rows)
                        {
                            // 系列, 型号, the location fields and 工作电压 are quoted text, while 线路长度 and
                            // the load figures are numeric. 需用系数 is quoted and 需用系数值 is numeric.
                            // The three result columns, 校验结果, 校验结果2 and 总校验结果, are text.
                            strCmd = "insert into 校验_低压线路 ([编号],[工作区id],[系列],[型号],[位置],[用途],[单位]"
                            + ",[线路长度],[工作电压],[负荷总功率],[最大负荷功率],[加权平均功率因数],[最大负荷功率因数],[最大启动电流倍数]"
                            + ",[需用系数],[需用系数值],[忽略温度校正],[并联],[环境温度],[工作电流],[额定电流],[校验结果],[热稳定性校验],[短路假想时间],[首端最大三相短路电流]"
                            + ",[热稳定系数],[所需截面],[校验结果2],[添加校验],[已校验编号],[变压器系列],[变压器型号],[限流电抗器],[总校验结果]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + "'" + dr2["系列"].ToString() + "','" + dr2["型号"].ToString() + "','" + dr2["位置"].ToString() + "','" + dr2["用途"].ToString()
                            + "','" + dr2["单位"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString()) + ",'" + dr2["工作电压"].ToString() + "'," + ToStringOrNull(dr2["负荷总功率"].ToString()) + "," + ToStringOrNull(dr2["最大负荷功率"].ToString())
                            + "," + ToStringOrNull(dr2["加权平均功率因数"].ToString()) + "," + ToStringOrNull(dr2["最大负荷功率因数"].ToString()) + "," + ToStringOrNull(dr2["最大启动电流倍数"].ToString()) + ",'" + dr2["需用系数"].ToString() + "'," + ToStringOrNull(dr2["需用系数值"].ToString())
                            + "," + ToStringOrNull(dr2["忽略温度校正"].ToString()) + "," + ToStringOrNull(dr2["并联"].ToString()) + "," + ToStringOrNull(dr2["环境温度"].ToString()) + "," + ToStringOrNull(dr2["工作电流"].ToString()) + "," + ToStringOrNull(dr2["额定电流"].ToString())
                            + ",'" + dr2["校验结果"].ToString() + "'," + ToStringOrNull(dr2["热稳定性校验"].ToString()) + "," + ToStringOrNull(dr2["短路假想时间"].ToString()) + "," + ToStringOrNull(dr2["首端最大三相短路电流"].ToString())
                            + "," + ToStringOrNull(dr2["热稳定系数"].ToString()) + "," + ToStringOrNull(dr2["所需截面"].ToString()) + ",'" + dr2["校验结果2"].ToString() + "'," + ToStringOrNull(dr2["添加校验"].ToString()) + ",'" + dr2["已校验编号"].ToString()
                            + "','" + dr2["变压器系列"].ToString() + "','" + dr2["变压器型号"].ToString() + "'," + ToStringOrNull(dr2["限流电抗器"].ToString()) + ",'" + dr2["总校验结果"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the low-voltage line check.
                        strCmd = string.Format("select * from 校验_低压线路_其他 where 工作区id={0}", DataID);
                        DataTable dt_校验_低压线路_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_低压线路_其他.Rows)
                        {
                            // Every value is quoted; this insert has no space between the table
                            // name and its column list, which SQL accepts.
                            strCmd = "insert into 校验_低压线路_其他([编号],[工作区id],[ie],[xltype],[温度校正后允许载流量],[温度校正系数],[持续工作电流],[最高允许温度]"
                            + ",[xstype],[bltype],[wdtype],[符号],[showtype],[标准截面],[热稳定校验符号],[Sdmax],[Sd],[Xr],[Ier],[Xxmin],[U2e],[Ue],[Uz],[dp],[Seb],[Rb],[Xb],[R1],[X1],[R2],[X2],[R],[X],[XR1],[I3max],[高压电缆存在],[高压电阻计算过程],[高压电抗计算过程],[低压电缆存在],[低压电阻计算过程],[低压电抗计算过程],[Xx],[总电阻计算过程],[总电抗计算过程]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + String.Format("'{0}',", intCnt) + "'" + dr2["ie"].ToString() + "','" + dr2["xltype"].ToString() + "','" + dr2["温度校正后允许载流量"].ToString()
                            + "','" + dr2["温度校正系数"].ToString() + "','" + dr2["持续工作电流"].ToString() + "','" + dr2["最高允许温度"].ToString() + "','" + dr2["xstype"].ToString() + "','" + dr2["bltype"].ToString() + "','" + dr2["wdtype"].ToString()
                            + "','" + dr2["符号"].ToString() + "','" + dr2["showtype"].ToString() + "','" + dr2["标准截面"].ToString() + "','" + dr2["热稳定校验符号"].ToString() + "','" + dr2["Sdmax"].ToString() + "','" + dr2["Sd"].ToString() + "','" + dr2["Xr"].ToString()
                            + "','" + dr2["Ier"].ToString() + "','" + dr2["Xxmin"].ToString() + "','" + dr2["U2e"].ToString() + "','" + dr2["Ue"].ToString() + "','" + dr2["Uz"].ToString() + "','" + dr2["dp"].ToString() + "','" + dr2["Seb"].ToString() + "','" + dr2["Rb"].ToString()
                            + "','" + dr2["Xb"].ToString() + "','" + dr2["R1"].ToString() + "','" + dr2["X1"].ToString() + "','" + dr2["R2"].ToString() + "','" + dr2["X2"].ToString() + "','" + dr2["R"].ToString() + "','" + dr2["X"].ToString() + "','" + dr2["XR1"].ToString()
                            + "','" + dr2["I3max"].ToString() + "','" + dr2["高压电缆存在"].ToString() + "','" + dr2["高压电阻计算过程"].ToString() + "','" + dr2["高压电抗计算过程"].ToString() + "','" + dr2["低压电缆存在"].ToString()
                            + "','" + dr2["低压电阻计算过程"].ToString() + "','" + dr2["低压电抗计算过程"].ToString() + "','" + dr2["Xx"].ToString() + "','" + dr2["总电阻计算过程"].ToString() + "','" + dr2["总电抗计算过程"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Line segments of the low-voltage line check.
                        strCmd = string.Format("select * from 校验_低压线路_线路 where 工作区id={0}", DataID);
                        DataTable dt_校验_低压线路_线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_低压线路_线路.Rows)
                        {
                            // Segment rows keep their 编号 and get the new workspace id unquoted.
                            strCmd = "insert into 校验_低压线路_线路 ([编号],[工作区id],[类型],[线路类型],[线路长度],[线路是否并联]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + String.Format("{0},", intCnt) + ToStringOrNull(dr2["类型"].ToString()) + ",'" + dr2["线路类型"].ToString()
                            + "'," + ToStringOrNull(dr2["线路长度"].ToString()) + "," + ToStringOrNull(dr2["线路是否并联"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Transformer checks on the low-voltage side.
                        strCmd = string.Format("select * from 校验_变压器 where 工作区id={0}", DataID);
                        DataTable dt_校验_变压器 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_变压器.Rows)
                        {
                            // The flags and coefficients of each stage (过载, 短路, 速断, 零序保护, 低压开关)
                            // and their settings are numeric. 需用系数, 接线系数, both 时限特性值 columns, the
                            // 高压 and 低压 numbering, series and model fields, 校验结果 and both 整定结论
                            // columns are quoted. 变压器YD接线 is numeric here.
                            strCmd = "insert into 校验_变压器 ([编号],[工作区id],[系列],[型号],[位置],[用途],[单位],[负荷总功率]"
                            + ",[最大负荷功率],[加权平均功率因数],[最大负荷功率因数],[最大启动电流倍数],[需用系数],[需用系数值],[整定本台移变高馈低馈],[高压编号],[高压系列],[高压型号],[电流互感器变比],[返回系数],[接线系数],[过载],[过载可靠系数],[过载按变压器额定电流整定],[过载整定值],[过载时限特性],[过载时限特性值]"
                            + ",[短路],[短路可靠系数],[短路按变压器额定电流整定],[短路整定值],[短路灵敏度校验基准],[短路时限],[速断],[速断可靠系数],[躲空载投入时的励磁涌流],[速断整定值],[速断灵敏度校验基准],[速断时限],[零序保护],[零序电流互感器变比],[零序可靠系数],[零序整定值],[零序倍数估算],[零序灵敏度校验基准],[低压开关]"
                            + ",[低压编号],[低压系列],[低压型号],[低压过载可靠系数],[低压过载按变压器额定电流整定],[低压过载整定值],[低压时限特性],[低压时限特性值],[低压短路按变压器额定电流整定],[低压短路整定值],[低压短路可靠系数],[低压短路检验灵敏度基准],[变压器入口最小两相短路电流高压],[变压器出口最小两相短路电流高压],[变压器出口最大三相短路电流高压],[低馈保护范围末端最小两相短路电流]"
                            + ",[限流电抗器],[变压器YD接线],[工作电流],[视在功率],[校验结果]"
                            + ",[低压额定电流],[低压持续电流],[低压整定结论],[低压工作电压],[高压额定电流],[高压持续电流],[高压整定结论],[高压工作电压]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + "'" + dr2["系列"].ToString() + "','" + dr2["型号"].ToString() + "','" + dr2["位置"].ToString() + "','"
                            + dr2["用途"].ToString() + "','" + dr2["单位"].ToString() + "'," + ToStringOrNull(dr2["负荷总功率"].ToString()) + "," + ToStringOrNull(dr2["最大负荷功率"].ToString()) + "," + ToStringOrNull(dr2["加权平均功率因数"].ToString()) + "," + ToStringOrNull(dr2["最大负荷功率因数"].ToString())
                            + "," + ToStringOrNull(dr2["最大启动电流倍数"].ToString()) + ",'" + dr2["需用系数"].ToString() + "'," + ToStringOrNull(dr2["需用系数值"].ToString()) + "," + ToStringOrNull(dr2["整定本台移变高馈低馈"].ToString()) + ",'" + dr2["高压编号"].ToString() + "','" + dr2["高压系列"].ToString()
                            + "','" + dr2["高压型号"].ToString() + "'," + ToStringOrNull(dr2["电流互感器变比"].ToString()) + "," + ToStringOrNull(dr2["返回系数"].ToString()) + ",'" + dr2["接线系数"].ToString() + "'," + ToStringOrNull(dr2["过载"].ToString()) + "," + ToStringOrNull(dr2["过载可靠系数"].ToString())
                            + "," + ToStringOrNull(dr2["过载按变压器额定电流整定"].ToString()) + "," + ToStringOrNull(dr2["过载整定值"].ToString()) + "," + ToStringOrNull(dr2["过载时限特性"].ToString()) + ",'" + dr2["过载时限特性值"].ToString() + "'," + ToStringOrNull(dr2["短路"].ToString()) + "," + ToStringOrNull(dr2["短路可靠系数"].ToString())
                            + "," + ToStringOrNull(dr2["短路按变压器额定电流整定"].ToString()) + "," + ToStringOrNull(dr2["短路整定值"].ToString()) + "," + ToStringOrNull(dr2["短路灵敏度校验基准"].ToString()) + "," + ToStringOrNull(dr2["短路时限"].ToString()) + "," + ToStringOrNull(dr2["速断"].ToString()) + "," + ToStringOrNull(dr2["速断可靠系数"].ToString())
                            + "," + ToStringOrNull(dr2["躲空载投入时的励磁涌流"].ToString()) + "," + ToStringOrNull(dr2["速断整定值"].ToString()) + "," + ToStringOrNull(dr2["速断灵敏度校验基准"].ToString()) + "," + ToStringOrNull(dr2["速断时限"].ToString()) + "," + ToStringOrNull(dr2["零序保护"].ToString()) + "," + ToStringOrNull(dr2["零序电流互感器变比"].ToString())
                            + "," + ToStringOrNull(dr2["零序可靠系数"].ToString()) + "," + ToStringOrNull(dr2["零序整定值"].ToString()) + "," + ToStringOrNull(dr2["零序倍数估算"].ToString()) + "," + ToStringOrNull(dr2["零序灵敏度校验基准"].ToString()) + "," + ToStringOrNull(dr2["低压开关"].ToString()) + ",'" + dr2["低压编号"].ToString()
                            + "','" + dr2["低压系列"].ToString() + "','" + dr2["低压型号"].ToString() + "'," + ToStringOrNull(dr2["低压过载可靠系数"].ToString()) + "," + ToStringOrNull(dr2["低压过载按变压器额定电流整定"].ToString()) + "," + ToStringOrNull(dr2["低压过载整定值"].ToString()) + "," + ToStringOrNull(dr2["低压时限特性"].ToString())
                            + ",'" + dr2["低压时限特性值"].ToString() + "'," + ToStringOrNull(dr2["低压短路按变压器额定电流整定"].ToString()) + "," + ToStringOrNull(dr2["低压短路整定值"].ToString()) + "," + ToStringOrNull(dr2["低压短路可靠系数"].ToString()) + "," + ToStringOrNull(dr2["低压短路检验灵敏度基准"].ToString()) + "," + ToStringOrNull(dr2["变压器入口最小两相短路电流高压"].ToString())
                            + "," + ToStringOrNull(dr2["变压器出口最小两相短路电流高压"].ToString()) + "," + ToStringOrNull(dr2["变压器出口最大三相短路电流高压"].ToString()) + "," + ToStringOrNull(dr2["低馈保护范围末端最小两相短路电流"].ToString()) + "," + ToStringOrNull(dr2["限流电抗器"].ToString()) + "," + ToStringOrNull(dr2["变压器YD接线"].ToString())
                            + "," + ToStringOrNull(dr2["工作电流"].ToString()) + "," + ToStringOrNull(dr2["视在功率"].ToString()) + ",'" + dr2["校验结果"].ToString()
                            + "'," + ToStringOrNull(dr2["低压额定电流"].ToString()) + "," + ToStringOrNull(dr2["低压持续电流"].ToString()) + ",'" + dr2["低压整定结论"].ToString() + "'," + ToStringOrNull(dr2["低压工作电压"].ToString())
                            + "," + ToStringOrNull(dr2["高压额定电流"].ToString()) + "," + ToStringOrNull(dr2["高压持续电流"].ToString()) + ",'" + dr2["高压整定结论"].ToString()
                            + "'," + ToStringOrNull(dr2["高压工作电压"].ToString()) + "" +
                            ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the transformer check.
                        strCmd = string.Format("select * from 校验_变压器_其他 where 工作区id={0}", DataID);
                        DataTable dt_校验_变压器_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_变压器_其他.Rows)
                        {
                            // About ninety values, all quoted, covering the per-stage calculated
                            // values and the system reactance, resistance and short-circuit
                            // intermediates; the workspace id is unquoted here.
                            strCmd = "insert into 校验_变压器_其他 ([编号],[工作区id],[工作电压],[持续工作电流],[xstype]"
                            + ",[seb],[视在功率符号],[视在功率校验结果],[showtype],[Gie],[Ieb],[过载计算值],[过载定值],[负荷比较]"
                            + ",[Yd],[Iemax],[Iqmax],[Iq],[短路计算值],[短路定值],[短路灵敏度],[短路灵敏度符号],[短路灵敏度校验结果],[速断计算值]"
                            + ",[速断定值],[速断灵敏度],[速断灵敏度符号],[速断灵敏度校验结果],[XtSet],[Uz],[dp],[sj],[Ij],[uj]"
                            + ",[Xr],[Ier],[BXxmax],[BXxmin],[Xxmax],[Xxmin],[Sxmax],[Sxmin],[电抗器存在],[电抗器标幺值]"
                            + ",[架空线存在],[架空线计算过程],[架空线],[架空线标幺值],[电缆存在],[电缆计算过程],[电缆],[电缆标幺值],[变压器标幺值],[Xbmin]"
                            + ",[I3bmax],[Xbmax],[I2bmin],[Xamax],[I2amin],[总电阻计算过程],[总电阻],[电阻标幺值],[RXmin],[RXmax]"
                            + ",[RXamax],[工程计算],[零序计算值],[零序定值],[零序灵敏度],[零序符号],[零序校验结果],[Die],[U2e],[Ue2],[低压持续工作电流],[低压过载计算值]"
                            + ",[低压短路计算值],[I2eb],[I2min],[低压灵敏度],[低压灵敏度符号],[低压短路校验结果],[Iemaxd],[Iqmaxd],[X1],[Rb],[Xb],[R2],[X2]"
                            + ",[电阻计算过程],[电抗计算过程],[R],[X]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + "'" + dr2["工作电压"].ToString() + "','" + dr2["持续工作电流"].ToString() + "','" + dr2["xstype"].ToString()
                            + "','" + dr2["seb"].ToString() + "','" + dr2["视在功率符号"].ToString() + "','" + dr2["视在功率校验结果"].ToString() + "','" + dr2["showtype"].ToString() + "','" + dr2["Gie"].ToString() + "','" + dr2["Ieb"].ToString()
                            + "','" + dr2["过载计算值"].ToString() + "','" + dr2["过载定值"].ToString() + "','" + dr2["负荷比较"].ToString() + "','" + dr2["Yd"].ToString() + "','" + dr2["Iemax"].ToString() + "','" + dr2["Iqmax"].ToString() + "','"
                            + dr2["Iq"].ToString() + "','" + dr2["短路计算值"].ToString() + "','" + dr2["短路定值"].ToString() + "','" + dr2["短路灵敏度"].ToString() + "','" + dr2["短路灵敏度符号"].ToString() + "','" + dr2["短路灵敏度校验结果"].ToString()
                            + "','" + dr2["速断计算值"].ToString() + "','" + dr2["速断定值"].ToString() + "','" + dr2["速断灵敏度"].ToString() + "','" + dr2["速断灵敏度符号"].ToString() + "','" + dr2["速断灵敏度校验结果"].ToString() + "','" + dr2["XtSet"].ToString()
                            + "','" + dr2["Uz"].ToString() + "','" + dr2["dp"].ToString() + "','" + dr2["sj"].ToString() + "','" + dr2["Ij"].ToString() + "','" + dr2["uj"].ToString() + "','" + dr2["Xr"].ToString() + "','" + dr2["Ier"].ToString() + "','" + dr2["BXxmax"].ToString()
                            + "','" + dr2["BXxmin"].ToString() + "','" + dr2["Xxmax"].ToString() + "','" + dr2["Xxmin"].ToString() + "','" + dr2["Sxmax"].ToString() + "','" + dr2["Sxmin"].ToString() + "','" + dr2["电抗器存在"].ToString() + "','" + dr2["电抗器标幺值"].ToString()
                            + "','" + dr2["架空线存在"].ToString() + "','" + dr2["架空线计算过程"].ToString() + "','" + dr2["架空线"].ToString() + "','" + dr2["架空线标幺值"].ToString() + "','" + dr2["电缆存在"].ToString() + "','" + dr2["电缆计算过程"].ToString() + "','" + dr2["电缆"].ToString() + "','" + dr2["电缆标幺值"].ToString()
                            + "','" + dr2["变压器标幺值"].ToString() + "','" + dr2["Xbmin"].ToString() + "','" + dr2["I3bmax"].ToString() + "','" + dr2["Xbmax"].ToString() + "','" + dr2["I2bmin"].ToString() + "','" + dr2["Xamax"].ToString() + "','" + dr2["I2amin"].ToString()
                            + "','" + dr2["总电阻计算过程"].ToString() + "','" + dr2["总电阻"].ToString() + "','" + dr2["电阻标幺值"].ToString() + "','" + dr2["RXmin"].ToString() + "','" + dr2["RXmax"].ToString() + "','" + dr2["RXamax"].ToString()
                            + "','" + dr2["工程计算"].ToString() + "','" + dr2["零序计算值"].ToString() + "','" + dr2["零序定值"].ToString() + "','" + dr2["零序灵敏度"].ToString() + "','" + dr2["零序符号"].ToString() + "','" + dr2["零序校验结果"].ToString()
                            + "','" + dr2["Die"].ToString() + "','" + dr2["U2e"].ToString() + "','" + dr2["Ue2"].ToString() + "','" + dr2["低压持续工作电流"].ToString() + "','" + dr2["低压过载计算值"].ToString() + "','" + dr2["低压短路计算值"].ToString()
                            + "','" + dr2["I2eb"].ToString() + "','" + dr2["I2min"].ToString() + "','" + dr2["低压灵敏度"].ToString() + "','" + dr2["低压灵敏度符号"].ToString() + "','" + dr2["低压短路校验结果"].ToString() + "','" + dr2["Iemaxd"].ToString()
                            + "','" + dr2["Iqmaxd"].ToString() + "','" + dr2["X1"].ToString() + "','" + dr2["Rb"].ToString() + "','" + dr2["Xb"].ToString() + "','" + dr2["R2"].ToString() + "','" + dr2["X2"].ToString()
                            + "','" + dr2["电阻计算过程"].ToString() + "','" + dr2["电抗计算过程"].ToString() + "','" + dr2["R"].ToString() + "','" + dr2["X"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Line segments of the transformer check.
                        strCmd = string.Format("select * from 校验_变压器_线路 where 工作区id={0}", DataID);
                        DataTable dt_校验_变压器_线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_变压器_线路.Rows)
                        {
                            // The segment layout is identical to the other check segment tables.
                            strCmd = "insert into 校验_变压器_线路 ([编号],[工作区id],[类型],[线路类型],[线路长度],[线路是否并联]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + ToStringOrNull(dr2["类型"].ToString()) + ",'" + dr2["线路类型"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString())
                            + "," + ToStringOrNull(dr2["线路是否并联"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Coal protector checks.
                        strCmd = string.Format("select * from 校验_煤综保 where 工作区id={0}", DataID);
                        DataTable dt_校验_煤综保 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_煤综保.Rows)
                        {
                            // The series and model fields of the transformer, the inner
                            // transformer and the protector, the fuse series and models on both
                            // sides, and the two side results are quoted. Coefficients, currents,
                            // the 确定熔体型号 flags and 变压器YD接线 are numeric.
                            strCmd = "insert into 校验_煤综保 ([编号],[工作区id],[添加校验],[已校验编号],[变压器系列],[变压器型号],[综保内变压器系列]"
                            + ",[综保内变压器型号],[综保系列],[综保型号],[位置],[用途],[单位],[负荷总功率],[最大负荷功率],[需用系数值],[加权平均功率因数]"
                            + ",[最大负荷功率因数],[最大启动电流倍数],[一次侧熔体可靠系数],[一次侧熔体不熔化系数],[一次侧工作电流],[一次侧熔体整定值],[一次侧校验结果],[一次侧熔体灵敏度校验基准]"
                            + ",[一次侧熔体确定熔体型号],[一次侧熔体熔体系列],[一次侧熔体熔体型号],[一次侧熔体校验分断能力],[一次侧熔体灵敏度],[二次侧熔体整定二次侧熔体],[二次侧熔体不熔化系数],[二次侧熔体整定值],[二次侧熔体灵敏度校验基准],[二次侧熔体确定熔体型号],[二次侧熔体熔体系列]"
                            + ",[二次侧熔体熔体型号],[二次侧工作电流],[二次侧校验结果],[二次侧熔体灵敏度],[一次侧入口最大三相短路电流],[二次侧出口最小两相短路电流],[二次侧末端最小两相短路电流],[变压器YD接线]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + ToStringOrNull(dr2["添加校验"].ToString()) + ",'" + dr2["已校验编号"].ToString() + "','" + dr2["变压器系列"].ToString() + "','" + dr2["变压器型号"].ToString() + "','" + dr2["综保内变压器系列"].ToString()
                            + "','" + dr2["综保内变压器型号"].ToString() + "','" + dr2["综保系列"].ToString() + "','" + dr2["综保型号"].ToString() + "','" + dr2["位置"].ToString() + "','" + dr2["用途"].ToString() + "','" + dr2["单位"].ToString()
                            + "'," + ToStringOrNull(dr2["负荷总功率"].ToString()) + "," + ToStringOrNull(dr2["最大负荷功率"].ToString()) + "," + ToStringOrNull(dr2["需用系数值"].ToString()) + "," + ToStringOrNull(dr2["加权平均功率因数"].ToString())
                            + "," + ToStringOrNull(dr2["最大负荷功率因数"].ToString()) + "," + ToStringOrNull(dr2["最大启动电流倍数"].ToString()) + "," + ToStringOrNull(dr2["一次侧熔体可靠系数"].ToString()) + "," + ToStringOrNull(dr2["一次侧熔体不熔化系数"].ToString())
                            + "," + ToStringOrNull(dr2["一次侧工作电流"].ToString()) + "," + ToStringOrNull(dr2["一次侧熔体整定值"].ToString()) + ",'" + dr2["一次侧校验结果"].ToString() + "'," + ToStringOrNull(dr2["一次侧熔体灵敏度校验基准"].ToString())
                            + "," + ToStringOrNull(dr2["一次侧熔体确定熔体型号"].ToString()) + ",'" + dr2["一次侧熔体熔体系列"].ToString() + "','" + dr2["一次侧熔体熔体型号"].ToString() + "'," + ToStringOrNull(dr2["一次侧熔体校验分断能力"].ToString()) + "," + ToStringOrNull(dr2["一次侧熔体灵敏度"].ToString())
                            + "," + ToStringOrNull(dr2["二次侧熔体整定二次侧熔体"].ToString()) + "," + ToStringOrNull(dr2["二次侧熔体不熔化系数"].ToString()) + "," + ToStringOrNull(dr2["二次侧熔体整定值"].ToString()) + "," + ToStringOrNull(dr2["二次侧熔体灵敏度校验基准"].ToString())
                            + "," + ToStringOrNull(dr2["二次侧熔体确定熔体型号"].ToString()) + ",'" + dr2["二次侧熔体熔体系列"].ToString() + "','" + dr2["二次侧熔体熔体型号"].ToString() + "'," + ToStringOrNull(dr2["二次侧工作电流"].ToString()) + ",'" + dr2["二次侧校验结果"].ToString()
                            + "'," + ToStringOrNull(dr2["二次侧熔体灵敏度"].ToString()) + "," + ToStringOrNull(dr2["一次侧入口最大三相短路电流"].ToString()) + "," + ToStringOrNull(dr2["二次侧出口最小两相短路电流"].ToString()) + "," + ToStringOrNull(dr2["二次侧末端最小两相短路电流"].ToString())
                            + "," + ToStringOrNull(dr2["变压器YD接线"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the coal protector check.
                        strCmd = string.Format("select * from 校验_煤综保_其他 where 工作区id={0}", DataID);
                        DataTable dt_校验_煤综保_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_煤综保_其他.Rows)
                        {
                            // All values are quoted, covering primary and secondary sides and the
                            // upper and lower line parts; the list ends with Sdmax, Xxmin and Yd.
                            strCmd = "insert into 校验_煤综保_其他 ([编号],[工作区id],[负荷比较],[持续工作电流],[Iz],[Iemax],[Iqmax],[Se]"
                            + ",[Idz],[I2min],[dI2min],[一次侧灵敏度],[一次侧灵敏度符号],[showtype],[If],[I3amax],[IsHave],[符号],[校验结果],[Iemax2]"
                            + ",[Iqmax2],[Ic2],[Iz2],[Idz2],[二次侧灵敏度],[二次侧灵敏度符号],[Uz],[U2e],[Ue],[Ue2],[dp],[Seb],[Rb1],[Xb1],[R1],[X1],[AllR1]"
                            + ",[AllX1],[Id2],[R2],[X2],[AllR2],[AllX2],[Uz2],[U2e2],[dp2],[Seb2],[Rb2],[Xb2],[AllR3],[AllX3],[上级线路存在],[上级电阻计算过程]"
                            + ",[上级电抗计算过程],[下级线路存在],[下级电阻计算过程],[下级电抗计算过程],[Sdmax],[Xxmin],[Yd]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("'{0}',", intCnt) + "'" + dr2["负荷比较"].ToString() + "','" + dr2["持续工作电流"].ToString() + "','" + dr2["Iz"].ToString()
                            + "','" + dr2["Iemax"].ToString() + "','" + dr2["Iqmax"].ToString() + "','" + dr2["Se"].ToString() + "','" + dr2["Idz"].ToString() + "','" + dr2["I2min"].ToString() + "','" + dr2["dI2min"].ToString()
                            + "','" + dr2["一次侧灵敏度"].ToString() + "','" + dr2["一次侧灵敏度符号"].ToString() + "','" + dr2["showtype"].ToString() + "','" + dr2["If"].ToString() + "','" + dr2["I3amax"].ToString() + "','" + dr2["IsHave"].ToString() + "','" + dr2["符号"].ToString()
                            + "','" + dr2["校验结果"].ToString() + "','" + dr2["Iemax2"].ToString() + "','" + dr2["Iqmax2"].ToString() + "','" + dr2["Ic2"].ToString() + "','" + dr2["Iz2"].ToString() + "','" + dr2["Idz2"].ToString() + "','" + dr2["二次侧灵敏度"].ToString() + "','" + dr2["二次侧灵敏度符号"].ToString()
                            + "','" + dr2["Uz"].ToString() + "','" + dr2["U2e"].ToString() + "','" + dr2["Ue"].ToString() + "','" + dr2["Ue2"].ToString() + "','" + dr2["dp"].ToString() + "','" + dr2["Seb"].ToString() + "','"
                            + dr2["Rb1"].ToString() + "','" + dr2["Xb1"].ToString() + "','" + dr2["R1"].ToString() + "','" + dr2["X1"].ToString() + "','" + dr2["AllR1"].ToString() + "','" + dr2["AllX1"].ToString() + "','" + dr2["Id2"].ToString() + "','" + dr2["R2"].ToString() + "','" + dr2["X2"].ToString()
                            + "','" + dr2["AllR2"].ToString() + "','" + dr2["AllX2"].ToString() + "','" + dr2["Uz2"].ToString() + "','" + dr2["U2e2"].ToString() + "','" + dr2["dp2"].ToString() + "','" + dr2["Seb2"].ToString() + "','" + dr2["Rb2"].ToString() + "','" + dr2["Xb2"].ToString()
                            + "','" + dr2["AllR3"].ToString() + "','" + dr2["AllX3"].ToString() + "','" + dr2["上级线路存在"].ToString() + "','" + dr2["上级电阻计算过程"].ToString() + "','" + dr2["上级电抗计算过程"].ToString() + "','" + dr2["下级线路存在"].ToString()
                            + "','" + dr2["下级电阻计算过程"].ToString() + "','" + dr2["下级电抗计算过程"].ToString() + "','" + dr2["Sdmax"].ToString() + "','" + dr2["Xxmin"].ToString() + "','" + dr2["Yd"].ToString() + "'"
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Line segments of the coal protector check.
                        strCmd = string.Format("select * from 校验_煤综保_线路 where 工作区id={0}", DataID);
                        DataTable dt_校验_煤综保_线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_煤综保_线路.Rows)
                        {
                            // The segment insert matches the other _线路 tables.
                            strCmd = "insert into 校验_煤综保_线路 ([编号],[工作区id],[类型],[线路类型],[线路长度],[线路是否并联]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + String.Format("{0},", intCnt) + ToStringOrNull(dr2["类型"].ToString()) + ",'" + dr2["线路类型"].ToString()
                            + "'," + ToStringOrNull(dr2["线路长度"].ToString()) + "," + ToStringOrNull(dr2["线路是否并联"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Lighting protector checks, which set up both a fuse and a switch on each
                        // side.
                        strCmd = string.Format("select * from 校验_照明综保 where 工作区id={0}", DataID);
                        DataTable dt_校验_照明综保 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_照明综保.Rows)
                        {
                            // Text values are the series and model names, both 时限特性值 columns, the
                            // side results and 整定结论. The 整定熔体 and 整定开关 flags, the coefficients,
                            // the currents and the sensitivity values are numeric.
                            strCmd = "insert into 校验_照明综保 ([编号],[工作区id],[添加校验],[已校验编号],[变压器系列],[变压器型号],[综保内变压器系列],[综保内变压器型号],[综保系列],[综保型号]"
                            + ",[位置],[用途],[单位],[负荷总功率],[需用系数值],[加权平均功率因数],[整定熔体],[整定开关],[一次侧熔体可靠系数],[一次侧工作电流],[一次侧熔体整定值],[一次侧校验结果],[一次侧熔体根据额定电流计算],[一次侧熔体灵敏度校验基准],[一次侧熔体确定熔体型号],[一次侧熔体熔体系列]"
                            + ",[一次侧熔体熔体型号],[一次侧熔体校验分断能力],[一次侧熔体灵敏度],[二次侧熔体整定二次侧熔体],[二次侧熔体整定值],[二次侧熔体灵敏度校验基准],[二次侧熔体确定熔体型号],[二次侧熔体熔体系列],[二次侧熔体熔体型号],[二次侧工作电流],[二次侧校验结果],[二次侧熔体灵敏度]"
                            + ",[一次侧开关持续工作电流],[一次侧开关过载可靠系数],[一次侧开关根据额定电流计算],[一次侧开关整定值],[一次侧开关时限特性],[一次侧开关时限特性值],[一次侧开关短路倍数],[一次侧开关灵敏度系数],[一次侧开关灵敏度],[一次侧开关校验结果],[二次侧开关整定],[二次侧开关持续工作电流],[二次侧开关过载可靠系数]"
                            + ",[二次侧开关整定值],[二次侧开关时限特性],[二次侧开关时限特性值],[二次侧开关短路倍数],[二次侧开关灵敏度系数],[二次侧开关灵敏度],[二次侧开关校验结果],[一次侧入口最大三相短路电流],[二次侧出口最小两相短路电流],[二次侧末端最小两相短路电流],[变压器YD接线]"
                            + ",[熔体用二次侧末端电流校验灵敏度],[开关用二次侧末端电流校验灵敏度],[整定结论]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + ToStringOrNull(dr2["添加校验"].ToString()) + ",'" + dr2["已校验编号"].ToString() + "','" + dr2["变压器系列"].ToString() + "','" + dr2["变压器型号"].ToString() + "','"
                            + dr2["综保内变压器系列"].ToString() + "','" + dr2["综保内变压器型号"].ToString() + "','" + dr2["综保系列"].ToString() + "','" + dr2["综保型号"].ToString() + "','" + dr2["位置"].ToString() + "','" + dr2["用途"].ToString() + "','" + dr2["单位"].ToString()
                            + "'," + ToStringOrNull(dr2["负荷总功率"].ToString()) + "," + ToStringOrNull(dr2["需用系数值"].ToString()) + "," + ToStringOrNull(dr2["加权平均功率因数"].ToString()) + "," + ToStringOrNull(dr2["整定熔体"].ToString()) + "," + ToStringOrNull(dr2["整定开关"].ToString())
                            + "," + ToStringOrNull(dr2["一次侧熔体可靠系数"].ToString()) + "," + ToStringOrNull(dr2["一次侧工作电流"].ToString()) + "," + ToStringOrNull(dr2["一次侧熔体整定值"].ToString()) + ",'" + dr2["一次侧校验结果"].ToString() + "'," + ToStringOrNull(dr2["一次侧熔体根据额定电流计算"].ToString()) + "," + ToStringOrNull(dr2["一次侧熔体灵敏度校验基准"].ToString())
                            + "," + ToStringOrNull(dr2["一次侧熔体确定熔体型号"].ToString()) + ",'" + dr2["一次侧熔体熔体系列"].ToString() + "','" + dr2["一次侧熔体熔体型号"].ToString() + "'," + ToStringOrNull(dr2["一次侧熔体校验分断能力"].ToString()) + "," + ToStringOrNull(dr2["一次侧熔体灵敏度"].ToString()) + "," + ToStringOrNull(dr2["二次侧熔体整定二次侧熔体"].ToString())
                            + "," + ToStringOrNull(dr2["二次侧熔体整定值"].ToString()) + "," + ToStringOrNull(dr2["二次侧熔体灵敏度校验基准"].ToString()) + "," + ToStringOrNull(dr2["二次侧熔体确定熔体型号"].ToString()) + ",'" + dr2["二次侧熔体熔体系列"].ToString() + "','" + dr2["二次侧熔体熔体型号"].ToString() + "'," + ToStringOrNull(dr2["二次侧工作电流"].ToString())
                            + ",'" + dr2["二次侧校验结果"].ToString() + "'," + ToStringOrNull(dr2["二次侧熔体灵敏度"].ToString()) + "," + ToStringOrNull(dr2["一次侧开关持续工作电流"].ToString()) + "," + ToStringOrNull(dr2["一次侧开关过载可靠系数"].ToString()) + "," + ToStringOrNull(dr2["一次侧开关根据额定电流计算"].ToString())
                            + "," + ToStringOrNull(dr2["一次侧开关整定值"].ToString()) + "," + ToStringOrNull(dr2["一次侧开关时限特性"].ToString()) + ",'" + dr2["一次侧开关时限特性值"].ToString() + "'," + ToStringOrNull(dr2["一次侧开关短路倍数"].ToString()) + "," + ToStringOrNull(dr2["一次侧开关灵敏度系数"].ToString())
                            + "," + ToStringOrNull(dr2["一次侧开关灵敏度"].ToString()) + ",'" + dr2["一次侧开关校验结果"].ToString() + "'," + ToStringOrNull(dr2["二次侧开关整定"].ToString()) + "," + ToStringOrNull(dr2["二次侧开关持续工作电流"].ToString()) + "," + ToStringOrNull(dr2["二次侧开关过载可靠系数"].ToString())
                            + "," + ToStringOrNull(dr2["二次侧开关整定值"].ToString()) + "," + ToStringOrNull(dr2["二次侧开关时限特性"].ToString()) + ",'" + dr2["二次侧开关时限特性值"].ToString() + "'," + ToStringOrNull(dr2["二次侧开关短路倍数"].ToString()) + "," + ToStringOrNull(dr2["二次侧开关灵敏度系数"].ToString()) + "," + ToStringOrNull(dr2["二次侧开关灵敏度"].ToString())
                            + ",'" + dr2["二次侧开关校验结果"].ToString() + "'," + ToStringOrNull(dr2["一次侧入口最大三相短路电流"].ToString()) + "," + ToStringOrNull(dr2["二次侧出口最小两相短路电流"].ToString()) + "," + ToStringOrNull(dr2["二次侧末端最小两相短路电流"].ToString()) + "," + ToStringOrNull(dr2["变压器YD接线"].ToString())
                            + "," + ToStringOrNull(dr2["熔体用二次侧末端电流校验灵敏度"].ToString()) + "," + ToStringOrNull(dr2["开关用二次侧末端电流校验灵敏度"].ToString()) + ",'" + dr2["整定结论"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the lighting protector check.
                        strCmd = string.Format("select * from 校验_照明综保_其他 where 工作区id={0}", DataID);
                        DataTable dt_校验_照明综保_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_照明综保_其他.Rows)
                        {
                            // All values are quoted; it ends with the switch calculated, setting
                            // and sign values of both sides and dI2minKG.
                            strCmd = "insert into 校验_照明综保_其他 ([编号],[工作区id],[持续工作电流],[Iz],[Ie],[Se],[Idz],[I2min],[dI2min],[一次侧灵敏度],[一次侧灵敏度符号],[showtype]"
                            + ",[If],[I3amax],[IsHave],[符号],[校验结果],[Ic2],[Idz2],[二次侧灵敏度],[二次侧灵敏度符号],[Uz],[U2e],[Ue],[Ue2],[dp],[Seb],[Rb1],[Xb1],[R1],[X1],[AllR1],[AllX1]"
                            + ",[Id2],[R2],[X2],[AllR2],[AllX2],[Uz2],[U2e2],[dp2],[Seb2],[Rb2],[Xb2],[AllR3],[AllX3],[上级线路存在],[上级电阻计算过程],[上级电抗计算过程],[下级线路存在]"
                            + ",[下级电阻计算过程],[下级电抗计算过程],[Sdmax],[Xxmin],[Yd],[一次侧开关计算值],[一次侧开关额定电流],[一次侧开关整定值2],[一次侧开关灵敏度符号],[二次侧开关计算值],[二次侧开关整定值2],[二次侧开关灵敏度符号],[dI2minKG]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("'{0}',", intCnt) + "'" + dr2["持续工作电流"].ToString() + "','" + dr2["Iz"].ToString() + "','" + dr2["Ie"].ToString() + "','" + dr2["Se"].ToString()
                            + "','" + dr2["Idz"].ToString() + "','" + dr2["I2min"].ToString() + "','" + dr2["dI2min"].ToString() + "','" + dr2["一次侧灵敏度"].ToString() + "','" + dr2["一次侧灵敏度符号"].ToString() + "','" + dr2["showtype"].ToString()
                            + "','" + dr2["If"].ToString() + "','" + dr2["I3amax"].ToString() + "','" + dr2["IsHave"].ToString() + "','" + dr2["符号"].ToString() + "','" + dr2["校验结果"].ToString() + "','" + dr2["Ic2"].ToString() + "','" + dr2["Idz2"].ToString()
                            + "','" + dr2["二次侧灵敏度"].ToString() + "','" + dr2["二次侧灵敏度符号"].ToString() + "','" + dr2["Uz"].ToString() + "','" + dr2["U2e"].ToString() + "','" + dr2["Ue"].ToString() + "','" + dr2["Ue2"].ToString() + "','" + dr2["dp"].ToString() + "','"
                            + dr2["Seb"].ToString() + "','" + dr2["Rb1"].ToString() + "','" + dr2["Xb1"].ToString() + "','" + dr2["R1"].ToString() + "','" + dr2["X1"].ToString() + "','" + dr2["AllR1"].ToString() + "','" + dr2["AllX1"].ToString()
                            + "','" + dr2["Id2"].ToString() + "','" + dr2["R2"].ToString() + "','" + dr2["X2"].ToString() + "','" + dr2["AllR2"].ToString() + "','" + dr2["AllX2"].ToString() + "','" + dr2["Uz2"].ToString() + "','" + dr2["U2e2"].ToString()
                            + "','" + dr2["dp2"].ToString() + "','" + dr2["Seb2"].ToString() + "','" + dr2["Rb2"].ToString() + "','" + dr2["Xb2"].ToString() + "','" + dr2["AllR3"].ToString() + "','" + dr2["AllX3"].ToString() + "','"
                            + dr2["上级线路存在"].ToString() + "','" + dr2["上级电阻计算过程"].ToString() + "','" + dr2["上级电抗计算过程"].ToString() + "','" + dr2["下级线路存在"].ToString() + "','" + dr2["下级电阻计算过程"].ToString() + "','" + dr2["下级电抗计算过程"].ToString()
                            + "','" + dr2["Sdmax"].ToString() + "','" + dr2["Xxmin"].ToString() + "','" + dr2["Yd"].ToString()
                            + "','" + dr2["一次侧开关计算值"].ToString() + "','" + dr2["一次侧开关额定电流"].ToString() + "','" + dr2["一次侧开关整定值2"].ToString() + "','" + dr2["一次侧开关灵敏度符号"].ToString()
                            + "','" + dr2["二次侧开关计算值"].ToString() + "','" + dr2["二次侧开关整定值2"].ToString() + "','" + dr2["二次侧开关灵敏度符号"].ToString() + "','" + dr2["dI2minKG"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Line segments of the lighting protector check.
                        strCmd = string.Format("select * from 校验_照明综保_线路 where 工作区id={0}", DataID);
                        DataTable dt_校验_照明综保_线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_照明综保_线路.Rows)
                        {
                            // The segment layout is the same as in the other _线路 tables.
                            strCmd = "insert into 校验_照明综保_线路 ([编号],[工作区id],[类型],[线路类型],[线路长度],[线路是否并联]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + String.Format("{0},", intCnt) + ToStringOrNull(dr2["类型"].ToString()) + ",'" + dr2["线路类型"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString())
                            + "," + ToStringOrNull(dr2["线路是否并联"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Fuse checks.
                        strCmd = string.Format("select * from 校验_熔体 where 工作区id={0}", DataID);
                        DataTable dt_校验_熔体 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_熔体.Rows)
                        {
                            // 开关电压 is written as a number in this table, whereas the low-voltage
                            // switch, short-circuit and phase-sensitive checks quote it. 熔体系列,
                            // 熔体型号, 需用系数 and 灵敏度校验结果 are quoted.
                            strCmd = "insert into 校验_熔体 ([编号],[工作区id],[添加校验],[已校验编号],[变压器系列],[变压器型号],[高低压开关系列],[高低压开关型号],[开关电压],[位置]"
                            + ",[用途],[单位],[负荷总功率],[最大负荷功率],[加权平均功率因数],[最大负荷功率因数],[需用系数],[需用系数值],[最大启动电流倍数],[不熔化系数],[整定值],[灵敏度校验基准],[确定熔体型号],[熔体系列]"
                            + ",[熔体型号],[校验分断能力],[保护安装处最大三相短路电流],[保护范围末端最小两相短路电流],[限流电抗器],[额定电流],[工作电流],[灵敏度校验结果],[灵敏度]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + ToStringOrNull(dr2["添加校验"].ToString()) + ",'" + dr2["已校验编号"].ToString() + "','" + dr2["变压器系列"].ToString() + "','" + dr2["变压器型号"].ToString()
                            + "','" + dr2["高低压开关系列"].ToString() + "','" + dr2["高低压开关型号"].ToString() + "'," + ToStringOrNull(dr2["开关电压"].ToString()) + ",'" + dr2["位置"].ToString() + "','" + dr2["用途"].ToString() + "','" + dr2["单位"].ToString()
                            + "'," + ToStringOrNull(dr2["负荷总功率"].ToString()) + "," + ToStringOrNull(dr2["最大负荷功率"].ToString()) + "," + ToStringOrNull(dr2["加权平均功率因数"].ToString()) + "," + ToStringOrNull(dr2["最大负荷功率因数"].ToString()) + ",'" + dr2["需用系数"].ToString() + "'," + ToStringOrNull(dr2["需用系数值"].ToString()) + "," + ToStringOrNull(dr2["最大启动电流倍数"].ToString()) + ","
                            + ToStringOrNull(dr2["不熔化系数"].ToString()) + "," + ToStringOrNull(dr2["整定值"].ToString()) + "," + ToStringOrNull(dr2["灵敏度校验基准"].ToString()) + "," + ToStringOrNull(dr2["确定熔体型号"].ToString()) + ",'" + dr2["熔体系列"].ToString()
                            + "','" + dr2["熔体型号"].ToString() + "'," + ToStringOrNull(dr2["校验分断能力"].ToString()) + "," + ToStringOrNull(dr2["保护安装处最大三相短路电流"].ToString()) + "," + ToStringOrNull(dr2["保护范围末端最小两相短路电流"].ToString()) + "," + ToStringOrNull(dr2["限流电抗器"].ToString()) + "," + ToStringOrNull(dr2["额定电流"].ToString())
                            + "," + ToStringOrNull(dr2["工作电流"].ToString()) + ",'" + dr2["灵敏度校验结果"].ToString() + "'," + ToStringOrNull(dr2["灵敏度"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the fuse check.
                        strCmd = string.Format("select * from 校验_熔体_其他 where 工作区id={0}", DataID);
                        DataTable dt_校验_熔体_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_熔体_其他.Rows)
                        {
                            // All values are quoted, including the R22/X22 and R3R/X3X pairs and
                            // the installation-point resistance and reactance texts.
                            strCmd = "insert into 校验_熔体_其他 ([编号],[工作区id],[负荷比较],[高压侧电压],[工作电压],[ie],[持续工作电流],[Iz],[Idz],[Iemax],[Iqmax]"
                            + ",[I2min],[灵敏度符号],[If],[I3amax],[IsHave],[符号],[校验结果],[xstype],[showtype],[XtSet],[Sd],[Sdmax],[Xxmin],[U2e],[Ue],[Uz],[dp],[Seb],[Rb],[Xb]"
                            + ",[R1],[X1],[R2],[X2],[R22],[X22],[R],[X],[R3R],[X3X],[XR1],[高压电缆存在],[高压电阻计算过程],[高压电抗计算过程],[低压电缆存在],[低压电阻计算过程],"
                            + "[低压电抗计算过程],[安装处电阻计算过程],[安装处电抗计算过程],[Xx],[Sj],[Ij],[Uj],[Reactor],[Xr],[Ier],[BXxmax],[BXxmin],[Sxmax],[Sxmin],[短路容量设定]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("'{0}',", intCnt) + "'" + dr2["负荷比较"].ToString() + "','" + dr2["高压侧电压"].ToString() + "','" + dr2["工作电压"].ToString() + "','" + dr2["ie"].ToString() + "','" + dr2["持续工作电流"].ToString()
                            + "','" + dr2["Iz"].ToString() + "','" + dr2["Idz"].ToString() + "','" + dr2["Iemax"].ToString() + "','" + dr2["Iqmax"].ToString() + "','" + dr2["I2min"].ToString() + "','" + dr2["灵敏度符号"].ToString() + "','" + dr2["If"].ToString() + "','" + dr2["I3amax"].ToString()
                            + "','" + dr2["IsHave"].ToString() + "','" + dr2["符号"].ToString() + "','" + dr2["校验结果"].ToString() + "','" + dr2["xstype"].ToString() + "','" + dr2["showtype"].ToString() + "','" + dr2["XtSet"].ToString() + "','" + dr2["Sd"].ToString() + "','" + dr2["Sdmax"].ToString()
                            + "','" + dr2["Xxmin"].ToString() + "','" + dr2["U2e"].ToString() + "','" + dr2["Ue"].ToString() + "','" + dr2["Uz"].ToString() + "','" + dr2["dp"].ToString() + "','" + dr2["Seb"].ToString() + "','" + dr2["Rb"].ToString() + "','" + dr2["Xb"].ToString()
                            + "','" + dr2["R1"].ToString() + "','" + dr2["X1"].ToString() + "','" + dr2["R2"].ToString() + "','" + dr2["X2"].ToString() + "','" + dr2["R22"].ToString() + "','" + dr2["X22"].ToString() + "','" + dr2["R"].ToString() + "','" + dr2["X"].ToString() + "','" + dr2["R3R"].ToString()
                            + "','" + dr2["X3X"].ToString() + "','" + dr2["XR1"].ToString() + "','" + dr2["高压电缆存在"].ToString() + "','" + dr2["高压电阻计算过程"].ToString() + "','" + dr2["高压电抗计算过程"].ToString() + "','" + dr2["低压电缆存在"].ToString() + "','" + dr2["低压电阻计算过程"].ToString()
                            + "','" + dr2["低压电抗计算过程"].ToString() + "','" + dr2["安装处电阻计算过程"].ToString() + "','" + dr2["安装处电抗计算过程"].ToString() + "','" + dr2["Xx"].ToString() + "','" + dr2["Sj"].ToString() + "','" + dr2["Ij"].ToString()
                            + "','" + dr2["Uj"].ToString() + "','" + dr2["Reactor"].ToString() + "','" + dr2["Xr"].ToString() + "','" + dr2["Ier"].ToString() + "','" + dr2["BXxmax"].ToString() + "','" + dr2["BXxmin"].ToString() + "','" + dr2["Sxmax"].ToString() + "','" + dr2["Sxmin"].ToString()
                            + "','" + dr2["短路容量设定"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Line segments of the fuse check.
                        strCmd = string.Format("select * from 校验_熔体_线路 where 工作区id={0}", DataID);
                        DataTable dt_校验_熔体_线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_熔体_线路.Rows)
                        {
                            // Same segment insert as the other checks.
                            strCmd = "insert into 校验_熔体_线路 ([编号],[工作区id],[类型],[线路类型],[线路长度],[线路是否并联]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + String.Format("{0},", intCnt) + ToStringOrNull(dr2["类型"].ToString()) + ",'" + dr2["线路类型"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString())
                            + "," + ToStringOrNull(dr2["线路是否并联"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Power transformer protection checks, the widest check table copied here.
                        strCmd = string.Format("select * from 校验_电力变压器保护 where 工作区id={0}", DataID);
                        DataTable dt_校验_电力变压器保护 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_电力变压器保护.Rows)
                        {
                            // Apart from the descriptive fields, only 需用系数, 接线系数, 过载时限特性值, 高压整定结论
                            // and 零序过流2三段时限 are quoted; every other value, including all
                            // differential, zero-sequence and fan-start settings, goes through
                            // ToStringOrNull.
                            strCmd = "insert into 校验_电力变压器保护 ([编号],[工作区id],[系列],[型号],[位置],[用途],[单位],[负荷总功率]"
                            + ",[最大负荷功率],[加权平均功率因数],[最大负荷功率因数],[最大启动电流倍数],[需用系数],[需用系数值],[变压器系列],[变压器型号],[变压器额定电流],[电流互感器变比],[返回系数],[接线系数]"
                            + ",[过载],[过载可靠系数],[过载按变压器额定电流整定],[过载整定值],[过载时限特性],[过载时限特性值],[短路],[短路可靠系数],[短路按变压器额定电流整定]"
                            + ",[过负荷系数],[短路整定值],[短路灵敏度校验基准],[短路时限],[速断],[速断可靠系数],[躲空载投入时的励磁涌流],[速断整定值],[速断灵敏度校验基准],[速断时限]"
                            + ",[变压器入口最小两相短路电流高压],[变压器出口最小两相短路电流高压],[变压器出口最大三相短路电流高压],[限流电抗器1],[电抗器百分电抗1],[电抗器额定电流1],[限流电抗器2],[电抗器百分电抗2],[电抗器额定电流2],[工作电流]"
                            + ",[高压额定电流],[高压持续电流],[高压整定结论],[高压工作电压],[过流保护2配合低压侧],[过流保护2配合系数1],[过流保护2一次侧定值1],[过流保护2过流时限],[过流保护2配合低压侧整定值],[过流保护2过流时限配合级差]"
                            + ",[过流保护2灵敏度校验基准1],[过流保护2灵敏度校验基准2],[过流保护2根据下段],[过流保护2配合系数2],[过流保护2一次侧定值2],[过流保护2根据下段整定值],[过流保护2时限],[过流保护2灵敏度校验基准3],[低启过流],[低启过流可靠系数],[低启过流返回系数]"
                            + ",[低启过流时限],[低启过流整定值1],[低启过流灵敏度校验基准1],[低启过流最低工作倍数],[低启过流电压互感器变比],[低启过流整定值2],[低启过流灵敏度校验基准2],[低启过流最大剩余电压]"
                            + ",[差动保护高压侧],[差动保护高压侧可靠系数],[差动保护高压侧互感器变比],[差动保护高压侧灵敏度校验基准],[差动保护高压侧整定值],[差动保护低压侧],[差动保护低压侧可靠系数],[差动保护低压侧互感器变比],[差动保护低压侧灵敏度校验基准],[差动保护低压侧整定值],[差动保护断线报警],[差动保护断线报警系数]"
                            + ",[差动保护断线报警互感器二次侧额定电流],[差动保护断线报警整定值],[差动保护不平衡电流保护],[差动保护不平衡系数],[差动保护不平衡整定值],[差动保护不平衡时限],[比率差动],[比率差动工程实用],[比率差动不平衡系数],[比率差动可靠系数],[比率差动电流互感器变比误差],[比率差动调压误差]"
                            + ",[比率差动电流互感器变比匹配误差],[比率差动高压侧互感器变比],[比率差动低压侧互感器变比],[比率差动转折点电流计算系数],[比率差动比率制动系数],[比率差动制动电流线],[比率差动继电器实际动作电流],[比率差动灵敏度校验标准],[比率差动二次谐波制动系数],[零序差动可靠系数],[零序差动非周期分量系数]"
                            + ",[零序差动电流互感器同行系数],[零序差动电流互感器变比误差],[零序差动变比未完全匹配误差],[零序差动电流互感器变比],[零序差动外部单相],[零序差动外部三相],[零序差动励磁涌流],[零序差动短路零序电流],[零序差动系数],[零序差动整定值],[零序差动灵敏度校验标准],[零序差动接地短路电流]"
                            + ",[零序过流高压侧零序],[零序过流高压侧一次侧定值],[零序过流高压侧时限],[零序过流高压侧灵敏度校验标准],[零序过流零序电阻],[零序过流零序电抗],[零序过流接线组],[零序过流相电压],[零序过流低压侧零序],[零序过流低压侧电流互感器变比],[零序过流低压侧可靠系数],[零序过流低压侧整定值]"
                            + ",[零序过流低压侧灵敏度校验标准],[零序过流低压侧时限],[零序过流与下级配合],[零序过流配合系数],[零序过流下级定值],[零序过流2三段式],[零序过流2接地零序电流],[零序过流2三段零序互感器变比],[零序过流2三段灵敏度校验标准],[零序过流2三段整定值],[零序过流2三段时限],[零序过流2间隙保护]"
                            + ",[零序过流2一次侧电流定值],[零序过流2间隙零序互感器变比],[零序过流2间隙整定值],[零序过流2电流保护时限],[零序过流2电压保护定值],[零序过流2电压保护时限],[启动风冷],[启动风冷百分比],[启动风冷整定值],[启动风冷时限]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + "'" + dr2["系列"].ToString() + "','" + dr2["型号"].ToString() + "','" + dr2["位置"].ToString() + "','" + dr2["用途"].ToString() + "','" + dr2["单位"].ToString() + "'," + ToStringOrNull(dr2["负荷总功率"].ToString())
                            + "," + ToStringOrNull(dr2["最大负荷功率"].ToString()) + "," + ToStringOrNull(dr2["加权平均功率因数"].ToString()) + "," + ToStringOrNull(dr2["最大负荷功率因数"].ToString()) + "," + ToStringOrNull(dr2["最大启动电流倍数"].ToString()) + ",'" + dr2["需用系数"].ToString()
                            + "'," + ToStringOrNull(dr2["需用系数值"].ToString()) + ",'" + dr2["变压器系列"].ToString() + "','" + dr2["变压器型号"].ToString() + "'," + ToStringOrNull(dr2["变压器额定电流"].ToString()) + "," + ToStringOrNull(dr2["电流互感器变比"].ToString()) + "," + ToStringOrNull(dr2["返回系数"].ToString()) + ",'" + dr2["接线系数"].ToString()
                            + "'," + ToStringOrNull(dr2["过载"].ToString()) + "," + ToStringOrNull(dr2["过载可靠系数"].ToString()) + "," + ToStringOrNull(dr2["过载按变压器额定电流整定"].ToString()) + "," + ToStringOrNull(dr2["过载整定值"].ToString()) + "," + ToStringOrNull(dr2["过载时限特性"].ToString()) + ",'" + dr2["过载时限特性值"].ToString()
                            + "'," + ToStringOrNull(dr2["短路"].ToString()) + "," + ToStringOrNull(dr2["短路可靠系数"].ToString()) + "," + ToStringOrNull(dr2["短路按变压器额定电流整定"].ToString()) + "," + ToStringOrNull(dr2["过负荷系数"].ToString()) + "," + ToStringOrNull(dr2["短路整定值"].ToString()) + "," + ToStringOrNull(dr2["短路灵敏度校验基准"].ToString())
                            + "," + ToStringOrNull(dr2["短路时限"].ToString()) + "," + ToStringOrNull(dr2["速断"].ToString()) + "," + ToStringOrNull(dr2["速断可靠系数"].ToString()) + "," + ToStringOrNull(dr2["躲空载投入时的励磁涌流"].ToString()) + "," + ToStringOrNull(dr2["速断整定值"].ToString()) + "," + ToStringOrNull(dr2["速断灵敏度校验基准"].ToString())
                            + "," + ToStringOrNull(dr2["速断时限"].ToString()) + "," + ToStringOrNull(dr2["变压器入口最小两相短路电流高压"].ToString()) + "," + ToStringOrNull(dr2["变压器出口最小两相短路电流高压"].ToString()) + "," + ToStringOrNull(dr2["变压器出口最大三相短路电流高压"].ToString()) + "," + ToStringOrNull(dr2["限流电抗器1"].ToString()) + "," + ToStringOrNull(dr2["电抗器百分电抗1"].ToString()) + "," + ToStringOrNull(dr2["电抗器额定电流1"].ToString())
                            + "," + ToStringOrNull(dr2["限流电抗器2"].ToString()) + "," + ToStringOrNull(dr2["电抗器百分电抗2"].ToString()) + "," + ToStringOrNull(dr2["电抗器额定电流2"].ToString()) + "," + ToStringOrNull(dr2["工作电流"].ToString()) + "," + ToStringOrNull(dr2["高压额定电流"].ToString()) + "," + ToStringOrNull(dr2["高压持续电流"].ToString())
                            + ",'" + dr2["高压整定结论"].ToString() + "'," + ToStringOrNull(dr2["高压工作电压"].ToString()) + "," + ToStringOrNull(dr2["过流保护2配合低压侧"].ToString()) + "," + ToStringOrNull(dr2["过流保护2配合系数1"].ToString()) + "," + ToStringOrNull(dr2["过流保护2一次侧定值1"].ToString()) + "," + ToStringOrNull(dr2["过流保护2过流时限"].ToString()) + "," + ToStringOrNull(dr2["过流保护2配合低压侧整定值"].ToString())
                            + "," + ToStringOrNull(dr2["过流保护2过流时限配合级差"].ToString()) + "," + ToStringOrNull(dr2["过流保护2灵敏度校验基准1"].ToString()) + "," + ToStringOrNull(dr2["过流保护2灵敏度校验基准2"].ToString()) + "," + ToStringOrNull(dr2["过流保护2根据下段"].ToString()) + "," + ToStringOrNull(dr2["过流保护2配合系数2"].ToString()) + "," + ToStringOrNull(dr2["过流保护2一次侧定值2"].ToString())
                            + "," + ToStringOrNull(dr2["过流保护2根据下段整定值"].ToString()) + "," + ToStringOrNull(dr2["过流保护2时限"].ToString()) + "," + ToStringOrNull(dr2["过流保护2灵敏度校验基准3"].ToString()) + "," + ToStringOrNull(dr2["低启过流"].ToString()) + "," + ToStringOrNull(dr2["低启过流可靠系数"].ToString()) + "," + ToStringOrNull(dr2["低启过流返回系数"].ToString())
                            + "," + ToStringOrNull(dr2["低启过流时限"].ToString()) + "," + ToStringOrNull(dr2["低启过流整定值1"].ToString()) + "," + ToStringOrNull(dr2["低启过流灵敏度校验基准1"].ToString()) + "," + ToStringOrNull(dr2["低启过流最低工作倍数"].ToString()) + "," + ToStringOrNull(dr2["低启过流电压互感器变比"].ToString()) + "," + ToStringOrNull(dr2["低启过流整定值2"].ToString())
                            + "," + ToStringOrNull(dr2["低启过流灵敏度校验基准2"].ToString()) + "," + ToStringOrNull(dr2["低启过流最大剩余电压"].ToString()) + "," + ToStringOrNull(dr2["差动保护高压侧"].ToString()) + "," + ToStringOrNull(dr2["差动保护高压侧可靠系数"].ToString()) + "," + ToStringOrNull(dr2["差动保护高压侧互感器变比"].ToString()) + "," + ToStringOrNull(dr2["差动保护高压侧灵敏度校验基准"].ToString())
                            + "," + ToStringOrNull(dr2["差动保护高压侧整定值"].ToString()) + "," + ToStringOrNull(dr2["差动保护低压侧"].ToString()) + "," + ToStringOrNull(dr2["差动保护低压侧可靠系数"].ToString()) + "," + ToStringOrNull(dr2["差动保护低压侧互感器变比"].ToString()) + "," + ToStringOrNull(dr2["差动保护低压侧灵敏度校验基准"].ToString()) + "," + ToStringOrNull(dr2["差动保护低压侧整定值"].ToString()) + "," + ToStringOrNull(dr2["差动保护断线报警"].ToString())
                            + "," + ToStringOrNull(dr2["差动保护断线报警系数"].ToString()) + "," + ToStringOrNull(dr2["差动保护断线报警互感器二次侧额定电流"].ToString()) + "," + ToStringOrNull(dr2["差动保护断线报警整定值"].ToString()) + "," + ToStringOrNull(dr2["差动保护不平衡电流保护"].ToString()) + "," + ToStringOrNull(dr2["差动保护不平衡系数"].ToString()) + "," + ToStringOrNull(dr2["差动保护不平衡整定值"].ToString())
                            + "," + ToStringOrNull(dr2["差动保护不平衡时限"].ToString()) + "," + ToStringOrNull(dr2["比率差动"].ToString()) + "," + ToStringOrNull(dr2["比率差动工程实用"].ToString()) + "," + ToStringOrNull(dr2["比率差动不平衡系数"].ToString()) + "," + ToStringOrNull(dr2["比率差动可靠系数"].ToString()) + "," + ToStringOrNull(dr2["比率差动电流互感器变比误差"].ToString())
                            + "," + ToStringOrNull(dr2["比率差动调压误差"].ToString()) + "," + ToStringOrNull(dr2["比率差动电流互感器变比匹配误差"].ToString()) + "," + ToStringOrNull(dr2["比率差动高压侧互感器变比"].ToString()) + "," + ToStringOrNull(dr2["比率差动低压侧互感器变比"].ToString()) + "," + ToStringOrNull(dr2["比率差动转折点电流计算系数"].ToString()) + "," + ToStringOrNull(dr2["比率差动比率制动系数"].ToString())
                            + "," + ToStringOrNull(dr2["比率差动制动电流线"].ToString()) + "," + ToStringOrNull(dr2["比率差动继电器实际动作电流"].ToString()) + "," + ToStringOrNull(dr2["比率差动灵敏度校验标准"].ToString()) + "," + ToStringOrNull(dr2["比率差动二次谐波制动系数"].ToString()) + "," + ToStringOrNull(dr2["零序差动可靠系数"].ToString()) + "," + ToStringOrNull(dr2["零序差动非周期分量系数"].ToString())
                            + "," + ToStringOrNull(dr2["零序差动电流互感器同行系数"].ToString()) + "," + ToStringOrNull(dr2["零序差动电流互感器变比误差"].ToString()) + "," + ToStringOrNull(dr2["零序差动变比未完全匹配误差"].ToString()) + "," + ToStringOrNull(dr2["零序差动电流互感器变比"].ToString()) + "," + ToStringOrNull(dr2["零序差动外部单相"].ToString()) + "," + ToStringOrNull(dr2["零序差动外部三相"].ToString())
                            + "," + ToStringOrNull(dr2["零序差动励磁涌流"].ToString()) + "," + ToStringOrNull(dr2["零序差动短路零序电流"].ToString()) + "," + ToStringOrNull(dr2["零序差动系数"].ToString()) + "," + ToStringOrNull(dr2["零序差动整定值"].ToString()) + "," + ToStringOrNull(dr2["零序差动灵敏度校验标准"].ToString()) + "," + ToStringOrNull(dr2["零序差动接地短路电流"].ToString())
                            + "," + ToStringOrNull(dr2["零序过流高压侧零序"].ToString()) + "," + ToStringOrNull(dr2["零序过流高压侧一次侧定值"].ToString()) + "," + ToStringOrNull(dr2["零序过流高压侧时限"].ToString()) + "," + ToStringOrNull(dr2["零序过流高压侧灵敏度校验标准"].ToString()) + "," + ToStringOrNull(dr2["零序过流零序电阻"].ToString()) + "," + ToStringOrNull(dr2["零序过流零序电抗"].ToString()) + "," + ToStringOrNull(dr2["零序过流接线组"].ToString())
                            + "," + ToStringOrNull(dr2["零序过流相电压"].ToString()) + "," + ToStringOrNull(dr2["零序过流低压侧零序"].ToString()) + "," + ToStringOrNull(dr2["零序过流低压侧电流互感器变比"].ToString()) + "," + ToStringOrNull(dr2["零序过流低压侧可靠系数"].ToString()) + "," + ToStringOrNull(dr2["零序过流低压侧整定值"].ToString())
                            + "," + ToStringOrNull(dr2["零序过流低压侧灵敏度校验标准"].ToString()) + "," + ToStringOrNull(dr2["零序过流低压侧时限"].ToString()) + "," + ToStringOrNull(dr2["零序过流与下级配合"].ToString()) + "," + ToStringOrNull(dr2["零序过流配合系数"].ToString()) + "," + ToStringOrNull(dr2["零序过流下级定值"].ToString()) + "," + ToStringOrNull(dr2["零序过流2三段式"].ToString())
                            + "," + ToStringOrNull(dr2["零序过流2接地零序电流"].ToString()) + "," + ToStringOrNull(dr2["零序过流2三段零序互感器变比"].ToString()) + "," + ToStringOrNull(dr2["零序过流2三段灵敏度校验标准"].ToString()) + "," + ToStringOrNull(dr2["零序过流2三段整定值"].ToString()) + ",'" + dr2["零序过流2三段时限"].ToString() + "'," + ToStringOrNull(dr2["零序过流2间隙保护"].ToString())
                            + "," + ToStringOrNull(dr2["零序过流2一次侧电流定值"].ToString()) + "," + ToStringOrNull(dr2["零序过流2间隙零序互感器变比"].ToString()) + "," + ToStringOrNull(dr2["零序过流2间隙整定值"].ToString()) + "," + ToStringOrNull(dr2["零序过流2电流保护时限"].ToString()) + "," + ToStringOrNull(dr2["零序过流2电压保护定值"].ToString()) + "," + ToStringOrNull(dr2["零序过流2电压保护时限"].ToString()) + "," + ToStringOrNull(dr2["启动风冷"].ToString())
                            + "," + ToStringOrNull(dr2["启动风冷百分比"].ToString()) + "," + ToStringOrNull(dr2["启动风冷整定值"].ToString()) + "," + ToStringOrNull(dr2["启动风冷时限"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the power transformer protection check.
                        strCmd = string.Format("select * from 校验_电力变压器保护_其他 where 工作区id={0}", DataID);
                        DataTable dt_校验_电力变压器保护_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_电力变压器保护_其他.Rows)
                        {
                            // Unlike the other inserts, this value list is left open after Uj2.
                            // The last two values, for 零序过流零序电阻 and 零序过流零序电抗, are appended below
                            // depending on the source table's columns, so a source without them
                            // still produces a complete statement with 0 in both places.
                            strCmd = "insert into 校验_电力变压器保护_其他 ([编号],[工作区id],[工作电压],[持续工作电流],[xstype],[seb],[showtype],[Gie],[Ieb]"
                            + ",[过载计算值],[过载定值],[Yd],[负荷比较],[Iemax],[Iqmax],[Iq],[短路计算值],[短路定值],[短路灵敏度],[短路灵敏度符号],[短路灵敏度校验结果],[速断计算值]"
                            + ",[速断定值],[速断灵敏度],[速断灵敏度符号],[速断灵敏度校验结果],[过流保护2计算值1],[过流保护2定值1],[过流保护2灵敏度1],[过流保护2灵敏度符号1],[过流保护2灵敏度校验结果1]"
                            + ",[过流保护2时限1],[过流保护2灵敏度2],[过流保护2灵敏度符号2],[过流保护2灵敏度校验结果2],[过流保护2计算值3],[过流保护2定值3],[过流保护2灵敏度3],[过流保护2灵敏度符号3],[过流保护2灵敏度校验结果3],[低启过流计算值1],[低启过流定值1]"
                            + ",[低启过流灵敏度1],[低启过流灵敏度符号1],[低启过流灵敏度校验结果1],[低启过流计算值2],[低启过流定值2],[低启过流灵敏度2],[低启过流最低工作电压],[低启过流灵敏度符号2],[低启过流灵敏度校验结果2],[差动保护计算值1],[差动保护定值1]"
                            + ",[差动保护灵敏度1],[差动保护灵敏度符号1],[差动保护灵敏度校验结果1],[差动保护计算值2],[差动保护定值2],[差动保护灵敏度2],[差动保护灵敏度符号2],[差动保护灵敏度校验结果2],[差动保护计算值3],[差动保护计算值4],[差动保护定值4],[比率差动最小动作电流],[比率差动转折点电流]"
                            + ",[比率差动回路短路电流],[比率差动制动电流],[比率差动灵敏度],[比率差动灵敏度符号],[比率差动灵敏度校验结果],[零序差动计算值1],[零序差动计算值2],[零序差动计算值3],[零序差动定值],[零序差动灵敏度],[零序差动灵敏度符号],[零序差动灵敏度校验结果],[零序过流低压侧短路电流高],[零序过流灵敏度],[零序过流灵敏度符号],[零序过流灵敏度校验结果],[零序过流正负序电阻],[零序过流正负序电抗],[零序过流正负序阻抗],[零序过流零序阻抗]"
                            + ",[零序过流低压侧短路电流],[零序过流计算值2],[零序过流定值2],[零序过流灵敏度2],[零序过流灵敏度符号2],[零序过流灵敏度校验结果2],[零序过流计算值配合],[零序过流2计算值1],[零序过流2定值1],[零序过流2计算值2],[零序过流2定值2],[启动风冷计算值],[启动风冷定值],[XtSet],[Uz],[dp],[sj],[Ij],[uj]"
                            + ",[u2e],[BXxmax],[BXxmin],[Xxmax],[Xxmin],[Sxmax],[Sxmin],[ue2],[电抗器存在1],[电抗器标幺值1],[电抗器存在2],[电抗器标幺值2],[电缆存在],[电缆计算过程],[电缆],[电缆标幺值],[电缆存在2],[电缆计算过程2],[电缆2],[电缆标幺值2],[变压器标幺值],[Xbmin]"
                            + ",[I3bmax],[Xbmax],[I2bmin],[Xamax],[I2amin],[XbmaxLV],[I2minLV],[电阻计算过程],[R],[电阻标幺值],[电阻计算过程2],[R2],[电阻标幺值2],[总电阻标幺值],[RXmin],[RXmax],[RXamax],[bRXmax2],[工程计算],[架空线存在],[架空线计算过程],[架空线],[架空线标幺值],[架空线存在2],[架空线计算过程2],[架空线2],[架空线标幺值2],[Uj2]"
                            + ",[零序过流零序电阻],[零序过流零序电抗]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("'{0}',", intCnt) + "'" + dr2["工作电压"].ToString() + "','" + dr2["持续工作电流"].ToString() + "','" + dr2["xstype"].ToString() + "','" + dr2["seb"].ToString()
                            + "','" + dr2["showtype"].ToString() + "','" + dr2["Gie"].ToString() + "','" + dr2["Ieb"].ToString() + "','" + dr2["过载计算值"].ToString() + "','" + dr2["过载定值"].ToString() + "','" + dr2["Yd"].ToString() + "','" + dr2["负荷比较"].ToString() + "','" + dr2["Iemax"].ToString()
                            + "','" + dr2["Iqmax"].ToString() + "','" + dr2["Iq"].ToString() + "','" + dr2["短路计算值"].ToString() + "','" + dr2["短路定值"].ToString() + "','" + dr2["短路灵敏度"].ToString() + "','" + dr2["短路灵敏度符号"].ToString() + "','" + dr2["短路灵敏度校验结果"].ToString() + "','" + dr2["速断计算值"].ToString()
                            + "','" + dr2["速断定值"].ToString() + "','" + dr2["速断灵敏度"].ToString() + "','" + dr2["速断灵敏度符号"].ToString() + "','" + dr2["速断灵敏度校验结果"].ToString() + "','" + dr2["过流保护2计算值1"].ToString() + "','" + dr2["过流保护2定值1"].ToString() + "','" + dr2["过流保护2灵敏度1"].ToString() + "','" + dr2["过流保护2灵敏度符号1"].ToString()
                            + "','" + dr2["过流保护2灵敏度校验结果1"].ToString() + "','" + dr2["过流保护2时限1"].ToString() + "','" + dr2["过流保护2灵敏度2"].ToString() + "','" + dr2["过流保护2灵敏度符号2"].ToString() + "','" + dr2["过流保护2灵敏度校验结果2"].ToString() + "','" + dr2["过流保护2计算值3"].ToString() + "','" + dr2["过流保护2定值3"].ToString() + "','" + dr2["过流保护2灵敏度3"].ToString() + "','" + dr2["过流保护2灵敏度符号3"].ToString()
                            + "','" + dr2["过流保护2灵敏度校验结果3"].ToString() + "','" + dr2["低启过流计算值1"].ToString() + "','" + dr2["低启过流定值1"].ToString() + "','" + dr2["低启过流灵敏度1"].ToString() + "','" + dr2["低启过流灵敏度符号1"].ToString() + "','" + dr2["低启过流灵敏度校验结果1"].ToString()
                            + "','" + dr2["低启过流计算值2"].ToString() + "','" + dr2["低启过流定值2"].ToString() + "','" + dr2["低启过流灵敏度2"].ToString() + "','" + dr2["低启过流最低工作电压"].ToString() + "','" + dr2["低启过流灵敏度符号2"].ToString() + "','" + dr2["低启过流灵敏度校验结果2"].ToString() + "','" + dr2["差动保护计算值1"].ToString()
                            + "','" + dr2["差动保护定值1"].ToString() + "','" + dr2["差动保护灵敏度1"].ToString() + "','" + dr2["差动保护灵敏度符号1"].ToString() + "','" + dr2["差动保护灵敏度校验结果1"].ToString() + "','" + dr2["差动保护计算值2"].ToString() + "','" + dr2["差动保护定值2"].ToString() + "','" + dr2["差动保护灵敏度2"].ToString()
                            + "','" + dr2["差动保护灵敏度符号2"].ToString() + "','" + dr2["差动保护灵敏度校验结果2"].ToString() + "','" + dr2["差动保护计算值3"].ToString() + "','" + dr2["差动保护计算值4"].ToString() + "','" + dr2["差动保护定值4"].ToString() + "','" + dr2["比率差动最小动作电流"].ToString() + "','" + dr2["比率差动转折点电流"].ToString()
                            + "','" + dr2["比率差动回路短路电流"].ToString() + "','" + dr2["比率差动制动电流"].ToString() + "','" + dr2["比率差动灵敏度"].ToString() + "','" + dr2["比率差动灵敏度符号"].ToString() + "','" + dr2["比率差动灵敏度校验结果"].ToString() + "','" + dr2["零序差动计算值1"].ToString() + "','" + dr2["零序差动计算值2"].ToString()
                            + "','" + dr2["零序差动计算值3"].ToString() + "','" + dr2["零序差动定值"].ToString() + "','" + dr2["零序差动灵敏度"].ToString() + "','" + dr2["零序差动灵敏度符号"].ToString() + "','" + dr2["零序差动灵敏度校验结果"].ToString() + "','" + dr2["零序过流低压侧短路电流高"].ToString() + "','" + dr2["零序过流灵敏度"].ToString()
                            + "','" + dr2["零序过流灵敏度符号"].ToString() + "','" + dr2["零序过流灵敏度校验结果"].ToString() + "','" + dr2["零序过流正负序电阻"].ToString() + "','" + dr2["零序过流正负序电抗"].ToString() + "','" + dr2["零序过流正负序阻抗"].ToString() + "','" + dr2["零序过流零序阻抗"].ToString() + "','" + dr2["零序过流低压侧短路电流"].ToString() + "','" + dr2["零序过流计算值2"].ToString()
                            + "','" + dr2["零序过流定值2"].ToString() + "','" + dr2["零序过流灵敏度2"].ToString() + "','" + dr2["零序过流灵敏度符号2"].ToString() + "','" + dr2["零序过流灵敏度校验结果2"].ToString() + "','" + dr2["零序过流计算值配合"].ToString() + "','" + dr2["零序过流2计算值1"].ToString() + "','" + dr2["零序过流2定值1"].ToString() + "','" + dr2["零序过流2计算值2"].ToString() + "','" + dr2["零序过流2定值2"].ToString()
                            + "','" + dr2["启动风冷计算值"].ToString() + "','" + dr2["启动风冷定值"].ToString() + "','" + dr2["XtSet"].ToString() + "','" + dr2["Uz"].ToString() + "','" + dr2["dp"].ToString() + "','" + dr2["sj"].ToString() + "','" + dr2["Ij"].ToString() + "','" + dr2["uj"].ToString()
                            + "','" + dr2["u2e"].ToString() + "','" + dr2["BXxmax"].ToString() + "','" + dr2["BXxmin"].ToString() + "','" + dr2["Xxmax"].ToString() + "','" + dr2["Xxmin"].ToString() + "','" + dr2["Sxmax"].ToString() + "','" + dr2["Sxmin"].ToString() + "','" + dr2["ue2"].ToString()
                            + "','" + dr2["电抗器存在1"].ToString() + "','" + dr2["电抗器标幺值1"].ToString() + "','" + dr2["电抗器存在2"].ToString() + "','" + dr2["电抗器标幺值2"].ToString() + "','" + dr2["电缆存在"].ToString() + "','" + dr2["电缆计算过程"].ToString() + "','" + dr2["电缆"].ToString() + "','" + dr2["电缆标幺值"].ToString()
                            + "','" + dr2["电缆存在2"].ToString() + "','" + dr2["电缆计算过程2"].ToString() + "','" + dr2["电缆2"].ToString() + "','" + dr2["电缆标幺值2"].ToString() + "','" + dr2["变压器标幺值"].ToString() + "','" + dr2["Xbmin"].ToString()
                            + "','" + dr2["I3bmax"].ToString() + "','" + dr2["Xbmax"].ToString() + "','" + dr2["I2bmin"].ToString() + "','" + dr2["Xamax"].ToString() + "','" + dr2["I2amin"].ToString() + "','" + dr2["XbmaxLV"].ToString() + "','" + dr2["I2minLV"].ToString() + "','" + dr2["电阻计算过程"].ToString() + "','" + dr2["R"].ToString() + "','" + dr2["电阻标幺值"].ToString() + "','" + dr2["电阻计算过程2"].ToString() + "','" + dr2["R2"].ToString() + "','" + dr2["电阻标幺值2"].ToString() + "','" + dr2["总电阻标幺值"].ToString() + "','" + dr2["RXmin"].ToString()
                            + "','" + dr2["RXmax"].ToString() + "','" + dr2["RXamax"].ToString() + "','" + dr2["bRXmax2"].ToString() + "','" + dr2["工程计算"].ToString() + "','" + dr2["架空线存在"].ToString() + "','" + dr2["架空线计算过程"].ToString() + "','" + dr2["架空线"].ToString() + "','" + dr2["架空线标幺值"].ToString() + "','" + dr2["架空线存在2"].ToString() + "','" + dr2["架空线计算过程2"].ToString() + "','" + dr2["架空线2"].ToString() + "','" + dr2["架空线标幺值2"].ToString()
                            + "','" + dr2["Uj2"].ToString() + "'";
                            //如果DataTable有零序过流零序电阻、零序过流零序电抗
                            if (dr2.Table.Columns.Contains("零序过流零序电阻"))
                            {
                                if (dr2["零序过流零序电阻"] is null)
                                {
                                    // The comma on both sides lets the reactance value follow
                                    // directly.
                                    strCmd += ",0,";
                                }
                                else
                                {
                                    // The resistance value is quoted like the rest of this row and
                                    // followed by the comma for the next value.
                                    strCmd += ",'" + dr2["零序过流零序电阻"].ToString() + "',";
                                }
                            }
                            else {
                                // A source table without the resistance column contributes 0, with
                                // the same surrounding commas.
                                strCmd += ",0,";
                            }
                            if (dr2.Table.Columns.Contains("零序过流零序电抗"))
                            {
                                if (dr2["零序过流零序电抗"] is null)
                                {
                                    // Closes both the value list and the statement.
                                    strCmd += "0)";
                                }
                                else
                                {
                                    // The reactance value is the last one, so the closing
                                    // parenthesis follows it.
                                    strCmd += "'" + dr2["零序过流零序电抗"].ToString() + "')";
                                }
                            }
                            else
                            {
                                // A source without the reactance column contributes 0 and closes
                                // the statement.
                                strCmd += "0)";
                            }
                            // The statement is complete only after both fragments are appended, so
                            // it runs here and not directly after the main string.
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Line segments of the power transformer protection check.
                        strCmd = string.Format("select * from 校验_电力变压器保护_线路 where 工作区id={0}", DataID);
                        DataTable dt_校验_电力变压器保护_线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_电力变压器保护_线路.Rows)
                        {
                            // Same segment insert as the other checks.
                            strCmd = "insert into 校验_电力变压器保护_线路 ([编号],[工作区id],[类型],[线路类型],[线路长度],[线路是否并联]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + ToStringOrNull(dr2["类型"].ToString()) + ",'" + dr2["线路类型"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString())
                            + "," + ToStringOrNull(dr2["线路是否并联"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Capacitor protection checks.
                        strCmd = string.Format("select * from 校验_电容器保护 where 工作区id={0}", DataID);
                        DataTable dt_校验_电容器保护 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_电容器保护.Rows)
                        {
                            // Enable flags, coefficients, currents and timings are numeric. 接线系数,
                            // the 校验结果 and 校验符号 pairs, 整定结论 and all reactance and resistance
                            // intermediates from XtSet onward are quoted text.
                            strCmd = "insert into 校验_电容器保护 ([编号],[工作区id],[系列],[型号],[位置],[用途],[单位],[电容器组总容量]"
                            + ",[电流互感器CT变比],[返回系数],[接线系数],[额定电流],[额定电压],[开关额定电流],[最小两相短路电流],[过负荷],[过负荷可靠系数],[过负荷整定值],[过负荷时限]"
                            + ",[过负荷计算值],[过负荷应一次侧定值],[过流],[过流可靠系数],[过流过负荷系数],[过流整定值],[过流最小灵敏度],[过流时限],[过流计算值],[过流对应一次侧定值],[过流灵敏度],[过流校验结果],[过流校验符号],[速断],[速断设定灵敏系数],[速断整定值],[速断最小灵敏度],[速断时限],[速断计算值],[速断对应一次侧定值],[速断灵敏度],[速断校验结果],[速断校验符号],[整定结论],[XtSet],[Sj],[Ij],[Uj]"
                            + ",[Xr],[Ier],[BXxmax],[BXxmin],[Xxmax],[Xxmin],[Sxmax],[Sxmin],[电抗器存在],[电抗器标幺值],[架空线存在],[架空线计算过程],[架空线],[架空线标幺值],[电缆存在],[电缆计算过程],[电缆],[电缆标幺值],[最小总标幺值计算过程],[最小总标幺值],[最大总标幺值计算过程],[最大总标幺值],[电阻计算过程],[R],[电阻标幺值]"
                            + ",[去掉最后一段电阻计算过程],[去掉最后一段电阻值],[去掉最后一段电阻标幺值],[RXmin],[RXmax],[RXmax_1],[工程计算],[变压器出口最大三相短路电流高压],[变压器出口最小两相短路电流高压],[安装处最小总电抗标么值计算过程],[安装处最大总电抗标么值计算过程],[Xamin],[Xamax],[开关安装处最小两相短路电流]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + "'" + dr2["系列"].ToString() + "','" + dr2["型号"].ToString() + "','" + dr2["位置"].ToString() + "','" + dr2["用途"].ToString()
                            + "','" + dr2["单位"].ToString() + "'," + ToStringOrNull(dr2["电容器组总容量"].ToString()) + "," + ToStringOrNull(dr2["电流互感器CT变比"].ToString()) + "," + ToStringOrNull(dr2["返回系数"].ToString()) + ",'" + dr2["接线系数"].ToString() + "'," + ToStringOrNull(dr2["额定电流"].ToString()) + "," + ToStringOrNull(dr2["额定电压"].ToString()) + "," + ToStringOrNull(dr2["开关额定电流"].ToString())
                            + "," + ToStringOrNull(dr2["最小两相短路电流"].ToString()) + "," + ToStringOrNull(dr2["过负荷"].ToString()) + "," + ToStringOrNull(dr2["过负荷可靠系数"].ToString()) + "," + ToStringOrNull(dr2["过负荷整定值"].ToString()) + "," + ToStringOrNull(dr2["过负荷时限"].ToString()) + "," + ToStringOrNull(dr2["过负荷计算值"].ToString()) + "," + ToStringOrNull(dr2["过负荷应一次侧定值"].ToString()) + "," + ToStringOrNull(dr2["过流"].ToString())
                            + "," + ToStringOrNull(dr2["过流可靠系数"].ToString()) + "," + ToStringOrNull(dr2["过流过负荷系数"].ToString()) + "," + ToStringOrNull(dr2["过流整定值"].ToString()) + "," + ToStringOrNull(dr2["过流最小灵敏度"].ToString()) + "," + ToStringOrNull(dr2["过流时限"].ToString()) + "," + ToStringOrNull(dr2["过流计算值"].ToString()) + "," + ToStringOrNull(dr2["过流对应一次侧定值"].ToString()) + "," + ToStringOrNull(dr2["过流灵敏度"].ToString())
                            + ",'" + dr2["过流校验结果"].ToString() + "','" + dr2["过流校验符号"].ToString() + "'," + ToStringOrNull(dr2["速断"].ToString()) + "," + ToStringOrNull(dr2["速断设定灵敏系数"].ToString()) + "," + ToStringOrNull(dr2["速断整定值"].ToString()) + "," + ToStringOrNull(dr2["速断最小灵敏度"].ToString()) + "," + ToStringOrNull(dr2["速断时限"].ToString()) + "," + ToStringOrNull(dr2["速断计算值"].ToString()) + "," + ToStringOrNull(dr2["速断对应一次侧定值"].ToString())
                            + "," + ToStringOrNull(dr2["速断灵敏度"].ToString()) + ",'" + dr2["速断校验结果"].ToString() + "','" + dr2["速断校验符号"].ToString() + "','" + dr2["整定结论"].ToString() + "','" + dr2["XtSet"].ToString() + "','" + dr2["Sj"].ToString() + "','" + dr2["Ij"].ToString() + "','" + dr2["Uj"].ToString()
                            + "','" + dr2["Xr"].ToString() + "','" + dr2["Ier"].ToString() + "','" + dr2["BXxmax"].ToString() + "','" + dr2["BXxmin"].ToString() + "','" + dr2["Xxmax"].ToString() + "','" + dr2["Xxmin"].ToString() + "','" + dr2["Sxmax"].ToString() + "','" + dr2["Sxmin"].ToString() + "','" + dr2["电抗器存在"].ToString()
                            + "','" + dr2["电抗器标幺值"].ToString() + "','" + dr2["架空线存在"].ToString() + "','" + dr2["架空线计算过程"].ToString() + "','" + dr2["架空线"].ToString() + "','" + dr2["架空线标幺值"].ToString() + "','" + dr2["电缆存在"].ToString() + "','" + dr2["电缆计算过程"].ToString() + "','" + dr2["电缆"].ToString() + "','" + dr2["电缆标幺值"].ToString()
                            + "','" + dr2["最小总标幺值计算过程"].ToString() + "','" + dr2["最小总标幺值"].ToString() + "','" + dr2["最大总标幺值计算过程"].ToString() + "','" + dr2["最大总标幺值"].ToString() + "','" + dr2["电阻计算过程"].ToString() + "','" + dr2["R"].ToString() + "','" + dr2["电阻标幺值"].ToString()
                            + "','" + dr2["去掉最后一段电阻计算过程"].ToString() + "','" + dr2["去掉最后一段电阻值"].ToString() + "','" + dr2["去掉最后一段电阻标幺值"].ToString() + "','" + dr2["RXmin"].ToString() + "','" + dr2["RXmax"].ToString() + "','" + dr2["RXmax_1"].ToString()
                            + "','" + dr2["工程计算"].ToString() + "','" + dr2["变压器出口最大三相短路电流高压"].ToString() + "','" + dr2["变压器出口最小两相短路电流高压"].ToString() + "','" + dr2["安装处最小总电抗标么值计算过程"].ToString() + "','"
                            + dr2["安装处最大总电抗标么值计算过程"].ToString() + "','" + dr2["Xamin"].ToString() + "','" + dr2["Xamax"].ToString() + "','" + dr2["开关安装处最小两相短路电流"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Line segments of the capacitor protection check.
                        strCmd = string.Format("select * from 校验_电容器保护_线路 where 工作区id={0}", DataID);
                        DataTable dt_校验_电容器保护_线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_电容器保护_线路.Rows)
                        {
                            // Same segment insert as the other checks.
                            strCmd = "insert into 校验_电容器保护_线路 ([编号],[工作区id],[类型],[线路类型],[线路长度],[线路是否并联]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + String.Format("{0},", intCnt) + ToStringOrNull(dr2["类型"].ToString()) + ",'" + dr2["线路类型"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString())
                            + "," + ToStringOrNull(dr2["线路是否并联"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Phase-sensitive protection checks.
                        strCmd = string.Format("select * from 校验_相敏保护 where 工作区id={0}", DataID);
                        DataTable dt_校验_相敏保护 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_相敏保护.Rows)
                        {
                            // 分档开关, 开关电压 and 整定结论 are quoted; 相敏保护整定值 and the three-phase and
                            // two-phase multiples, settings and sensitivity bases are numeric.
                            strCmd = "insert into 校验_相敏保护 ([编号],[工作区id],[添加校验],[已校验编号],[变压器系列],[变压器型号],[高低压开关系列],[高低压开关型号],[开关电压]"
                            + ",[位置],[用途],[单位],[负荷总功率],[最大负荷功率],[加权平均功率因数],[最大负荷功率因数],[需用系数],[需用系数值],[最大启动电流倍数],[相敏保护整定值],[分档开关],[三相短路保护整定电流倍数],[三相短路保护整定值],[三相短路保护灵敏度校验基准],[两相短路保护整定电流倍数],[两相短路保护整定值]"
                            + ",[两相短路保护灵敏度校验基准],[保护范围末端最小两相短路电流],[保护范围末端最小三相短路电流],[限流电抗器],[额定电流],[工作电流],[整定结论]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + ToStringOrNull(dr2["添加校验"].ToString()) + ",'" + dr2["已校验编号"].ToString() + "','" + dr2["变压器系列"].ToString() + "','" + dr2["变压器型号"].ToString() + "','" + dr2["高低压开关系列"].ToString()
                            + "','" + dr2["高低压开关型号"].ToString() + "','" + dr2["开关电压"].ToString() + "','" + dr2["位置"].ToString() + "','" + dr2["用途"].ToString() + "','" + dr2["单位"].ToString() + "'," + ToStringOrNull(dr2["负荷总功率"].ToString()) + "," + ToStringOrNull(dr2["最大负荷功率"].ToString()) + "," + ToStringOrNull(dr2["加权平均功率因数"].ToString())
                            + "," + ToStringOrNull(dr2["最大负荷功率因数"].ToString()) + ",'" + dr2["需用系数"].ToString() + "'," + ToStringOrNull(dr2["需用系数值"].ToString()) + "," + ToStringOrNull(dr2["最大启动电流倍数"].ToString()) + "," + ToStringOrNull(dr2["相敏保护整定值"].ToString()) + ",'" + dr2["分档开关"].ToString()
                            + "'," + ToStringOrNull(dr2["三相短路保护整定电流倍数"].ToString()) + "," + ToStringOrNull(dr2["三相短路保护整定值"].ToString()) + "," + ToStringOrNull(dr2["三相短路保护灵敏度校验基准"].ToString())
                            + "," + ToStringOrNull(dr2["两相短路保护整定电流倍数"].ToString()) + "," + ToStringOrNull(dr2["两相短路保护整定值"].ToString()) + "," + ToStringOrNull(dr2["两相短路保护灵敏度校验基准"].ToString())
                            + "," + ToStringOrNull(dr2["保护范围末端最小两相短路电流"].ToString()) + "," + ToStringOrNull(dr2["保护范围末端最小三相短路电流"].ToString()) + "," + ToStringOrNull(dr2["限流电抗器"].ToString()) + "," + ToStringOrNull(dr2["额定电流"].ToString()) + "," + ToStringOrNull(dr2["工作电流"].ToString()) + ",'" + dr2["整定结论"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the phase-sensitive check.
                        strCmd = string.Format("select * from 校验_相敏保护_其他 where 工作区id={0}", DataID);
                        DataTable dt_校验_相敏保护_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_相敏保护_其他.Rows)
                        {
                            // All values are quoted, with both three-phase and two-phase
                            // sensitivity, sign and result columns.
                            strCmd = "insert into 校验_相敏保护_其他 ([编号],[工作区id],[高压侧电压],[工作电压],[ie],[持续工作电流],[三相灵敏度],[三相符号],[三相校验结果],[两相灵敏度],[两相符号],[两相校验结果],[xstype],[showtype]"
                            + ",[XtSet],[Sd],[U2e],[Ue],[Uz],[dp],[Seb],[Rb],[Xb],[R1],[X1],[R2],[X2],[R],[X],[XR1],[I2min],[I3min],[高压电缆存在],[高压电阻计算过程],[高压电抗计算过程]"
                            + ",[低压电缆存在],[低压电阻计算过程],[低压电抗计算过程],[Xx],[Sj],[Ij],[Uj],[Reactor],[Xr],[Ier],[BXxmax],[BXxmin],[Xxmax],[Xxmin],[Sxmax],[Sxmin],[短路容量设定]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("'{0}',", intCnt) + "'" + dr2["高压侧电压"].ToString() + "','" + dr2["工作电压"].ToString() + "','" + dr2["ie"].ToString() + "','" + dr2["持续工作电流"].ToString() + "','" + dr2["三相灵敏度"].ToString()
                            + "','" + dr2["三相符号"].ToString() + "','" + dr2["三相校验结果"].ToString() + "','" + dr2["两相灵敏度"].ToString() + "','" + dr2["两相符号"].ToString() + "','" + dr2["两相校验结果"].ToString() + "','" + dr2["xstype"].ToString() + "','" + dr2["showtype"].ToString()
                            + "','" + dr2["XtSet"].ToString() + "','" + dr2["Sd"].ToString() + "','" + dr2["U2e"].ToString() + "','" + dr2["Ue"].ToString() + "','" + dr2["Uz"].ToString() + "','" + dr2["dp"].ToString() + "','" + dr2["Seb"].ToString()
                            + "','" + dr2["Rb"].ToString() + "','" + dr2["Xb"].ToString() + "','" + dr2["R1"].ToString() + "','" + dr2["X1"].ToString() + "','" + dr2["R2"].ToString() + "','" + dr2["X2"].ToString() + "','" + dr2["R"].ToString() + "','" + dr2["X"].ToString() + "','" + dr2["XR1"].ToString()
                            + "','" + dr2["I2min"].ToString() + "','" + dr2["I3min"].ToString() + "','" + dr2["高压电缆存在"].ToString() + "','" + dr2["高压电阻计算过程"].ToString() + "','" + dr2["高压电抗计算过程"].ToString()
                            + "','" + dr2["低压电缆存在"].ToString() + "','" + dr2["低压电阻计算过程"].ToString() + "','" + dr2["低压电抗计算过程"].ToString() + "','" + dr2["Xx"].ToString() + "','" + dr2["Sj"].ToString() + "','" + dr2["Ij"].ToString() + "','" + dr2["Uj"].ToString()
                            + "','" + dr2["Reactor"].ToString() + "','" + dr2["Xr"].ToString() + "','" + dr2["Ier"].ToString() + "','" + dr2["BXxmax"].ToString() + "','" + dr2["BXxmin"].ToString() + "','" + dr2["Xxmax"].ToString() + "','" + dr2["Xxmin"].ToString() + "','" + dr2["Sxmax"].ToString() + "','" + dr2["Sxmin"].ToString() + "','" + dr2["短路容量设定"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Line segments of the phase-sensitive check.
                        strCmd = string.Format("select * from 校验_相敏保护_线路 where 工作区id={0}", DataID);
                        DataTable dt_校验_相敏保护_线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_相敏保护_线路.Rows)
                        {
                            // Same segment insert as the other checks.
                            strCmd = "insert into 校验_相敏保护_线路 ([编号],[工作区id],[类型],[线路类型],[线路长度],[线路是否并联]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + ToStringOrNull(dr2["类型"].ToString()) + ",'" + dr2["线路类型"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString())
                            + "," + ToStringOrNull(dr2["线路是否并联"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // System capacitance current rows; this check has no _线路 table.
                        strCmd = string.Format("select * from 校验_系统电容电流 where 工作区id={0}", DataID);
                        DataTable dt_校验_系统电容电流 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_系统电容电流.Rows)
                        {
                            // 线路类型 is quoted; the length and the four current values are numeric.
                            strCmd = "insert into 校验_系统电容电流 ([编号],[工作区id],[线路类型],[线路长度],[电容电流],[总电容电流],[三相浪涌电容电流],[系统单相接地电容电流]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + "'" + dr2["线路类型"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString()) + "," + ToStringOrNull(dr2["电容电流"].ToString()) + "," + ToStringOrNull(dr2["总电容电流"].ToString())
                            + "," + ToStringOrNull(dr2["三相浪涌电容电流"].ToString()) + "," + ToStringOrNull(dr2["系统单相接地电容电流"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the capacitance current check.
                        strCmd = string.Format("select * from 校验_系统电容电流_其他 where 工作区id={0}", DataID);
                        DataTable dt_校验_系统电容电流_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_系统电容电流_其他.Rows)
                        {
                            // Only 编号, the workspace id and two text fields; the workspace id is
                            // quoted here.
                            strCmd = "insert into 校验_系统电容电流_其他 ([编号],[工作区id],[电容电流计算过程],[电容电流集合]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("'{0}',", intCnt) + "'" + dr2["电容电流计算过程"].ToString() + "','" + dr2["电容电流集合"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // High-voltage loop voltage-loss checks.
                        strCmd = string.Format("select * from 校验_高压回路电压损失 where 工作区id={0}", DataID);
                        DataTable dt_校验_高压回路电压损失 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_高压回路电压损失.Rows)
                        {
                            // Apart from the unquoted workspace id, every value is quoted,
                            // including the two loss figures.
                            strCmd = "insert into 校验_高压回路电压损失 ([编号],[工作区id],[高压线路编号],[校验标准],[总电压损失],[总电压损失占比],[校验结果]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + "'" + dr2["高压线路编号"].ToString() + "','" + dr2["校验标准"].ToString() + "','" + dr2["总电压损失"].ToString() + "','" + dr2["总电压损失占比"].ToString()
                            + "','" + dr2["校验结果"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the high-voltage voltage-loss check.
                        strCmd = string.Format("select * from 校验_高压回路电压损失_其他 where 工作区id={0}", DataID);
                        DataTable dt_校验_高压回路电压损失_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_高压回路电压损失_其他.Rows)
                        {
                            // Six quoted values after 编号, the workspace id among them.
                            strCmd = "insert into 校验_高压回路电压损失_其他 ([编号],[工作区id],[符号],[以上相加],[工作电压],[showtype],[电压损失集合]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("'{0}',", intCnt) + "'" + dr2["符号"].ToString() + "','" + dr2["以上相加"].ToString() + "','" + dr2["工作电压"].ToString()
                            + "','" + dr2["showtype"].ToString() + "','" + dr2["电压损失集合"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // High-voltage switch transformer protection checks.
                        strCmd = string.Format("select * from 校验_高压开关变压器保护 where 工作区id={0}", DataID);
                        DataTable dt_校验_高压开关变压器保护 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_高压开关变压器保护.Rows)
                        {
                            // Unlike in 校验_变压器, 变压器YD接线 is quoted text here. 需用系数, 接线系数, 过载时限特性值
                            // and 高压整定结论 are the other quoted values beside the descriptive
                            // fields.
                            strCmd = "insert into 校验_高压开关变压器保护 ([编号],[工作区id],[系列],[型号],[位置],[用途],[单位],[负荷总功率],[最大负荷功率]"
                            + ",[加权平均功率因数],[最大负荷功率因数],[最大启动电流倍数],[需用系数],[需用系数值],[变压器系列],[变压器型号],[变压器额定电流]"
                            + ",[电流互感器变比],[返回系数],[接线系数],[过载],[过载可靠系数],[过载按变压器额定电流整定],[过载整定值],[过载时限特性],[过载时限特性值],[短路],[短路可靠系数]"
                            + ",[短路按变压器额定电流整定],[短路整定值],[短路灵敏度校验基准],[短路时限],[速断],[速断可靠系数],[躲空载投入时的励磁涌流],[速断整定值],[速断灵敏度校验基准],[速断时限],[变压器入口最小两相短路电流高压],[变压器出口最小两相短路电流高压]"
                            + ",[变压器出口最大三相短路电流高压],[限流电抗器],[变压器YD接线],[工作电流],[高压额定电流],[高压持续电流],[高压整定结论],[高压工作电压]"
                            + ") values ('" + dr2["编号"].ToString() + "'," +string.Format("{0},", intCnt) +"'" + dr2["系列"].ToString() + "','" + dr2["型号"].ToString() + "','" + dr2["位置"].ToString() + "','" + dr2["用途"].ToString() + "','" + dr2["单位"].ToString() + "'," + ToStringOrNull(dr2["负荷总功率"].ToString())
                            + "," + ToStringOrNull(dr2["最大负荷功率"].ToString()) + "," + ToStringOrNull(dr2["加权平均功率因数"].ToString()) + "," + ToStringOrNull(dr2["最大负荷功率因数"].ToString())
                            + "," + ToStringOrNull(dr2["最大启动电流倍数"].ToString()) + ",'" + dr2["需用系数"].ToString() + "'," + ToStringOrNull(dr2["需用系数值"].ToString()) + ",'" + dr2["变压器系列"].ToString() + "','" + dr2["变压器型号"].ToString() + "'," + ToStringOrNull(dr2["变压器额定电流"].ToString())
                            + "," + ToStringOrNull(dr2["电流互感器变比"].ToString()) + "," + ToStringOrNull(dr2["返回系数"].ToString()) + ",'" + dr2["接线系数"].ToString() + "'," + ToStringOrNull(dr2["过载"].ToString()) + "," + ToStringOrNull(dr2["过载可靠系数"].ToString())
                            + "," + ToStringOrNull(dr2["过载按变压器额定电流整定"].ToString()) + "," + ToStringOrNull(dr2["过载整定值"].ToString()) + "," + ToStringOrNull(dr2["过载时限特性"].ToString()) + ",'" + dr2["过载时限特性值"].ToString() + "'," + ToStringOrNull(dr2["短路"].ToString()) + "," + ToStringOrNull(dr2["短路可靠系数"].ToString())
                            + "," + ToStringOrNull(dr2["短路按变压器额定电流整定"].ToString()) + "," + ToStringOrNull(dr2["短路整定值"].ToString()) + "," + ToStringOrNull(dr2["短路灵敏度校验基准"].ToString()) + "," + ToStringOrNull(dr2["短路时限"].ToString()) + "," + ToStringOrNull(dr2["速断"].ToString()) + "," + ToStringOrNull(dr2["速断可靠系数"].ToString())
                            + "," + ToStringOrNull(dr2["躲空载投入时的励磁涌流"].ToString()) + "," + ToStringOrNull(dr2["速断整定值"].ToString()) + "," + ToStringOrNull(dr2["速断灵敏度校验基准"].ToString()) + "," + ToStringOrNull(dr2["速断时限"].ToString()) + "," + ToStringOrNull(dr2["变压器入口最小两相短路电流高压"].ToString()) + "," + ToStringOrNull(dr2["变压器出口最小两相短路电流高压"].ToString())
                            + "," + ToStringOrNull(dr2["变压器出口最大三相短路电流高压"].ToString()) + "," + ToStringOrNull(dr2["限流电抗器"].ToString()) + ",'" + dr2["变压器YD接线"].ToString() + "'," + ToStringOrNull(dr2["工作电流"].ToString()) + "," + ToStringOrNull(dr2["高压额定电流"].ToString())
                            + "," + ToStringOrNull(dr2["高压持续电流"].ToString()) + ",'" + dr2["高压整定结论"].ToString() + "'," + ToStringOrNull(dr2["高压工作电压"].ToString()) 
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the high-voltage switch transformer protection check.
                        strCmd = string.Format("select * from 校验_高压开关变压器保护_其他 where 工作区id={0}", DataID);
                        DataTable dt_校验_高压开关变压器保护_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_高压开关变压器保护_其他.Rows)
                        {
                            // Alongside the full overhead line, cable and resistance values it
                            // stores the …last variants; all values are quoted.
                            strCmd = "insert into 校验_高压开关变压器保护_其他 ([编号],[工作区id],[工作电压],[持续工作电流],[xstype],[seb]"
                            + ",[showtype],[Gie],[Ieb],[过载计算值],[过载定值],[负荷比较],[Yd],[Iemax],[Iqmax],[Iq],[短路计算值],[短路定值],[短路灵敏度],[短路灵敏度符号]"
                            + ",[短路灵敏度校验结果],[速断计算值],[速断定值],[速断灵敏度],[速断灵敏度符号],[速断灵敏度校验结果],[XtSet],[Uz],[dp],[sj],[Ij],[uj],[Xr],[Ier],[BXxmax],[BXxmin],[Xxmax]"
                            + ",[Xxmin],[Sxmax],[Sxmin],[电抗器存在],[电抗器标幺值],[架空线存在],[架空线计算过程],[架空线],[架空线标幺值],[架空线存在last],[架空线计算过程last],[架空线last],[架空线标幺值last]"
                            + ",[电缆存在],[电缆计算过程],[电缆],[电缆标幺值],[电缆存在last],[电缆计算过程last],[电缆last],[电缆标幺值last],[变压器标幺值],[Xbmin],[I3bmax],[Xbmax],[I2bmin],[Xamax],[I2amin]"
                            + ",[电阻计算过程],[R],[电阻标幺值],[电阻计算过程last],[Rlast],[电阻标幺值last],[RXmin],[RXmax],[RXamax],[工程计算]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("'{0}',", intCnt) + "'" + dr2["工作电压"].ToString() + "','" + dr2["持续工作电流"].ToString() + "','" + dr2["xstype"].ToString() + "','" + dr2["seb"].ToString()
                            + "','" + dr2["showtype"].ToString() + "','" + dr2["Gie"].ToString() + "','" + dr2["Ieb"].ToString() + "','" + dr2["过载计算值"].ToString() + "','" + dr2["过载定值"].ToString() + "','" + dr2["负荷比较"].ToString() + "','" + dr2["Yd"].ToString() + "','" + dr2["Iemax"].ToString()
                            + "','" + dr2["Iqmax"].ToString() + "','" + dr2["Iq"].ToString() + "','" + dr2["短路计算值"].ToString() + "','" + dr2["短路定值"].ToString() + "','" + dr2["短路灵敏度"].ToString() + "','" + dr2["短路灵敏度符号"].ToString()
                            + "','" + dr2["短路灵敏度校验结果"].ToString() + "','" + dr2["速断计算值"].ToString() + "','" + dr2["速断定值"].ToString() + "','" + dr2["速断灵敏度"].ToString() + "','" + dr2["速断灵敏度符号"].ToString() + "','" + dr2["速断灵敏度校验结果"].ToString() + "','" + dr2["XtSet"].ToString()
                            + "','" + dr2["Uz"].ToString() + "','" + dr2["dp"].ToString() + "','" + dr2["sj"].ToString() + "','" + dr2["Ij"].ToString() + "','" + dr2["uj"].ToString() + "','" + dr2["Xr"].ToString() + "','" + dr2["Ier"].ToString() + "','" + dr2["BXxmax"].ToString() + "','" + dr2["BXxmin"].ToString() + "','" + dr2["Xxmax"].ToString()
                            + "','" + dr2["Xxmin"].ToString() + "','" + dr2["Sxmax"].ToString() + "','" + dr2["Sxmin"].ToString() + "','" + dr2["电抗器存在"].ToString() + "','" + dr2["电抗器标幺值"].ToString() + "','" + dr2["架空线存在"].ToString() + "','" + dr2["架空线计算过程"].ToString() + "','" + dr2["架空线"].ToString() + "','" + dr2["架空线标幺值"].ToString() + "','" + dr2["架空线存在last"].ToString() + "','" + dr2["架空线计算过程last"].ToString() + "','" + dr2["架空线last"].ToString() + "','" + dr2["架空线标幺值last"].ToString()
                            + "','" + dr2["电缆存在"].ToString() + "','" + dr2["电缆计算过程"].ToString() + "','" + dr2["电缆"].ToString() + "','" + dr2["电缆标幺值"].ToString() + "','" + dr2["电缆存在last"].ToString() + "','" + dr2["电缆计算过程last"].ToString() + "','" + dr2["电缆last"].ToString() + "','" + dr2["电缆标幺值last"].ToString() + "','" + dr2["变压器标幺值"].ToString()
                            + "','" + dr2["Xbmin"].ToString() + "','" + dr2["I3bmax"].ToString() + "','" + dr2["Xbmax"].ToString() + "','" + dr2["I2bmin"].ToString() + "','" + dr2["Xamax"].ToString() + "','" + dr2["I2amin"].ToString() + "','" + dr2["电阻计算过程"].ToString() + "','" + dr2["R"].ToString() + "','" + dr2["电阻标幺值"].ToString()
                            + "','" + dr2["电阻计算过程last"].ToString() + "','" + dr2["Rlast"].ToString() + "','" + dr2["电阻标幺值last"].ToString() + "','" + dr2["RXmin"].ToString() + "','" + dr2["RXmax"].ToString() + "','" + dr2["RXamax"].ToString() + "','" + dr2["工程计算"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Line segments of that check.
                        strCmd = string.Format("select * from 校验_高压开关变压器保护_线路 where 工作区id={0}", DataID);
                        DataTable dt_校验_高压开关变压器保护_线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_高压开关变压器保护_线路.Rows)
                        {
                            // Same segment insert as the other checks.
                            strCmd = "insert into 校验_高压开关变压器保护_线路 ([编号],[工作区id],[类型],[线路类型],[线路长度],[线路是否并联]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + ToStringOrNull(dr2["类型"].ToString()) + ",'" + dr2["线路类型"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString())
                            + "," + ToStringOrNull(dr2["线路是否并联"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // High-voltage switch short-circuit checks.
                        strCmd = string.Format("select * from 校验_高压开关短路校验 where 工作区id={0}", DataID);
                        DataTable dt_校验_高压开关短路校验 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_高压开关短路校验.Rows)
                        {
                            // Switch series and model follow the workspace id directly, with no
                            // transformer fields. 按假想作用时间计算 and 额定热稳定电流 are numeric here, while
                            // the low-voltage short-circuit table quotes them.
                            strCmd = "insert into 校验_高压开关短路校验 ([编号],[工作区id],[开关系列],[开关型号],[按断流容量],[额定断流容量]"
                            + ",[安装处短路容量],[系统短路容量比较],[高压系统短路容量],[校验结果1],[按分断电流],[额定分断电流],[安装处短路电流],[校验结果2]"
                            + ",[按极限通过电流峰值],[极限通过电流峰值],[安装处短路冲击电流],[校验结果3],[按有效值],[有效值],[安装处短路冲击有效值],[校验结果4],[校验热稳定]"
                            + ",[继电保护动作时间],[断路器断路时间],[短路电流实际作用时间],[短路电流假想作用时间],[额定热稳定允许时间],[按假想作用时间计算],[额定热稳定电流],[校验结果5],[限流电抗器]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + "'" + dr2["开关系列"].ToString() + "','" + dr2["开关型号"].ToString() + "'," + ToStringOrNull(dr2["按断流容量"].ToString()) + ",'" + dr2["额定断流容量"].ToString()
                            + "','" + dr2["安装处短路容量"].ToString() + "'," + ToStringOrNull(dr2["系统短路容量比较"].ToString()) + ",'" + dr2["高压系统短路容量"].ToString() + "','" + dr2["校验结果1"].ToString() + "'," + ToStringOrNull(dr2["按分断电流"].ToString())
                            + ",'" + dr2["额定分断电流"].ToString() + "','" + dr2["安装处短路电流"].ToString() + "','" + dr2["校验结果2"].ToString() + "'," + ToStringOrNull(dr2["按极限通过电流峰值"].ToString()) + ",'" + dr2["极限通过电流峰值"].ToString() + "','" + dr2["安装处短路冲击电流"].ToString()
                            + "','" + dr2["校验结果3"].ToString() + "'," + ToStringOrNull(dr2["按有效值"].ToString()) + ",'" + dr2["有效值"].ToString() + "','" + dr2["安装处短路冲击有效值"].ToString() + "','" + dr2["校验结果4"].ToString() + "'," + ToStringOrNull(dr2["校验热稳定"].ToString())
                            + ",'" + dr2["继电保护动作时间"].ToString() + "','" + dr2["断路器断路时间"].ToString() + "','" + dr2["短路电流实际作用时间"].ToString() + "','" + dr2["短路电流假想作用时间"].ToString() + "','" + dr2["额定热稳定允许时间"].ToString() + "'," + ToStringOrNull(dr2["按假想作用时间计算"].ToString())
                            + "," + ToStringOrNull(dr2["额定热稳定电流"].ToString()) + ",'" + dr2["校验结果5"].ToString() + "'," + ToStringOrNull(dr2["限流电抗器"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the high-voltage short-circuit check.
                        strCmd = string.Format("select * from 校验_高压开关短路校验_其他 where 工作区id={0}", DataID);
                        DataTable dt_校验_高压开关短路校验_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_高压开关短路校验_其他.Rows)
                        {
                            // All values are quoted, ending with 电阻标幺值, RXmin and 工程计算.
                            strCmd = "insert into 校验_高压开关短路校验_其他 ([编号],[工作区id],[工作电压],[ie],[It],[t],[符号1]"
                            + ",[符号2],[符号3],[符号4],[符号5],[实际作用时间],[Sj],[Ij],[Uj],[Xr],[Ier],[BXxmin],[电抗器存在],[电抗器标幺值],[架空线存在],[架空线计算过程]"
                            + ",[架空线],[架空线标幺值],[电缆存在],[电缆计算过程],[电缆],[电缆标幺值],[总标幺值计算过程],[总标幺值],[I3max],[短路电流],[电阻计算过程],[R]"
                            + ",[电阻标幺值],[RXmin],[工程计算]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("'{0}',", intCnt) + "'" + dr2["工作电压"].ToString() + "','" + dr2["ie"].ToString() + "','" + dr2["It"].ToString() + "','" + dr2["t"].ToString()
                            + "','" + dr2["符号1"].ToString() + "','" + dr2["符号2"].ToString() + "','" + dr2["符号3"].ToString() + "','" + dr2["符号4"].ToString() + "','" + dr2["符号5"].ToString() + "','" + dr2["实际作用时间"].ToString()
                            + "','" + dr2["Sj"].ToString() + "','" + dr2["Ij"].ToString() + "','" + dr2["Uj"].ToString() + "','" + dr2["Xr"].ToString()
                            + "','" + dr2["Ier"].ToString() + "','" + dr2["BXxmin"].ToString() + "','" + dr2["电抗器存在"].ToString() + "','" + dr2["电抗器标幺值"].ToString() + "','" + dr2["架空线存在"].ToString() + "','" + dr2["架空线计算过程"].ToString()
                            + "','" + dr2["架空线"].ToString() + "','" + dr2["架空线标幺值"].ToString() + "','" + dr2["电缆存在"].ToString() + "','" + dr2["电缆计算过程"].ToString() + "','" + dr2["电缆"].ToString() + "','" + dr2["电缆标幺值"].ToString()
                            + "','" + dr2["总标幺值计算过程"].ToString() + "','" + dr2["总标幺值"].ToString() + "','" + dr2["I3max"].ToString() + "','" + dr2["短路电流"].ToString() + "','" + dr2["电阻计算过程"].ToString() + "','" + dr2["R"].ToString()
                            + "','" + dr2["电阻标幺值"].ToString() + "','" + dr2["RXmin"].ToString() + "','" + dr2["工程计算"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Line segments of the high-voltage short-circuit check.
                        strCmd = string.Format("select * from 校验_高压开关短路校验_线路 where 工作区id={0}", DataID);
                        DataTable dt_校验_高压开关短路校验_线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_高压开关短路校验_线路.Rows)
                        {
                            // Same segment insert as the other checks.
                            strCmd = "insert into 校验_高压开关短路校验_线路 ([编号],[工作区id],[类型],[线路类型],[线路长度],[线路是否并联]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + ToStringOrNull(dr2["类型"].ToString()) + ",'" + dr2["线路类型"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString())
                            + "," + ToStringOrNull(dr2["线路是否并联"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // High-voltage line checks.
                        strCmd = string.Format("select * from 校验_高压线路 where 工作区id={0}", DataID);
                        DataTable dt_校验_高压线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_高压线路.Rows)
                        {
                            // 经济电流密度 is a numeric flag and 经济电流密度值 is quoted text. 额定电压 and 额定电流
                            // are numeric, and 校验结果 comes last as text.
                            strCmd = "insert into 校验_高压线路 ([编号],[工作区id],[系列],[型号],[位置],[用途],[单位],[线路长度]"
                            + ",[负荷总功率],[最大负荷功率],[加权平均功率因数],[最大负荷功率因数],[最大启动电流倍数],[需用系数],[需用系数值],[忽略温度校正],[并联]"
                            + ",[环境温度],[经济电流密度],[经济电流密度值],[热稳定性校验],[短路假想时间],[首端最大三相短路电流],[热稳定系数],[工作电流],[限流电抗器],[额定电压],[额定电流],[校验结果]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + "'" + dr2["系列"].ToString() + "','" + dr2["型号"].ToString() + "','" + dr2["位置"].ToString() + "','" + dr2["用途"].ToString()
                            + "','" + dr2["单位"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString()) + "," + ToStringOrNull(dr2["负荷总功率"].ToString()) + "," + ToStringOrNull(dr2["最大负荷功率"].ToString()) + "," + ToStringOrNull(dr2["加权平均功率因数"].ToString())
                            + "," + ToStringOrNull(dr2["最大负荷功率因数"].ToString()) + "," + ToStringOrNull(dr2["最大启动电流倍数"].ToString()) + ",'" + dr2["需用系数"].ToString() + "'," + ToStringOrNull(dr2["需用系数值"].ToString()) + "," + ToStringOrNull(dr2["忽略温度校正"].ToString()) + "," + ToStringOrNull(dr2["并联"].ToString())
                            + "," + ToStringOrNull(dr2["环境温度"].ToString()) + "," + ToStringOrNull(dr2["经济电流密度"].ToString()) + ",'" + dr2["经济电流密度值"].ToString() + "'," + ToStringOrNull(dr2["热稳定性校验"].ToString()) + "," + ToStringOrNull(dr2["短路假想时间"].ToString())
                            + "," + ToStringOrNull(dr2["首端最大三相短路电流"].ToString()) + "," + ToStringOrNull(dr2["热稳定系数"].ToString()) + "," + ToStringOrNull(dr2["工作电流"].ToString()) + "," + ToStringOrNull(dr2["限流电抗器"].ToString())
                            + "," + ToStringOrNull(dr2["额定电压"].ToString()) + "," + ToStringOrNull(dr2["额定电流"].ToString()) + ",'" + dr2["校验结果"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the high-voltage line check.
                        strCmd = string.Format("select * from 校验_高压线路_其他 where 工作区id={0}", DataID);
                        DataTable dt_校验_高压线路_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_高压线路_其他.Rows)
                        {
                            // All values are quoted, from the current check through the density
                            // and thermal stability parts to the short-circuit intermediates.
                            strCmd = "insert into 校验_高压线路_其他 ([编号],[工作区id],[工作电压],[ie],[xltype],[温度校正后允许载流量],[温度校正系数]"
                            + ",[持续工作电流],[最高允许温度],[xstype],[bltype],[wdtype],[符号],[电流校验结果]"
                            + ",[showtype],[密度所需截面],[密度对应截面],[密度符号],[密度校验结果],[热稳定所需截面],[热稳定对应截面],[热稳定符号],[热稳定校验结果],[XtSet],[Sj],[Ij],[Uj],[Xr],[Ier],[BXxmax]"
                            + ",[BXxmin],[Xxmax],[Xxmin],[Sxmax],[Sxmin],[电抗器存在],[电抗器标幺值],[架空线存在],[架空线计算过程],[架空线],[架空线标幺值],[电缆存在],[电缆计算过程],[电缆],[电缆标幺值],[总标幺值计算过程],[总标幺值],[三相短路电流],[电阻计算过程],[R],[电阻标幺值],[RXmin],[工程计算]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("'{0}',", intCnt) + "'" + dr2["工作电压"].ToString() + "','" + dr2["ie"].ToString()
                            + "','" + dr2["xltype"].ToString() + "','" + dr2["温度校正后允许载流量"].ToString() + "','" + dr2["温度校正系数"].ToString() + "','" + dr2["持续工作电流"].ToString() + "','" + dr2["最高允许温度"].ToString() + "','" + dr2["xstype"].ToString()
                            + "','" + dr2["bltype"].ToString() + "','" + dr2["wdtype"].ToString() + "','" + dr2["符号"].ToString() + "','" + dr2["电流校验结果"].ToString() + "','" + dr2["showtype"].ToString()
                            + "','" + dr2["密度所需截面"].ToString() + "','" + dr2["密度对应截面"].ToString() + "','" + dr2["密度符号"].ToString() + "','" + dr2["密度校验结果"].ToString() + "','" + dr2["热稳定所需截面"].ToString()
                            + "','" + dr2["热稳定对应截面"].ToString() + "','" + dr2["热稳定符号"].ToString() + "','" + dr2["热稳定校验结果"].ToString() + "','" + dr2["XtSet"].ToString() + "','" + dr2["Sj"].ToString() + "','" + dr2["Ij"].ToString() + "','" + dr2["Uj"].ToString() + "','" + dr2["Xr"].ToString() + "','" + dr2["Ier"].ToString() + "','" + dr2["BXxmax"].ToString()
                            + "','" + dr2["BXxmin"].ToString() + "','" + dr2["Xxmax"].ToString() + "','" + dr2["Xxmin"].ToString() + "','" + dr2["Sxmax"].ToString() + "','" + dr2["Sxmin"].ToString() + "','" + dr2["电抗器存在"].ToString()
                            + "','" + dr2["电抗器标幺值"].ToString() + "','" + dr2["架空线存在"].ToString() + "','" + dr2["架空线计算过程"].ToString() + "','" + dr2["架空线"].ToString() + "','" + dr2["架空线标幺值"].ToString() + "','" + dr2["电缆存在"].ToString() + "','" + dr2["电缆计算过程"].ToString()
                            + "','" + dr2["电缆"].ToString() + "','" + dr2["电缆标幺值"].ToString() + "','" + dr2["总标幺值计算过程"].ToString() + "','" + dr2["总标幺值"].ToString() + "','" + dr2["三相短路电流"].ToString() + "','" + dr2["电阻计算过程"].ToString() + "','"
                            + dr2["R"].ToString() + "','" + dr2["电阻标幺值"].ToString() + "','" + dr2["RXmin"].ToString() + "','" + dr2["工程计算"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Line segments of the high-voltage line check.
                        strCmd = string.Format("select * from 校验_高压线路_线路 where 工作区id={0}", DataID);
                        DataTable dt_校验_高压线路_线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_高压线路_线路.Rows)
                        {
                            // Same segment insert as the other checks.
                            strCmd = "insert into 校验_高压线路_线路 ([编号],[工作区id],[类型],[线路类型],[线路长度],[线路是否并联]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + ToStringOrNull(dr2["类型"].ToString()) + ",'" + dr2["线路类型"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString())
                            + "," + ToStringOrNull(dr2["线路是否并联"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // High-voltage line protection checks.
                        strCmd = string.Format("select * from 校验_高压线路保护 where 工作区id={0}", DataID);
                        DataTable dt_校验_高压线路保护 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_高压线路保护.Rows)
                        {
                            // This table also holds its own 线路类型, 线路长度 and 线路是否并联 and the
                            // single-phase earth-fault settings. Besides the descriptive fields,
                            // 需用系数, 接线系数, 过载时限特性值, 高压整定结论 and 线路类型 are quoted; everything else
                            // goes through ToStringOrNull.
                            strCmd = "insert into 校验_高压线路保护 ([编号],[工作区id],[系列],[型号],[位置],[用途],[单位],[负荷总功率],[最大负荷功率],[加权平均功率因数],[最大负荷功率因数],[最大启动电流倍数]"
                            + ",[需用系数],[需用系数值],[电流互感器变比],[返回系数],[接线系数],[过载],[过载可靠系数],[过载整定值],[过载时限特性],[过载时限特性值],[短路],[短路可靠系数],[短路整定值]"
                            + ",[短路灵敏度校验基准],[短路时限],[限时速断],[限时速断灵敏度],[限时速断整定值],[限时速断灵敏度校验基准],[限时速断时限],[速断],[速断可靠系数],[速断整定值],[速断时限]"
                            + ",[变压器出口最小两相短路电流高压],[变压器出口最大三相短路电流高压],[限流电抗器],[工作电流],[高压额定电流],[高压持续电流],[高压整定结论],[高压工作电压],[限时速断下级配合],[限时速断下级配合系数],[限时速断下级速断一次侧定值],[限时速断下级速断整定值]"
                            + ",[限时速断下级可靠系数],[限时速断下级末端最大三项短路电流],[限时速断下级速断整定值2],[限时速断下级灵敏度系数],[限时速断下级速断整定值3],[限时速断下级时限],[线路类型],[线路长度],[线路是否并联],[与上级配合],[配合系数],[上级一次侧定值]"
                            + ",[最小保护范围占比校验],[最小保护范围占比],[灵敏度校验],[灵敏度校验系数],[单相接地],[零序变化],[保护线路长度],[每公里电容电流],[单相接地可靠系数],[单相接地整定值],[电网总电容电流],[单相接地灵敏度系数],[单相接地时限]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + "'" + dr2["系列"].ToString() + "','" + dr2["型号"].ToString() + "','" + dr2["位置"].ToString() + "','" + dr2["用途"].ToString()
                            + "','" + dr2["单位"].ToString() + "'," + ToStringOrNull(dr2["负荷总功率"].ToString()) + "," + ToStringOrNull(dr2["最大负荷功率"].ToString()) + "," + ToStringOrNull(dr2["加权平均功率因数"].ToString()) + "," + ToStringOrNull(dr2["最大负荷功率因数"].ToString())
                            + "," + ToStringOrNull(dr2["最大启动电流倍数"].ToString()) + ",'" + dr2["需用系数"].ToString() + "'," + ToStringOrNull(dr2["需用系数值"].ToString()) + "," + ToStringOrNull(dr2["电流互感器变比"].ToString()) + "," + ToStringOrNull(dr2["返回系数"].ToString()) + ",'" + dr2["接线系数"].ToString() + "'," + ToStringOrNull(dr2["过载"].ToString()) + "," + ToStringOrNull(dr2["过载可靠系数"].ToString())
                            + "," + ToStringOrNull(dr2["过载整定值"].ToString()) + "," + ToStringOrNull(dr2["过载时限特性"].ToString()) + ",'" + dr2["过载时限特性值"].ToString() + "'," + ToStringOrNull(dr2["短路"].ToString()) + "," + ToStringOrNull(dr2["短路可靠系数"].ToString()) + "," + ToStringOrNull(dr2["短路整定值"].ToString()) + "," + ToStringOrNull(dr2["短路灵敏度校验基准"].ToString())
                            + "," + ToStringOrNull(dr2["短路时限"].ToString()) + "," + ToStringOrNull(dr2["限时速断"].ToString()) + "," + ToStringOrNull(dr2["限时速断灵敏度"].ToString()) + "," + ToStringOrNull(dr2["限时速断整定值"].ToString()) + "," + ToStringOrNull(dr2["限时速断灵敏度校验基准"].ToString()) + "," + ToStringOrNull(dr2["限时速断时限"].ToString()) + "," + ToStringOrNull(dr2["速断"].ToString())
                            + "," + ToStringOrNull(dr2["速断可靠系数"].ToString()) + "," + ToStringOrNull(dr2["速断整定值"].ToString()) + "," + ToStringOrNull(dr2["速断时限"].ToString()) + "," + ToStringOrNull(dr2["变压器出口最小两相短路电流高压"].ToString()) + "," + ToStringOrNull(dr2["变压器出口最大三相短路电流高压"].ToString()) + "," + ToStringOrNull(dr2["限流电抗器"].ToString())
                            + "," + ToStringOrNull(dr2["工作电流"].ToString()) + "," + ToStringOrNull(dr2["高压额定电流"].ToString()) + "," + ToStringOrNull(dr2["高压持续电流"].ToString()) + ",'" + dr2["高压整定结论"].ToString() + "'," + ToStringOrNull(dr2["高压工作电压"].ToString())
                            + "," + ToStringOrNull(dr2["限时速断下级配合"].ToString()) + "," + ToStringOrNull(dr2["限时速断下级配合系数"].ToString()) + "," + ToStringOrNull(dr2["限时速断下级速断一次侧定值"].ToString()) + "," + ToStringOrNull(dr2["限时速断下级速断整定值"].ToString()) + "," + ToStringOrNull(dr2["限时速断下级可靠系数"].ToString()) + "," + ToStringOrNull(dr2["限时速断下级末端最大三项短路电流"].ToString())
                            + "," + ToStringOrNull(dr2["限时速断下级速断整定值2"].ToString()) + "," + ToStringOrNull(dr2["限时速断下级灵敏度系数"].ToString()) + "," + ToStringOrNull(dr2["限时速断下级速断整定值3"].ToString()) + "," + ToStringOrNull(dr2["限时速断下级时限"].ToString()) + ",'" + dr2["线路类型"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString()) + "," + ToStringOrNull(dr2["线路是否并联"].ToString()) + "," + ToStringOrNull(dr2["与上级配合"].ToString()) + "," + ToStringOrNull(dr2["配合系数"].ToString()) + "," + ToStringOrNull(dr2["上级一次侧定值"].ToString())
                            + "," + ToStringOrNull(dr2["最小保护范围占比校验"].ToString()) + "," + ToStringOrNull(dr2["最小保护范围占比"].ToString()) + "," + ToStringOrNull(dr2["灵敏度校验"].ToString()) + "," + ToStringOrNull(dr2["灵敏度校验系数"].ToString()) + "," + ToStringOrNull(dr2["单相接地"].ToString()) + "," + ToStringOrNull(dr2["零序变化"].ToString()) + "," + ToStringOrNull(dr2["保护线路长度"].ToString())
                            + "," + ToStringOrNull(dr2["每公里电容电流"].ToString()) + "," + ToStringOrNull(dr2["单相接地可靠系数"].ToString()) + "," + ToStringOrNull(dr2["单相接地整定值"].ToString()) + "," + ToStringOrNull(dr2["电网总电容电流"].ToString()) + "," + ToStringOrNull(dr2["单相接地灵敏度系数"].ToString()) + "," + ToStringOrNull(dr2["单相接地时限"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the high-voltage line protection check.
                        strCmd = string.Format("select * from 校验_高压线路保护_其他 where 工作区id={0}", DataID);
                        DataTable dt_校验_高压线路保护_其他 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_高压线路保护_其他.Rows)
                        {
                            // All values are quoted, including the lower-level timed quick-break
                            // results and the single-phase earth-fault values at the end.
                            strCmd = "insert into 校验_高压线路保护_其他 ([编号],[工作区id],[工作电压],[持续工作电流],[xstype],[seb],[showtype],[Gie],[Ieb],[过载计算值],[过载定值],[负荷比较]"
                            + ",[Iemax],[Iqmax],[Iq],[短路计算值],[短路定值],[短路灵敏度],[短路灵敏度符号],[短路灵敏度校验结果],[限时速断计算值],[限时速断定值]"
                            + ",[限时速断灵敏度值],[限时速断灵敏度符号],[限时速断灵敏度校验结果],[速断计算值],[速断定值],[a],[x0],[r0],[z0],[Xamin],[Xamax],[安装处最小总电抗标么值计算过程]"
                            + ",[安装处最大总电抗标么值计算过程],[lmin],[最后一段线路长度],[速断符号],[速断校验结果],[开关安装处最小两相短路电流],[速断灵敏度符号],[速断灵敏度校验结果],[速断灵敏度],[整定结论],[XtSet]"
                            + ",[Uz],[dp],[Sj],[Ij],[Uj],[Xr],[Ier],[BXxmax],[BXxmin],[Xxmax],[Xxmin],[Sxmax],[Sxmin],[电抗器存在],[电抗器标幺值],[架空线存在],[架空线计算过程]"
                            + ",[架空线],[架空线标幺值],[电缆存在],[电缆计算过程],[电缆],[电缆标幺值],[最小总标幺值计算过程],[最小总标幺值],[最大总标幺值计算过程],[最大总标幺值],[电阻计算过程]"
                            + ",[R],[电阻标幺值],[去掉最后一段电阻计算过程],[去掉最后一段电阻值],[去掉最后一段电阻标幺值],[RXmin],[RXmax],[RXmax_1],[工程计算],[限时速断下级总电抗标幺值],[限时速断下级总阻抗标幺值]"
                            + ",[限时速断下级最大三项短路电流],[限时速断下级速断一次侧定值2],[限时速断下级速断灵敏度],[限时速断下级速断灵敏度符号],[限时速断下级灵敏度校验结果],[Icx],[单相接地计算值],[单相接地一次侧定值],[单相接地灵敏度],[单相接地符号],[校验结果]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("'{0}',", intCnt) + "'" + dr2["工作电压"].ToString() + "','" + dr2["持续工作电流"].ToString() + "','" + dr2["xstype"].ToString() + "','" + dr2["seb"].ToString() + "','" + dr2["showtype"].ToString() + "','" + dr2["Gie"].ToString() + "','" + dr2["Ieb"].ToString()
                            + "','" + dr2["过载计算值"].ToString() + "','" + dr2["过载定值"].ToString() + "','" + dr2["负荷比较"].ToString() + "','" + dr2["Iemax"].ToString() + "','" + dr2["Iqmax"].ToString() + "','" + dr2["Iq"].ToString() + "','" + dr2["短路计算值"].ToString() + "','" + dr2["短路定值"].ToString() + "','" + dr2["短路灵敏度"].ToString() + "','" + dr2["短路灵敏度符号"].ToString()
                            + "','" + dr2["短路灵敏度校验结果"].ToString() + "','" + dr2["限时速断计算值"].ToString() + "','" + dr2["限时速断定值"].ToString() + "','" + dr2["限时速断灵敏度值"].ToString() + "','" + dr2["限时速断灵敏度符号"].ToString() + "','" + dr2["限时速断灵敏度校验结果"].ToString() + "','" + dr2["速断计算值"].ToString() + "','" + dr2["速断定值"].ToString() + "','" + dr2["a"].ToString()
                            + "','" + dr2["x0"].ToString() + "','" + dr2["r0"].ToString() + "','" + dr2["z0"].ToString() + "','" + dr2["Xamin"].ToString() + "','" + dr2["Xamax"].ToString() + "','" + dr2["安装处最小总电抗标么值计算过程"].ToString() + "','" + dr2["安装处最大总电抗标么值计算过程"].ToString() + "','" + dr2["lmin"].ToString() + "','" + dr2["最后一段线路长度"].ToString() + "','" + dr2["速断符号"].ToString() + "','" + dr2["速断校验结果"].ToString() + "','" + dr2["开关安装处最小两相短路电流"].ToString() + "','" + dr2["速断灵敏度符号"].ToString()
                            + "','" + dr2["速断灵敏度校验结果"].ToString() + "','" + dr2["速断灵敏度"].ToString() + "','" + dr2["整定结论"].ToString() + "','" + dr2["XtSet"].ToString() + "','" + dr2["Uz"].ToString()
                            + "','" + dr2["dp"].ToString() + "','" + dr2["Sj"].ToString() + "','" + dr2["Ij"].ToString() + "','" + dr2["Uj"].ToString() + "','" + dr2["Xr"].ToString() + "','" + dr2["Ier"].ToString() + "','" + dr2["BXxmax"].ToString() + "','" + dr2["BXxmin"].ToString() + "','" + dr2["Xxmax"].ToString() + "','" + dr2["Xxmin"].ToString()
                            + "','" + dr2["Sxmax"].ToString() + "','" + dr2["Sxmin"].ToString() + "','" + dr2["电抗器存在"].ToString() + "','" + dr2["电抗器标幺值"].ToString() + "','" + dr2["架空线存在"].ToString() + "','" + dr2["架空线计算过程"].ToString() + "','" + dr2["架空线"].ToString() + "','" + dr2["架空线标幺值"].ToString() + "','" + dr2["电缆存在"].ToString() + "','" + dr2["电缆计算过程"].ToString()
                            + "','" + dr2["电缆"].ToString() + "','" + dr2["电缆标幺值"].ToString() + "','" + dr2["最小总标幺值计算过程"].ToString() + "','" + dr2["最小总标幺值"].ToString() + "','" + dr2["最大总标幺值计算过程"].ToString() + "','" + dr2["最大总标幺值"].ToString() + "','" + dr2["电阻计算过程"].ToString() + "','" + dr2["R"].ToString() + "','" + dr2["电阻标幺值"].ToString() + "','" + dr2["去掉最后一段电阻计算过程"].ToString()
                            + "','" + dr2["去掉最后一段电阻值"].ToString() + "','" + dr2["去掉最后一段电阻标幺值"].ToString() + "','" + dr2["RXmin"].ToString() + "','" + dr2["RXmax"].ToString() + "','" + dr2["RXmax_1"].ToString()
                            + "','" + dr2["工程计算"].ToString() + "','" + dr2["限时速断下级总电抗标幺值"].ToString() + "','" + dr2["限时速断下级总阻抗标幺值"].ToString() + "','" + dr2["限时速断下级最大三项短路电流"].ToString() + "','" + dr2["限时速断下级速断一次侧定值2"].ToString() + "','" + dr2["限时速断下级速断灵敏度"].ToString() + "','" + dr2["限时速断下级速断灵敏度符号"].ToString()
                            + "','" + dr2["限时速断下级灵敏度校验结果"].ToString() + "','" + dr2["Icx"].ToString() + "','" + dr2["单相接地计算值"].ToString() + "','" + dr2["单相接地一次侧定值"].ToString() + "','" + dr2["单相接地灵敏度"].ToString() + "','" + dr2["单相接地符号"].ToString() + "','" + dr2["校验结果"].ToString()
                            +
                            "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Line segments of the high-voltage line protection check.
                        strCmd = string.Format("select * from 校验_高压线路保护_线路 where 工作区id={0}", DataID);
                        DataTable dt_校验_高压线路保护_线路 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_校验_高压线路保护_线路.Rows)
                        {
                            // Same segment insert as the other checks.
                            strCmd = "insert into 校验_高压线路保护_线路 ([编号],[工作区id],[类型],[线路类型],[线路长度],[线路是否并联]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + ToStringOrNull(dr2["类型"].ToString()) + ",'" + dr2["线路类型"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString())
                            + "," + ToStringOrNull(dr2["线路是否并联"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // The system reactance rows reuse the dt_ParamData variable; the ParamData
                        // rows read into it earlier have already been written.
                        strCmd = string.Format("select * from 系统电抗 where 工作区id={0}", DataID);
                        dt_ParamData = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_ParamData.Rows)
                        {
                            // The workspace id comes first and 编号 last as quoted text; every other
                            // value, gongcheng included, goes through ToStringOrNull.
                            strCmd = "insert into 系统电抗 ([工作区id],[Sj],[Ue],[Uj1],[Ij1],[BXxmax],[BXxmin],[Seb],[Uz],[Ue2],[Uj2]"
                            + ",[Xr1],[Ier1],[IsHaveReactor1],[Xr2],[Ier2],[IsHaveReactor2],[gongcheng],[bRXmin],[bRXmax],[编号]"
                            + ") values (" + string.Format("{0},", intCnt) + ToStringOrNull(dr2["Sj"].ToString()) + "," + ToStringOrNull(dr2["Ue"].ToString()) + "," + ToStringOrNull(dr2["Uj1"].ToString()) + "," + ToStringOrNull(dr2["Ij1"].ToString()) + "," + ToStringOrNull(dr2["BXxmax"].ToString()) + "," + ToStringOrNull(dr2["BXxmin"].ToString())
                            + "," + ToStringOrNull(dr2["Seb"].ToString()) + "," + ToStringOrNull(dr2["Uz"].ToString()) + "," + ToStringOrNull(dr2["Ue2"].ToString()) + "," + ToStringOrNull(dr2["Uj2"].ToString())
                            + "," + ToStringOrNull(dr2["Xr1"].ToString()) + "," + ToStringOrNull(dr2["Ier1"].ToString()) + "," + ToStringOrNull(dr2["IsHaveReactor1"].ToString()) + "," + ToStringOrNull(dr2["Xr2"].ToString()) + "," + ToStringOrNull(dr2["Ier2"].ToString()) + "," + ToStringOrNull(dr2["IsHaveReactor2"].ToString())
                            + "," + ToStringOrNull(dr2["gongcheng"].ToString()) + "," + ToStringOrNull(dr2["bRXmin"].ToString()) + "," + ToStringOrNull(dr2["bRXmax"].ToString()) + ",'" + dr2["编号"].ToString() + "'"
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Extra values of the system reactance calculation.
                        strCmd = string.Format("select * from 系统电抗_其他 where 工作区id={0}", DataID);
                        dt_ParamData = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_ParamData.Rows)
                        {
                            // All values are quoted, with the workspace id first and 编号 last.
                            strCmd = "insert into 系统电抗_其他 ([工作区id],[工作电压],[工作电压2],[电抗器存在],[电抗器标幺值],[架空线存在],[架空线计算过程],[架空线],[架空线标幺值],[电缆存在],[电缆计算过程],[电缆]"
                            + ",[电缆标幺值],[变压器标幺值],[总电阻计算过程],[总电阻],[电阻标幺值],[电抗器存在2],[电抗器标幺值2],[架空线存在2],[架空线计算过程2],[架空线2],[架空线标幺值2],[电缆存在2],[电缆计算过程2],[电缆2],[电缆标幺值2],[总电阻计算过程2]"
                            + ",[总电阻2],[电阻标幺值2],[Xbmin],[Xbmax],[最小电抗计算过程],[最大电抗计算过程],[总电阻标幺值],[RXmin],[RXmax],[工程计算],[编号]"
                            + ") values (" + string.Format("'{0}',", intCnt) + "'" + dr2["工作电压"].ToString() + "','" + dr2["工作电压2"].ToString() + "','" + dr2["电抗器存在"].ToString() + "','" + dr2["电抗器标幺值"].ToString() + "','" + dr2["架空线存在"].ToString() + "','" + dr2["架空线计算过程"].ToString() + "','" + dr2["架空线"].ToString() + "','" + dr2["架空线标幺值"].ToString() + "','" + dr2["电缆存在"].ToString() + "','" + dr2["电缆计算过程"].ToString() + "','" + dr2["电缆"].ToString()
                            + "','" + dr2["电缆标幺值"].ToString() + "','" + dr2["变压器标幺值"].ToString() + "','" + dr2["总电阻计算过程"].ToString() + "','" + dr2["总电阻"].ToString() + "','" + dr2["电阻标幺值"].ToString() + "','" + dr2["电抗器存在2"].ToString() + "','" + dr2["电抗器标幺值2"].ToString() + "','" + dr2["架空线存在2"].ToString() + "','" + dr2["架空线计算过程2"].ToString()
                            + "','" + dr2["架空线2"].ToString() + "','" + dr2["架空线标幺值2"].ToString() + "','" + dr2["电缆存在2"].ToString() + "','" + dr2["电缆计算过程2"].ToString() + "','" + dr2["电缆2"].ToString() + "','" + dr2["电缆标幺值2"].ToString() + "','" + dr2["总电阻计算过程2"].ToString() + "','" + dr2["总电阻2"].ToString() + "','" + dr2["电阻标幺值2"].ToString() + "','" + dr2["Xbmin"].ToString()
                            + "','" + dr2["Xbmax"].ToString() + "','" + dr2["最小电抗计算过程"].ToString() + "','" + dr2["最大电抗计算过程"].ToString() + "','" + dr2["总电阻标幺值"].ToString() + "','" + dr2["RXmin"].ToString() + "','" + dr2["RXmax"].ToString() + "','" + dr2["工程计算"].ToString() + "','" + dr2["编号"].ToString()
                            + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // Line segments of the system reactance calculation.
                        strCmd = string.Format("select * from 系统电抗_线路 where 工作区id={0}", DataID);
                        dt_ParamData = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                        foreach (DataRow dr2 in dt_ParamData.Rows)
                        {
                            // Same segment insert as the check segment tables.
                            strCmd = "insert into 系统电抗_线路 ([编号],[工作区id],[类型],[线路类型],[线路长度],[线路是否并联]"
                            + ") values ('" + dr2["编号"].ToString() + "'," + string.Format("{0},", intCnt) + ToStringOrNull(dr2["类型"].ToString()) + ",'" + dr2["线路类型"].ToString() + "'," + ToStringOrNull(dr2["线路长度"].ToString())
                            + "," + ToStringOrNull(dr2["线路是否并联"].ToString())
                            + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                        // The id advances only after every child table of this workspace is
                        // copied, so the next source workspace gets the next number.
                        intCnt++;
                    }
                    // Third pass. Other parameters are keyed on CName and CType, so a pair already
                    // in the target keeps its target CValue and COrder.
                    strCmd = "select * from 其他参数";
                    dt1 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                    dt2 = DBUtility.SQLiteHelper.ExecuteDataSet(strCmd).Tables[0];
                    foreach (DataRow dr in dt1.Rows)
                    {
                        // Both key values are escaped by doubling quotes before they go into the
                        // filter.
                        if(dt2.Select("CName='" + dr["CName"].ToString().Replace("'", "''") + "' and CType='" + dr["CType"].ToString().Replace("'", "''") + "'").Length>0)
                        {
                        }
                        else
                        {
                            // CName, CValue and CType are escaped by doubling quotes; COrder goes
                            // through ToStringOrNull.
                            strCmd = "INSERT INTO 其他参数([CName],[CValue],[COrder],[CType]) VALUES ('" + dr["CName"].ToString().Replace("'", "''") + "','"
                                         + dr["CValue"].ToString().Replace("'", "''") + "'," + ToStringOrNull(dr["COrder"].ToString()) + ",'"
                                         + dr["CType"].ToString().Replace("'", "''") + "')";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                    }
                    // Users are keyed on UserName. A source user whose name already exists is
                    // skipped, so the target's password, real name and flags stay as they are.
                    strCmd = "select * from 用户";
                    dt1 = DBUtility.SQLiteMergeHelper.ExecuteDataSet(strCmd).Tables[0];
                    dt2 = DBUtility.SQLiteHelper.ExecuteDataSet(strCmd).Tables[0];
                    foreach(DataRow dr in dt1.Rows)
                    {
                        if(dt2.Select("UserName='" + dr["UserName"].ToString().Replace("'", "''") + "'").Length>0)
                        {
                        }
                        else {
                            // The text fields are escaped by doubling quotes, CreateTime goes
                            // through datetime(), and AutoLogin and IsGuest are written as bare
                            // values.
                            strCmd = "INSERT INTO 用户([UserName],[UserPass],[RealName],[Department],[Company],[CreateTime],[AutoLogin],[IsGuest]) VALUES ('" + dr["UserName"].ToString().Replace("'", "''") + "','"
                                         + dr["UserPass"].ToString().Replace("'", "''") + "','" + dr["RealName"].ToString().Replace("'", "''") + "','" + dr["Department"].ToString().Replace("'", "''") + "','" + dr["Company"].ToString().Replace("'", "''") + "',datetime('"
                                         + dr["CreateTime"].ToString() + "')," + ToStringOrNull(dr["AutoLogin"].ToString()) + "," + ToStringOrNull(dr["IsGuest"].ToString()) + ")";
                            DBUtility.SQLiteHelper.ExecuteScalarDirect(strCmd);
                        }
                    }


                }
                catch (System.Exception ex)
                {
                    // The message points the user to the timestamped backup. Returning here skips
                    // the reload of the workspace list.
                    MessageBox.Show("数据库合并错误，系统已将备份前的数据库备份至DB目录下，请寻求技术支援。\n错误信息：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Reached only when all passes finish. The workspace list is reloaded, and the
                // value LoadData returns is passed as text to SetCurrRow to choose the current
                // row.
                int iid = LoadData();
                SetCurrRow(iid.ToString());
                // Shown after the grid is refreshed, so the merged workspaces are already listed
                // when the user sees it.
                MessageBox.Show("数据库合并成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
        }
    }
}
