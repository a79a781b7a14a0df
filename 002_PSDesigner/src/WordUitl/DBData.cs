using System.Data;
using DBUtility;

namespace PSDesigner.WordUitl
{
    /// <summary>
    /// 读取说明书所需的表数据（当前工作区）
    /// </summary>
    public static class DBData
    {
        public static DataSet GetTableData(string tableName)
        {
            return SQLiteHelper.ExecuteDataSet("select * from [" + tableName + "] where 工作区id=@id", new object[] { GlobalVariables.QUYU_ID });
        }

        public static DataSet GetTableData(string no, string tableName)
        {
            return SQLiteHelper.ExecuteDataSet("select * from [" + tableName + "] where 编号=@no and 工作区id=@id", new object[] { no, GlobalVariables.QUYU_ID });
        }

        /// <summary>
        /// 最多取 top 行
        /// </summary>
        public static DataSet GetTableData(string no, string tableName, string top)
        {
            return SQLiteHelper.ExecuteDataSet("select * from [" + tableName + "] where 编号=@no and 工作区id=@id limit @top", new object[] { no, GlobalVariables.QUYU_ID, top });
        }
    }
}
