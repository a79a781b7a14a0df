/*
 * Plain holder for one calculation set: a selected flag, a database ID, the TabPage that shows it
 * and a table name. None of the setters validate their values.
 */
using System.Windows.Forms;

namespace PSDesigner
{
    /// <summary>
    /// SingleCalcSet 的摘要说明。
    /// </summary>
    public class SingleCalcSet
    {
        private bool bSelected = false;// 是否选中
        /// <summary>
        /// Starts at -1 until a caller assigns an ID.
        /// </summary>
        private long id=-1;			   // 对应数据库ID = -1
        private TabPage tabPage = null;// 对应 TabPage
        private string tablename;
        public SingleCalcSet()
        {
        }
        public bool Selected
        {
            get { return bSelected; }
            set { bSelected = value; }
        }
        public long ID
        {
            get { return id; }
            set { id = value; }
        }
        public TabPage TabPage
        {
            get { return tabPage; }
            set { tabPage = value; }
        }
        public string Tablename
        {
            get{return tablename;}
            set { tablename = value; }
        }
    }
}
