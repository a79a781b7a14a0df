/*
 * Row classes for the transformer, low-voltage line and line impedance tables.
 * Utility.DataSetToList fills them by matching each property to the column of the same name, so a
 * renamed property no longer matches its column.
 */
namespace PSDesigner.Module
{
    /// <summary>
    /// 变压器表的一行（属性名与列名对应，由 Utility.DataSetToList 填充）
    /// </summary>
    public class ByqData
    {
        public string Category { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Named exactly like its column, as are the other properties, so the spelling must stay as
        /// it is.
        /// </summary>
        public double Ue { get; set; }
        public double U2e { get; set; }
        public double Ue2 { get; set; }
        public double Seb { get; set; }
        public double Uz { get; set; }
        public double dP { get; set; }
    }

    /// <summary>
    /// 低压线路表的一行
    /// </summary>
    public class DyData
    {
        public string Category { get; set; }
        public string Type { get; set; }
        public double A { get; set; }
        public string zktype { get; set; }
    }

    /// <summary>
    /// 线路阻抗表的一行
    /// </summary>
    public class xlRData
    {
        public string Category { get; set; }
        public string Type { get; set; }
        public double kv3r0in { get; set; }
        public double kv3x0in { get; set; }
        public double kv6r0 { get; set; }
        public double kv6x0 { get; set; }
        public double kv10r0 { get; set; }
        public double kv10x0 { get; set; }
        public double kv10r0up { get; set; }
        public double kv10x0up { get; set; }
        public double section { get; set; }
        /// <summary>
        /// A long because SQLite returns integer columns as 64-bit values.
        /// </summary>
        public long 低压调用 { get; set; }
    }
}
