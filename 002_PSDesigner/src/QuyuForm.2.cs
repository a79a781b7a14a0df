using System.Windows.Forms;
using System.Data.OleDb;
using PSDesigner.Model;
using PSDesigner.Base.App;
using PSDesigner.Base.Sql;
using PSDesigner.Dal;
using PSDesigner.Base.ToolClass;
using PSDesigner.Tool;
using PSDesigner.Constant;
using IecCheckLib;
using WeifenLuo.WinFormsUI.Docking;
using ToolCollection.FileIOUtility;
using PSDesigner.SubForms.PreVerify;

using PSDesigner.Business;
using PSDesigner.HslCommunicationHelper;

namespace PSDesigner
{
    public partial class QuyuForm : DockContent,IMessage
    {
        /// <summary>
        /// Returns the literal NULL for a null object or one whose text is empty or whitespace; any
        /// other text is returned unquoted, so callers add quotes themselves.
        /// </summary>
        public static string ToStringOrNull(object obj)
        {
            // ToString is called twice, so both calls must give the same text.
            if (obj != null)
                if (string.IsNullOrWhiteSpace(obj.ToString())) return "NULL";
                else return obj.ToString();
            return "NULL";
        }
    }
}
