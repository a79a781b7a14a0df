/*
 * Holds one set of base-value and short-circuit parameters as plain read/write values for other
 * code to fill in and read back. Each property only copies to and from its own private field, with
 * no checks or computation. The values therefore stay independent: changing Sj or Uj leaves Ij as
 * it was, so callers that need consistent base values must set each one themselves. A new instance
 * starts with every member at 0.
 */
namespace PSDesigner.Module
{
    public class ParamData
    {
        private double _Sj;
        /// <summary>
        /// 基准容量
        /// </summary>
        public double Sj
        {
            get { return _Sj; }
            set { _Sj = value; }
        }
        private double _Ue;
        /// <summary>
        /// 额定电压
        /// </summary>
        public double Ue
        {
            get { return _Ue; }
            set { _Ue = value; }
        }
        private double _Uj;
        /// <summary>
        /// 基准电压
        /// </summary>
        public double Uj
        {
            get { return _Uj; }
            set { _Uj = value; }
        }
        private double _Ij;
        /// <summary>
        /// 基准电流
        /// </summary>
        public double Ij
        {
            get { return _Ij; }
            set { _Ij = value; }
        }
        /// <summary>
        /// Stored as a long code, not a bool or enum. The setter accepts any value, including
        /// negative ones, and it defaults to 0, so the meaning of each value is decided by the
        /// callers.
        /// </summary>
        private long _XtSet;
        /// <summary>
        /// 系统设置
        /// </summary>
        public long XtSet
        {
            get { return _XtSet; }
            set { _XtSet = value; }
        }
        /// <summary>
        /// BXxmax and BXxmin are separate fields, and nothing checks that the maximum is at least
        /// the minimum. Either one may be set first.
        /// </summary>
        private double _bXxmax;
        /// <summary>
        /// 不对称电抗最大值
        /// </summary>
        public double BXxmax
        {
            get { return _bXxmax; }
            set { _bXxmax = value; }
        }
        private double _bXxmin;
        /// <summary>
        /// 不对称电抗最小值
        /// </summary>
        public double BXxmin
        {
            get { return _bXxmin; }
            set { _bXxmin = value; }
        }
        private double _Xxmax;
        /// <summary>
        /// 系统限值电抗最大值
        /// </summary>
        public double Xxmax
        {
            get { return _Xxmax; }
            set { _Xxmax = value; }
        }
        private double _Xxmin;
        /// <summary>
        /// 系统限值电抗最小值
        /// </summary>
        public double Xxmin
        {
            get { return _Xxmin; }
            set { _Xxmin = value; }
        }
        /// <summary>
        /// Sxmax and Sxmin are not derived from Xxmax and Xxmin or linked to them. Updating one
        /// pair leaves the other unchanged.
        /// </summary>
        private double _Sxmax;
        /// <summary>
        /// 系统短路容量最大值
        /// </summary>
        public double Sxmax
        {
            get { return _Sxmax; }
            set { _Sxmax = value; }
        }
        private double _Sxmin;
        /// <summary>
        /// 系统短路容最小值
        /// </summary>
        public double Sxmin
        {
            get { return _Sxmin; }
            set { _Sxmin = value; }
        }
        /// <summary>
        /// Like XtSet, this is a free-form long selector with a default of 0. Setting it does not
        /// recompute Sd or Sdmax.
        /// </summary>
        private long _DlrlSet;
        /// <summary>
        /// 短路容量计算方法
        /// </summary>
        public long DlrlSet
        {
            get { return _DlrlSet; }
            set { _DlrlSet = value; }
        }
        private double _Sd;
        /// <summary>
        /// 短路容量
        /// </summary>
        public double Sd
        {
            get { return _Sd; }
            set { _Sd = value; }
        }
        /// <summary>
        /// Nothing keeps Sd at or below Sdmax. Each value keeps whatever was last assigned to it.
        /// </summary>
        private double _Sdmax;
        /// <summary>
        /// 最大短路容量
        /// </summary>
        public double Sdmax
        {
            get { return _Sdmax; }
            set { _Sdmax = value; }
        }
        /// <summary>
        /// Changing this long code does not refresh Xr or Ier. Those hold whatever value was last
        /// stored in them.
        /// </summary>
        private long _Reactor;
        /// <summary>
        /// 基准计算方法
        /// </summary>
        public long Reactor
        {
            get { return _Reactor; }
            set { _Reactor = value; }
        }
        private double _Xr;
        /// <summary>
        /// 基准计算电抗
        /// </summary>
        public double Xr
        {
            get { return _Xr; }
            set { _Xr = value; }
        }
        private double _Ier;
        /// <summary>
        /// 基准计算电流
        /// </summary>
        public double Ier
        {
            get { return _Ier; }
            set { _Ier = value; }
        }
        /// <summary>
        /// Held as a long rather than a bool, so values other than 0 and 1 are accepted and stored
        /// unchanged.
        /// </summary>
        private long _isHaveReactor;
        /// <summary>
        /// 是否有电抗器
        /// </summary>
        public long IsHaveReactor
        {
            get { return _isHaveReactor; }
            set { _isHaveReactor = value; }
        }
    }
}
