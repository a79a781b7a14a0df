/*
 * Edits one shared parameter set for short-circuit work and recalculates derived values on most
 * edits. Input changes reach CalcEventTotal, which runs CalcEventSC first. That step sums the line
 * and reactor reactances into per-unit totals and writes the max and min currents to txtI3max and
 * txtI3min. CalcCshParmeter then converts whichever reactance or capacity pair the user chose into
 * the other two forms. The static paramDataST is loaded from the database or filled with defaults;
 * SaveCsh writes it back, stores the line rows and a row of derived text, then broadcasts
 * CSHUPDATE. Line rows are cloned from hidden template controls and tracked in lstLineCtl.
 */
using DBUtility;
using PSDesigner.Module;
using PSDesigner.WordUitl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PSDesigner
{
    /// <summary>
    /// Implements IMessage so that MainForm can push CSHUPDATE and COLORUPDATE into this page. Most
    /// handlers end in CalcEventTotal, so after nearly any edit the read-only fields show values
    /// consistent with the current inputs.
    /// </summary>
    public class CshForm : BaseForm, IMessage
    {
        /// <summary>
        /// Holds the last voltage text that was accepted. cmbUe_SelectedIndexChanged compares each
        /// new selection against it to decide whether to prompt about existing lines. It is also
        /// the value restored when the user cancels, and it is updated only after a change
        /// succeeds.
        /// </summary>
        private string initUe = "10";  //记录电压等级初始值
        /// <summary>
        /// One entry per added line row. The key is the row's cloned delete button, used to find
        /// the row when it is clicked. The value holds the five cloned controls in the order combo,
        /// length box, km label, parallel check, delete button. The list index sets each row's
        /// vertical position when rows are re-stacked after a delete.
        /// </summary>
        private List<KeyValuePair<Control, List<Control>>> lstLineCtl = new List<KeyValuePair<Control, List<Control>>>();
        /// <summary>
        /// Set to the most recently constructed instance. The static SetDefaultParamData reaches
        /// through it to mark txtSdmax and txtSdmin read-only, so the default branch needs an
        /// instance to have been built first.
        /// </summary>
        public static CshForm cMainForm;
        /// <summary>
        /// Backing store for paramData. It stays null until the getter or ReloadParamData fills it
        /// from the database, or from defaults when the database returns nothing.
        /// </summary>
        static PSDesigner.Module.ParamData paramDataST;

        #region 定义布局所用到的参数
        /// <summary>
        /// Row spacing in pixels. Each line row takes the combo's height plus this value, so a
        /// 36-pixel combo gives a pitch of 41.
        /// </summary>
        private const int CTL_INTERVAL = 5;          // 控件之间的距离
        /// <summary>
        /// Recomputed on each CalcEventSC pass as the sum of per-km value × length × (0.5 when the
        /// row is marked parallel, else 1). OperateOther reads the values left by the last pass, so
        /// it depends on CalcEventSC having run on the current lines.
        /// </summary>
        double Xk = 0, Xl = 0, R = 0;//架空线、电缆 电抗值，电缆 电阻值 有名值
        /// <summary>
        /// Per-unit results written by CalcEventSC. bXr is zero unless the reactor panel is
        /// visible. OperateOther later reads these values to build its calculation strings and
        /// totals.
        /// </summary>
        double bXr = 0, bXk = 0, bXl = 0;//电抗器、架空线、电缆 电抗值，电阻值 标幺值
        double bR = 0;//电阻值 标幺值
        /// <summary>
        /// Computed as sqrt(bR² + X²). CalcEventSC builds bRXmin from Xmax and bRXmax from Xmin.
        /// OperateOther later overwrites both from its own bminmin and bmaxmax sums.
        /// </summary>
        double bRXmin = 0, bRXmax = 0;//电阻与电抗和标幺值
        /// <summary>
        /// Keeps at most one balloon form open. CreateFormInfo closes any earlier one before
        /// showing a new one, and the Disposed handler nulls this field so a stale reference is not
        /// closed again.
        /// </summary>
        private FormShowLocationInfo ShowLocationInfoForm;
        #endregion

        private System.Windows.Forms.PictureBox picInfo;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblTs;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.PictureBox picSd;
        private System.Windows.Forms.RadioButton rdoTgy;
        private System.Windows.Forms.RadioButton rdoSd;
        private System.Windows.Forms.Label lblSdd;
        private System.Windows.Forms.GroupBox grpDlrl;
        private System.Windows.Forms.Label lblDy;
        private System.Windows.Forms.Button btnCalc;
        private System.Windows.Forms.PictureBox picXx;
        private System.Windows.Forms.PictureBox picXxx;
        private System.Windows.Forms.RadioButton rdobXx;
        private System.Windows.Forms.RadioButton rdoXx;
        private System.Windows.Forms.RadioButton rdoS;
        private System.Windows.Forms.Label lblSdmax;
        private System.Windows.Forms.Label lblXxdmax;
        private System.Windows.Forms.Label lblXxx;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblXxdmin;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblSdmin;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblIj;
        private System.Windows.Forms.Label lblIjd;
        private System.Windows.Forms.TextBox txtIj;
        private System.Windows.Forms.TextBox txtUj;
        private System.Windows.Forms.Label lblUj;
        private System.Windows.Forms.PictureBox picUe;
        private System.Windows.Forms.Label lblUed;
        private System.Windows.Forms.ComboBox cmbUe;
        private System.Windows.Forms.Label lblUe;
        private System.Windows.Forms.PictureBox picSj;
        private System.Windows.Forms.GroupBox grpXt;
        private System.Windows.Forms.Label lblGy;
        private System.Windows.Forms.RadioButton rdo1000;
        private System.Windows.Forms.GroupBox grpSj;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdo100;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.NumericTextBox txtSdmin;
        private System.Windows.Forms.NumericTextBox txtbXxmin;
        private System.Windows.Forms.NumericTextBox txtXxmin;
        private System.Windows.Forms.NumericTextBox txtSxmax;
        private System.Windows.Forms.NumericTextBox txtbXxmax;
        private System.Windows.Forms.NumericTextBox txtXxmax;
        private System.Windows.Forms.NumericTextBox txtSxmin;
        private System.Windows.Forms.ErrorProvider errorProvider2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkReactor;
        private System.Windows.Forms.NumericTextBox txtIer;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Button btnCalcWord;
        private System.Windows.Forms.RadioButton rdoCalc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericTextBox txtSdmax;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnDKWord;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtI3min;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlHVTemplate;
        private System.Windows.Forms.Label lblHVKM;
        private System.Windows.Forms.NumericTextBox txtHVLineLen;
        private System.Windows.Forms.CheckBox chkHVLineParallel;
        private System.Windows.Forms.Button btnHVDelLine;
        private System.Windows.Forms.ComboBox cmbHVLine;
        private System.Windows.Forms.Panel pnlReactorTemplate;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnDelReactor;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Button btnAddHV;
        private System.Windows.Forms.ComboBox cmbLineType;
        private System.Windows.Forms.TextBox txtI3max;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblMesaage;
        private System.Windows.Forms.ErrorProvider errorProvider3;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// A NumericTextBox; SaveCsh and CalcEventSC read it with double.Parse, so its text must
        /// stay numeric while the reactor box is checked.
        /// </summary>
        private System.Windows.Forms.NumericTextBox udXr;
        private System.Windows.Forms.CheckBox chkjszdwzdlrl;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Owns the timer, the three error providers and the tooltip created in
        /// InitializeComponent; Dispose releases them through this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls and registers this instance as cMainForm. Tooltips are attached only
        /// when the global note switch is "1".
        /// </summary>
        public CshForm()
        {
            InitializeComponent();
            // Assigned after InitializeComponent so that static code reaching txtSdmax or txtSdmin
            // through cMainForm finds controls that already exist.
            cMainForm = this;

            if (GlobalVariables.showNote == "1")
                Common.SetNote(this, toolTip1, "基本设置", "1");
        }

        /// <summary>
        /// 控件验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Text_Changed(object sender, EventArgs e)
        {
            // Range check for NumericUpDown senders. Out-of-range text gets an error that names
            // the Minimum–Maximum range and keeps the old Value. Valid text is committed to Value,
            // and the caret is moved past the digits left after trimming trailing zeros; "2.500"
            // trims to "2.5", so the caret lands at 3. Unparseable text reaches the catch, which
            // shows the same range message.
            this.errorProvider1.Clear();
            NumericUpDown txt = sender as NumericUpDown;
            try
            {
                if (decimal.Parse(txt.Text) > txt.Maximum || decimal.Parse(txt.Text) < txt.Minimum)
                {
                    this.errorProvider1.SetError(txt, "输入的内容不符合规则，应该输入" + txt.Minimum.ToString() + "-" + txt.Maximum.ToString() + "之间的数字");
                    return;
                }
                txt.Value = decimal.Parse(txt.Text);
                txt.Select(txt.Text.TrimEnd('0').Length, 0);
            }
            catch (Exception)
            {
                this.errorProvider1.SetError(txt, "输入的内容不符合规则，应该输入" + txt.Minimum.ToString() + "-" + txt.Maximum.ToString() + "之间的数字");
                return;
            }
        }

        /// <summary>
        /// Any value change here simply triggers a full recalculation.
        /// </summary>
        private void Main_ValueChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        #region IMessage 成员
        /// <summary>
        /// 回调一个消息
        /// </summary>
        /// <param name="msg">消息</param>
        void IMessage.Broadcast(MessageType msg)
        {
            // CSHUPDATE arrives from the broadcast loop in SaveCsh, including for this form when
            // it is registered in MainForm.Broadcast. It resyncs the reactor option and
            // recalculates. COLORUPDATE reapplies tooltips using the current global note setting.
            switch (msg)
            {
                case MessageType.CSHUPDATE:
                    UpdateCSHData();
                    break;
                case MessageType.COLORUPDATE:
                    Common.SetNote(this, toolTip1, "基本设置", GlobalVariables.showNote);
                    break;
                default: break;
            }
        }
        #endregion
        /// <summary>
        /// 当前参数定义
        /// </summary>
        public static PSDesigner.Module.ParamData paramData
        {
            // Lazy load: the first read calls SetDefaultParamData, which queries the database, so
            // reading this property can cause a database hit.
            get
            {
                if (paramDataST == null)
                {
                    SetDefaultParamData();
                }
                return paramDataST;
            }
            set
            {
                paramDataST = value;
            }
        }

        private void CshForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Removes this page's tab from the main window when the form closes, so the tab list
            // does not keep a closed form.
            Program.mainForm.DeleteTab(this);

        }

        /// <summary>
        /// 设置参数默认值
        /// </summary>
        private static void SetDefaultParamData()
        {
            // Database values take priority. Defaults are used only when the read returns null.
            // ReloadParamData calls this on every reload, so any unsaved edits held in paramDataST
            // are replaced by the stored values.
            paramDataST = Utility.ReadParamDataFromDB();
            if (paramDataST == null)
            {
                paramDataST = new ParamData();
                paramDataST.Sj = 100;
                paramDataST.Ue = 10;
                paramDataST.Uj = 10.5;
                paramDataST.Ij = 5.5;
                paramDataST.XtSet = 2;
                paramDataST.BXxmax = 1;
                paramDataST.BXxmin = 1;
                paramDataST.Sxmin = 100;
                paramDataST.Sxmax = 100;
                // The defaults agree with one another: per-unit 1 at Sj 100 and Uj 10.5 gives 1 ×
                // 10.5² / 100 = 1.1025 Ω, and the capacity Sj / 1 = 100.
                paramDataST.Xxmax = 1.1025;
                paramDataST.Xxmin = 1.1025;
                paramDataST.DlrlSet = 0;
                // This is the only place the static method touches form controls, and it needs
                // cMainForm to be set; the constructor does that before any load path runs.
                cMainForm.txtSdmax.ReadOnly = true;
                cMainForm.txtSdmax.TabStop = false;
                cMainForm.txtSdmin.ReadOnly = true;
                cMainForm.txtSdmin.TabStop = false;
                paramDataST.Sd = 50;
                paramDataST.Sdmax = 50;
                paramDataST.Reactor = 0;
                paramDataST.Xr = 6;
                paramDataST.Ier = 500;
                paramDataST.IsHaveReactor = 0;
            }
        }

        /// <summary>
        /// 根据参数对象刷新界面数据
        /// </summary>
        private void ReloadParamData()
        {
            // Pushes the stored parameters back into the controls. Many of these assignments raise
            // change handlers, so the page recalculates along the way.
            SetDefaultParamData();
            //基准容量
            if (paramDataST.Sj == 100)
            {
                this.rdo100.Checked = true;
                // Setting the radio may already fire rdoSjCtrl_CheckedChanged, which loads the
                // voltage list too. The explicit load makes sure the list matches Sj even when the
                // radio state did not change.
                LoadBiaomoDataFromDB(100);
            }
            else
            {
                this.rdo1000.Checked = true;
                LoadBiaomoDataFromDB(1000);
            }
            // The handler is called directly so that the Uj and Ij boxes are filled for the
            // restored level. On Load, lstLineCtl is still empty at this point, so no prompt
            // appears. When called from btnClear with lines present, a stored level different from
            // initUe brings up the confirmation prompt.
            cmbUe.Text = paramDataST.Ue.ToString();
            cmbUe_SelectedIndexChanged(null, null);
            initUe = cmbUe.Text;
            //系统电抗设置
            if (paramDataST.XtSet == 0)
            {
                this.rdobXx.Checked = true;
                EnableXtCtrl(this.rdobXx);
                this.txtbXxmin.Text = paramDataST.BXxmin.ToString();
                this.txtbXxmax.Text = paramDataST.BXxmax.ToString();
            }
            else if (paramDataST.XtSet == 1)
            {
                this.rdoXx.Checked = true;
                EnableXtCtrl(this.rdoXx);
                this.txtXxmin.Text = paramDataST.Xxmin.ToString();
                this.txtXxmax.Text = paramDataST.Xxmax.ToString();
            }
            else
            {
                this.rdoS.Checked = true;
                EnableXtCtrl(this.rdoS);
                this.txtSxmin.Text = paramDataST.Sxmin.ToString();
                this.txtSxmax.Text = paramDataST.Sxmax.ToString();
            }
            //低压容量设置
            if (paramDataST.DlrlSet == 4)
            {
                this.chkjszdwzdlrl.Checked = false;
                this.btnCalcWord.Enabled = false;
                this.label8.Enabled = false;
                this.label5.Enabled = false;
                this.lblSdd.Enabled = false;
                this.label4.Enabled = false;
                txtSdmin.Enabled = false;
                txtSdmax.Enabled = false;
            }
           
            else if (paramDataST.DlrlSet == 3)
            {
                this.chkjszdwzdlrl.Checked = true;
                this.btnCalcWord.Enabled = true;
                this.label8.Enabled = true;
                this.label5.Enabled = true;
                this.lblSdd.Enabled = true;
                this.label4.Enabled = true;
                txtSdmin.Enabled = true;
                txtSdmax.Enabled = true;
            }
            // Changing this check fires chkReactor_CheckedChanged. That adds or removes the
            // reactor item in cmbLineType, hides the reactor panel when unchecked, and enables or
            // disables udXr and txtIer.
            this.chkReactor.Checked = paramDataST.Reactor == 1;
            this.udXr.Text = paramDataST.Xr.ToString();
            this.txtIer.Text = paramDataST.Ier.ToString();
        }

        /// <summary>
        /// 界面加载处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CshForm_Load(object sender, EventArgs e)
        {
            // Order matters. Parameters come first so that cmbUe holds a numeric level before
            // LoadLineDB clones rows, because AddLine parses cmbUe.Text to load line types.
            // Reactor visibility is applied after LoadLineDB because its RemoveAllLine call hides
            // the panel. Layout and calculation run last.
            ReloadParamData();
            UpdateCSHData();
            LoadLineDB();//获取线路信息
            this.pnlReactorTemplate.Visible = paramDataST.IsHaveReactor == 1;  //线路是否并联
            ReLayoutLineType();  //设置线路位置
            CalcEventTotal();
        }

        /// <summary>
        /// 从数据库加载 电压等级 标么量数据
        /// </summary>
        private void LoadBiaomoDataFromDB(int nSj)
        {
            // Reads the voltage levels available for the given Sj, which is 100 or 1000 in every
            // call shown.
            String sql = "SELECT ue FROM 标么值基准 WHERE sj=" + nSj;
            DataSet ds = SQLiteHelper.ExecuteDataSet(sql, null);
            this.cmbUe.DisplayMember = "ue";
            // The handler is detached while the DataSource is rebound, so the selection change
            // caused by binding does not run the level-change prompt or the Uj/Ij query against a
            // half-built list.
            cmbUe.SelectedIndexChanged -= new EventHandler(cmbUe_SelectedIndexChanged);
            this.cmbUe.DataSource = ds.Tables[0];
            cmbUe.SelectedIndexChanged += new EventHandler(cmbUe_SelectedIndexChanged);
        }

        /// <summary>
        /// 改变基准容量处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoSjCtrl_CheckedChanged(object sender, EventArgs e)
        {
            // Fires for both radios of the pair, once for the one being unchecked and once for the
            // one being checked. Only the checked one reloads the list, but both recalculate.
            RadioButton radio = (RadioButton)sender;
            if (radio.Checked)
            {
                string ue = this.cmbUe.Text;
                this.LoadBiaomoDataFromDB(radio == this.rdo100 ? 100 : 1000);
                // Restores the previous voltage in the rebuilt list. The resulting
                // SelectedIndexChanged re-queries Uj and Ij for the new Sj.
                this.cmbUe.Text = ue;//保留原来选择
            }
            CalcEventTotal();
        }

        /// <summary>
        /// 改变电压等级界面事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbUe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Empty text, as seen while the list is being rebound, is ignored.
            string ue = cmbUe.Text;
            if (ue.Trim().Length == 0)
            {
                return;
            }
            if (cmbUe.Text != initUe)
            {
                // A level change affects existing line rows and the reactor because line types are
                // loaded per voltage. If either is present, the user must confirm, and confirming
                // discards them.
                if (lstLineCtl.Count > 0 || pnlReactorTemplate.Visible)//线路已经改变
                {
                    if (MessageBox.Show("电压等级变化需要重新添加线路，确定要修改电压等级吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        // The handler is detached while the old text is put back, so the restore
                        // does not re-enter this method and prompt again.
                        cmbUe.SelectedIndexChanged -= cmbUe_SelectedIndexChanged;
                        cmbUe.Text = initUe;
                        cmbUe.SelectedIndexChanged += cmbUe_SelectedIndexChanged;
                        return;
                    }
                    else //重新添加线路
                    {
                        RemoveAllLine();
                        cmbLineType.SelectedIndex = 0;
                    }
                }
            }
            // Expects the table to hold a row for this Sj and ue pair; Rows[0] supplies the uj and
            // ij shown in the read-only boxes.
            int nSj = rdo100.Checked ? 100 : 1000;
            string sql = "SELECT uj,ij FROM 标么值基准 WHERE sj=" + nSj + " AND ue=" + ue;
            DataSet ds = SQLiteHelper.ExecuteDataSet(sql, null);
            txtUj.Text = ds.Tables[0].Rows[0]["uj"].ToString();
            txtIj.Text = ds.Tables[0].Rows[0]["ij"].ToString();
            // Recorded only after a successful change, so a cancelled change keeps the previous
            // level as the reference.
            initUe = cmbUe.Text;   //记录初始电压等级数据
            CalcEventTotal();//重算主窗口画面
        }

        /// <summary>
        /// 保存按钮处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both providers are cleared because range errors place one icon on each box of a
            // pair.
            errorProvider1.Clear();
            errorProvider2.Clear();
            // txtIer is validated only while it is enabled, which chkReactor_CheckedChanged ties
            // to the reactor box being checked. A value within ±double.Epsilon, that is zero, is
            // rejected.
            if (this.txtIer.Enabled)
            {
                if (this.txtIer.Text.Trim().Length == 0)
                {
                    this.errorProvider1.SetError(this.txtIer, "输入值必须为正数");
                    txtIer.Focus();
                    return;
                }
                double value = double.Parse(this.txtIer.Text);
                if (value >= -double.Epsilon && value <= double.Epsilon)
                {
                    this.errorProvider1.SetError(this.txtIer, "输入值必须为正数");
                    txtIer.Focus();
                    return;
                }
            }
            if (!CheckTextBox())
            {
                return;
            }
            SaveCsh();
            this.lblMesaage.ForeColor = Color.Blue;
            this.lblMesaage.Text = "保存成功!";
            // The timer interval is 2000 ms; timer1_Tick clears the message and stops the timer.
            this.timer1.Start();//开始计时，显示文本保存成功，稍后消失

            //关闭时要从list中删除相应的参数窗口
            List<IMessage> Removelist = new List<IMessage>();//这是要删除的集合
            // Every other registered form has its tab removed and is closed. Removal from
            // Broadcast is deferred to a second loop so that the indices in the first loop stay
            // valid while it runs. This form stays registered.
            for (int i = 0; i < MainForm.Broadcast.Count; i++)
            {
                Form form = MainForm.Broadcast[i] as Form;
                if (form == this)
                    continue;
                Program.mainForm.DeleteTab(form);
                form.Close();
                Removelist.Add(MainForm.Broadcast[i]);
            }
            for (int i = 0; i < Removelist.Count; i++)
            {
                MainForm.Broadcast.Remove(Removelist[i]);
            }
        }

        /// <summary>
        /// 控件验证
        /// </summary>
        /// <returns></returns>
        private bool CheckTextBox()
        {
            // Checks each pair only when both of its boxes are Enabled. EnableXtCtrl changes
            // ReadOnly, not Enabled, so the three reactance or capacity pairs are checked
            // whichever mode is selected, while the Sd pair follows chkjszdwzdlrl. Checking
            // continues after a failure, so focus ends on the last failing box.
            bool isOk = true;
            if (this.txtSxmax.Enabled && this.txtSxmin.Enabled)
            {
                if (this.txtSxmax.Text.Trim().Length == 0)
                {
                    this.errorProvider1.SetError(this.txtSxmax, "输入值必须为正数");
                    txtSxmax.Focus();
                    isOk = false;
                }
                if (this.txtSxmin.Text.Trim().Length == 0)
                {
                    this.errorProvider1.SetError(this.txtSxmin, "输入值必须为正数");
                    txtSxmin.Focus();
                    isOk = false;
                }
                double value = double.Parse(this.txtSxmax.Text);
                if (value >= -double.Epsilon && value <= double.Epsilon)
                {
                    this.errorProvider1.SetError(this.txtSxmax, "输入值必须为正数");
                    txtSxmax.Focus();
                    isOk = false;
                }
                value = double.Parse(this.txtSxmin.Text);
                if (value >= -double.Epsilon && value <= double.Epsilon)
                {
                    this.errorProvider1.SetError(this.txtSxmin, "输入值必须为正数");
                    txtSxmin.Focus();
                    isOk = false;
                }
                // Min must not exceed max; for example Sxmin 120 against Sxmax 100 fails. The
                // message goes on both boxes, one through each provider, so that both show an
                // icon.
                if (double.Parse(this.txtSxmin.Text) > double.Parse(this.txtSxmax.Text))
                {
                    this.errorProvider1.SetError(this.txtSxmax, "容量有名值的最小值不能大于最大值");
                    this.errorProvider2.SetError(this.txtSxmin, "容量有名值的最小值不能大于最大值");
                    isOk = false;
                }
            }
            if (this.txtbXxmax.Enabled && this.txtbXxmin.Enabled)
            {
                if (this.txtbXxmax.Text.Trim().Length == 0)
                {
                    this.errorProvider1.SetError(this.txtbXxmax, "输入值必须为正数");
                    txtbXxmax.Focus();
                    isOk = false;
                }
                if (this.txtbXxmin.Text.Trim().Length == 0)
                {
                    this.errorProvider1.SetError(this.txtbXxmin, "输入值必须为正数");
                    txtbXxmin.Focus();
                    isOk = false;
                }
                double value = double.Parse(this.txtbXxmax.Text);
                if (value >= -double.Epsilon && value <= double.Epsilon)
                {
                    this.errorProvider1.SetError(this.txtbXxmax, "输入值必须为正数");
                    txtbXxmax.Focus();
                    isOk = false;
                }
                value = double.Parse(this.txtbXxmin.Text);
                if (value >= -double.Epsilon && value <= double.Epsilon)
                {
                    this.errorProvider1.SetError(this.txtbXxmin, "输入值必须为正数");
                    txtbXxmin.Focus();
                    isOk = false;
                }
                if (double.Parse(this.txtbXxmin.Text) > double.Parse(this.txtbXxmax.Text))
                {
                    this.errorProvider1.SetError(this.txtbXxmax, "电抗标么值的最小值不能大于最大值");
                    this.errorProvider2.SetError(this.txtbXxmin, "电抗标么值的最小值不能大于最大值");
                    isOk = false;
                }
            }
            if (this.txtXxmin.Enabled && this.txtXxmax.Enabled)
            {
                if (this.txtXxmin.Text.Trim().Length == 0)
                {
                    this.errorProvider1.SetError(this.txtXxmin, "输入值必须为正数");
                    txtXxmin.Focus();
                    isOk = false;
                }
                if (this.txtXxmax.Text.Trim().Length == 0)
                {
                    this.errorProvider1.SetError(this.txtXxmax, "输入值必须为正数");
                    txtXxmax.Focus();
                    isOk = false;
                }
                double value = double.Parse(this.txtXxmin.Text);
                if (value >= -double.Epsilon && value <= double.Epsilon)
                {
                    this.errorProvider1.SetError(this.txtXxmin, "输入值必须为正数");
                    txtXxmin.Focus();
                    isOk = false;
                }
                value = double.Parse(this.txtXxmax.Text);
                if (value >= -double.Epsilon && value <= double.Epsilon)
                {
                    this.errorProvider1.SetError(this.txtXxmax, "输入值必须为正数");
                    txtXxmax.Focus();
                    isOk = false;
                }
                if (double.Parse(this.txtXxmin.Text) > double.Parse(this.txtXxmax.Text))
                {
                    this.errorProvider1.SetError(this.txtXxmin, "电抗有名值的最小值不能大于最大值");
                    this.errorProvider2.SetError(this.txtXxmax, "电抗有名值的最小值不能大于最大值");
                    isOk = false;
                }
            }
            if (this.txtSdmin.Enabled && this.txtSdmax.Enabled)
            {
                if (this.txtSdmin.Text.Trim().Length == 0)
                {
                    this.errorProvider1.SetError(this.txtSdmin, "输入值必须为正数");
                    txtSdmin.Focus();
                    isOk = false;
                }
                if (this.txtSdmax.Text.Trim().Length == 0)
                {
                    this.errorProvider1.SetError(this.txtSdmax, "输入值必须为正数");
                    txtSdmax.Focus();
                    isOk = false;
                }
                double value = double.Parse(this.txtSdmin.Text);
                if (value >= -double.Epsilon && value <= double.Epsilon)
                {
                    this.errorProvider1.SetError(this.txtSdmin, "输入值必须为正数");
                    this.txtSdmin.Focus();
                    isOk = false;
                }
                value = double.Parse(this.txtSdmax.Text);
                if (value >= -double.Epsilon && value <= double.Epsilon)
                {
                    this.errorProvider1.SetError(this.txtSdmax, "输入值必须为正数");
                    txtSdmax.Focus();
                    isOk = false;
                }
                if (double.Parse(this.txtSdmin.Text) > double.Parse(this.txtSdmax.Text))
                {
                    this.errorProvider1.SetError(this.txtSdmin, "低压短路容量最小值不能大于最大值");
                    this.errorProvider2.SetError(this.txtSdmax, "低压短路容量最小值不能大于最大值");
                    isOk = false;
                }
            }
            return isOk;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveCsh()
        {
            //--基准容量
            if (this.rdo100.Checked)
            {
                // Every value written here is read from the controls, so the controls must be
                // current before this runs.
                paramDataST.Sj = 100;
            }
            else
            {
                paramDataST.Sj = 1000;
            }
            //--基准电压
            double ue = 0;
            // TryParse leaves 0 when the text is not numeric.
            double.TryParse(this.cmbUe.Text, out ue);
            paramDataST.Ue = ue;
            //--电抗设定
            if (rdobXx.Checked)
            {
                paramDataST.XtSet = 0;
            }
            else if (rdoXx.Checked)
            {
                paramDataST.XtSet = 1;
                EnableXtCtrl(rdoXx);
            }
            else
            {
                paramDataST.XtSet = 2;
            }
            // All three pairs are stored whatever the mode. CalcCshParmeter keeps them in step,
            // and OperateOther later reads the per-unit pair directly.
            double bXxmin = 0, bXxmax = 0, Xxmin = 0, Xxmax = 0, Sxmin = 0, Sxmax = 0;
            double.TryParse(this.txtbXxmin.Text, out bXxmin);
            double.TryParse(this.txtbXxmax.Text, out bXxmax);
            double.TryParse(this.txtXxmin.Text, out Xxmin);
            double.TryParse(this.txtXxmax.Text, out Xxmax);
            double.TryParse(this.txtSxmin.Text, out Sxmin);
            double.TryParse(this.txtSxmax.Text, out Sxmax);
            paramDataST.BXxmin = bXxmin;
            paramDataST.BXxmax = bXxmax;
            paramDataST.Xxmin = Xxmin;
            paramDataST.Xxmax = Xxmax;
            paramDataST.Sxmin = Sxmin;
            paramDataST.Sxmax = Sxmax;

            //低压容量设定
            if (chkjszdwzdlrl.Checked)
            {
                // The Sd and Sdmax values are overwritten only when the option is on; with it off,
                // DlrlSet becomes 4 and the stored Sd values stay as they were.
                paramDataST.DlrlSet = 3;
                double Sdmin = 0, Sdmax = 0;
                double.TryParse(this.txtSdmin.Text, out Sdmin);
                double.TryParse(this.txtSdmax.Text, out Sdmax);
                paramDataST.Sd = Sdmin;
                paramDataST.Sdmax = Sdmax;
            }
            else
            {
                paramDataST.DlrlSet = 4;
            }
            if (this.chkReactor.Checked)
            {
                paramDataST.Reactor = 1;
                paramDataST.Xr = double.Parse(this.udXr.Text);
                double d = 0;
                double.TryParse(this.txtIer.Text, out d);
                paramDataST.Ier = d;
            }
            else
            {
                // These fallback values match the ones CalcEventSC uses when the reactor box is
                // unchecked.
                paramDataST.Reactor = 0;
                paramDataST.Xr = 6;
                paramDataST.Ier = 500;
            }
            paramDataST.IsHaveReactor = this.pnlReactorTemplate.Visible ? 1 : 0;
            //--其他
            double Uj = 0, Ij = 0;
            double.TryParse(this.txtUj.Text, out Uj);
            double.TryParse(this.txtIj.Text, out Ij);
            paramDataST.Uj = Uj;
            paramDataST.Ij = Ij;
            //--保存参数
            Utility.WriteParamDataToDB(paramDataST);
            //--回调更新其它界面数据
            foreach (IMessage msg in MainForm.Broadcast)
            {
                msg.Broadcast(MessageType.CSHUPDATE);
            }
            //计算结果结构生成
            if (groupBox4.Visible)
                this.UpdateLineDB();
            // Type "1" skips the calculation block, so an empty dictionary is passed on with
            // editFlag true. Type "0" fills the dictionary with the derived values and calculation
            // strings.
            OperateOther("", true, "1");
            if (rdoCalc.Checked)
                OperateOther("", true, "0");

            if (chkjszdwzdlrl.Checked)
                OperateOther("", true, "0");
        }

        /// <summary>
        /// 退出处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 取消处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Discards on-screen edits by reloading from the database through SetDefaultParamData.
            ReloadParamData();
        }

        /// <summary>
        /// 电抗控制界面响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoXtCtrl_CheckedChanged(object sender, EventArgs e)
        {
            // The radio being unchecked also raises this event and is ignored, so the control
            // states are applied once, for the newly checked mode.
            RadioButton radio = (RadioButton)sender;
            if (!radio.Checked)
            {
                return;
            }
            EnableXtCtrl(radio);
        }

        /// <summary>
        /// 电抗控制启用
        /// </summary>
        /// <param name="btn"></param>
        private void EnableXtCtrl(RadioButton btn)
        {
            // Makes only the selected pair editable and tabbable. The other two stay read-only and
            // are filled by CalcCshParmeter.
            txtSxmin.ReadOnly = txtSxmax.ReadOnly = btn != rdoS;
            txtSxmin.TabStop = txtSxmax.TabStop = btn == rdoS;
            txtbXxmin.ReadOnly = txtbXxmax.ReadOnly = btn != rdobXx;
            txtbXxmin.TabStop = txtbXxmax.TabStop = btn == rdobXx;
            txtXxmin.ReadOnly = txtXxmax.ReadOnly = btn != rdoXx;
            txtXxmin.TabStop = txtXxmax.TabStop = btn == rdoXx;
        }

        /// <summary>
        /// 计算所有窗口值
        /// </summary>
        private void CalcEventTotal()
        {
            // Short-circuit values are computed before the conversions. An exception from either
            // step, for example an empty cmbUe during loading, is swallowed, and if CalcEventSC
            // throws, the conversions are skipped.
            try
            {
                CalcEventSC();//短路计算
                CalcCshParmeter();//基本设置
            }
            catch (Exception)
            {
                //出异常表示数据不全
            }
        }

        /// <summary>
        /// 计算设置窗口
        /// </summary>
        private void CalcCshParmeter()
        {
            try
            {
                // Example with Sj 100 and Uj 10.5: per-unit 1 gives 1 × 110.25 / 100 = 1.1025 Ω
                // and 100 / 1 = 100. The min reactance feeds the max capacity box, and the max
                // reactance feeds the min capacity box. These boxes are wired to
                // txtXtCtrl_TextChanged, so each write here re-enters the calculation.
                int nSj = rdo100.Checked ? 100 : 1000;//基准容量
                double Uj = double.Parse(txtUj.Text);//基准电压
                double d = 0;
                //系统电抗设置
                if (rdobXx.Checked)
                {
                    d = double.Parse(this.txtbXxmin.Text);
                    this.txtXxmin.Text = string.Format("{0:#0.####}", (d * Math.Pow(Uj, 2) / nSj));
                    this.txtSxmax.Text = string.Format("{0:#0.##}", (nSj / d));
                    d = double.Parse(this.txtbXxmax.Text);
                    this.txtXxmax.Text = string.Format("{0:#0.####}", (d * Math.Pow(Uj, 2) / nSj));
                    this.txtSxmin.Text = string.Format("{0:#0.##}", (nSj / d));
                }
                else if (rdoXx.Checked)
                {
                    // Ohms to per-unit is X × Sj / Uj². The capacity is Uj² / X, which equals Sj /
                    // per-unit: with Sj 1000, 0.11025 Ω gives 110.25 / 0.11025 = 1000.
                    d = double.Parse(this.txtXxmin.Text);
                    this.txtbXxmin.Text = string.Format("{0:#0.####}", (d * nSj / Math.Pow(Uj, 2)));
                    this.txtSxmax.Text = string.Format("{0:#0.##}", (Math.Pow(Uj, 2) / d));
                    d = double.Parse(this.txtXxmax.Text);
                    this.txtbXxmax.Text = string.Format("{0:#0.####}", (d * nSj / Math.Pow(Uj, 2)));
                    this.txtSxmin.Text = string.Format("{0:#0.##}", (Math.Pow(Uj, 2) / d));
                }
                else
                {
                    // Capacity to per-unit is Sj / S and to ohms is Uj² / S; Sxmax 100 at Sj 100
                    // and Uj 10.5 gives 1 and 1.1025.
                    d = double.Parse(this.txtSxmax.Text);
                    this.txtbXxmin.Text = string.Format("{0:#0.####}", (nSj / d));
                    this.txtXxmin.Text = string.Format("{0:#0.####}", (Math.Pow(Uj, 2) / d));
                    d = double.Parse(this.txtSxmin.Text);
                    this.txtbXxmax.Text = string.Format("{0:#0.####}", (nSj / d));
                    this.txtXxmax.Text = string.Format("{0:#0.####}", (Math.Pow(Uj, 2) / d));
                }
                //低压容量设定窗口
                if (chkjszdwzdlrl.Checked)
                {
                    double dSdmax = 0;
                    double.TryParse(txtI3max.Text, out dSdmax);
                    double dSdmin = 0;
                    double.TryParse(txtI3min.Text, out dSdmin);
                    // Capacity = √3 × Uj × current in kA. Uj 10.5 with 5.5 kA gives 1.732 × 10.5 ×
                    // 5.5 ≈ 100.03, shown with up to two decimals. When the option is off, the
                    // system capacities are copied across instead.
                    double sdmax = Math.Pow(3.0, 0.5) * Uj * dSdmax;
                    double sdmin = Math.Pow(3.0, 0.5) * Uj * dSdmin;
                    this.txtSdmax.Text = string.Format("{0:#0.##}",sdmax);
                    this.txtSdmin.Text = string.Format("{0:#0.##}",sdmin);
                }
                else
                {
                    this.txtSdmax.Text = txtSxmax.Text;
                    this.txtSdmin.Text = txtSxmin.Text;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 电抗参数变化回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtXtCtrl_TextChanged(object sender, EventArgs e)
        {
            // "." or blank text is replaced with "0", and the method returns. That assignment
            // raises this event again with "0", which fails the zero check below and shows the
            // error. Disabled senders skip validation and go straight to recalculation.
            TextBox txt = (TextBox)sender;
            if (txt.Text == "." || txt.Text.Trim().Length == 0)
            {
                txt.Text = "0";
                return;
            }
            this.errorProvider1.Clear();
            this.errorProvider2.Clear();
            if (txt.Enabled)
            {
                if (txt.Text.Trim().Length == 0)
                {
                    this.errorProvider1.SetError(txt, "输入值必须为正数");
                    txt.Focus();
                    return;
                }
                double value = double.Parse(txt.Text);
                if (value >= -double.Epsilon && value <= double.Epsilon)
                {
                    this.errorProvider1.SetError(txt, "输入值必须为正数");
                    txt.Focus();
                    return;
                }
                // Any invalid pair anywhere on the form stops the recalculation, so the derived
                // boxes keep their last values until every pair is valid.
                if (!CheckTextBox())
                {
                    return;
                }
            }
            CalcEventTotal();
        }

        /// <summary>
        /// 设计断路器容量设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoDlrl_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 电抗输入框Validating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtXtCtrl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
        }

        private void CalcReactor()
        {
        }

        private void chkReactor_CheckedChanged(object sender, EventArgs e)
        {
            // One check enables the reactor percentage box, the current box and their labels
            // together.
            this.udXr.Enabled
                = this.txtIer.Enabled = label3.Enabled = label138.Enabled = label2.Enabled = this.chkReactor.Checked;
            //建限流电抗器
            if (chkReactor.Checked)
            {
                // The option is added only if it is absent, so toggling the box repeatedly does
                // not create duplicate entries.
                int idx = cmbLineType.Items.IndexOf("电抗器");
                if (idx < 0)
                {
                    cmbLineType.Items.Add("电抗器");
                }
            }
            else
            {
                // Hiding the panel makes the next CalcEventSC set bXr to 0.
                cmbLineType.Items.Remove("电抗器");
                pnlReactorTemplate.Visible = false;
            }
            ReLayoutLineType();
            // The selection is reset to the line entry because removing the reactor item can leave
            // the combo with no valid selection.
            cmbLineType.SelectedIndex = cmbLineType.FindString("线路");
            CalcEventTotal();
        }

        /// <summary>
        /// 根据电压等级、容量设置重算短路容量
        /// </summary>
        private void UpdateCSHData()
        {
            // Brings the reactor option in cmbLineType into line with chkReactor after outside
            // updates. Unlike chkReactor_CheckedChanged, it leaves the reactor panel as it is.
            if (chkReactor.Checked)
            {
                int idx = cmbLineType.Items.IndexOf("电抗器");
                if (idx < 0)
                {
                    cmbLineType.Items.Add("电抗器");
                }
            }
            else
            {
                cmbLineType.Items.Remove("电抗器");
            }
            cmbLineType.SelectedIndex = cmbLineType.FindString("线路");
            CalcEventTotal();
        }

        /// <summary>
        /// 按电压等级获取线路的电抗、电阻参数
        /// </summary>
        /// <param name="strCategory">类别</param>
        /// <param name="strType">对象</param>
        /// <param name="dUe">电压等级</param>
        /// <param name="x0">电抗参数</param>
        /// <param name="r0">电阻参数</param>
        private void GetXRValue(string strCategory, string strType, double dUe, out double x0, out double r0)
        {
            // The full table is read on every call, and CalcEventSC calls this once per line row
            // on each recalculation. The first row whose Category and Type both match is used.
            IList<Module.xlRData> list = Utility.LoadxlRDataFromDB(0);
            Module.xlRData data = list.Where(item => item.Category == strCategory && item.Type == strType).FirstOrDefault();
            // An unknown category and type pair yields zero, so that row adds nothing to the sums.
            if (null == data)
            {
                x0 = r0 = 0;
                return;
            }
            // Voltage bands: below 6 uses the kv3 columns, a value IsDoubleZero treats as 6 uses
            // kv6, above 10 uses kv10up, and everything else, such as 10 itself, uses kv10.
            if (dUe < 6)
            {
                x0 = data.kv3x0in;
                r0 = data.kv3r0in;
            }
            else if (Utility.IsDoubleZero(dUe - 6))
            {
                x0 = data.kv6x0;
                r0 = data.kv6r0;
            }
            else if (dUe > 10)
            {
                x0 = data.kv10x0up;
                r0 = data.kv10r0up;
            }
            else
            {
                x0 = data.kv10x0;
                r0 = data.kv10r0;
            }
        }

        #region 线路
        /// <summary>
        /// 加载线路信息
        /// </summary>
        private void LoadLineDB()
        {
            // Existing rows are cleared first, so loading twice does not duplicate them. Rows are
            // then rebuilt from the table for the current work area.
            RemoveAllLine();
            string sqlmax = "SELECT * FROM ParamData_线路 WHERE 工作区id=" + GlobalVariables.QUYU_ID + ";";
            DataTable dtmax = SQLiteHelper.ExecuteDataSet(sqlmax);
            for (int i = 0; i < dtmax.Rows.Count; i++)
            {
                DataRow dr = dtmax.Rows[i];
                List<Control> ctllist = null;
                // Only rows whose 类型 is "0" create a line row here.
                if (dr["类型"].ToString() == "0")
                {
                    ctllist = AddLine();
                }
                // Controls are found by exact runtime type, so the five cloned controls must keep
                // distinct concrete types. Setting their values raises the row handlers, which
                // each recalculate.
                ComboBox box = (ComboBox)ctllist.Find(new Predicate<Control>(c => { return c.GetType() == typeof(ComboBox); }));
                NumericTextBox t = (NumericTextBox)ctllist.Find(new Predicate<Control>(c => { return c.GetType() == typeof(NumericTextBox); }));
                CheckBox ck = (CheckBox)ctllist.Find(new Predicate<Control>(c => { return c.GetType() == typeof(CheckBox); }));
                box.Text = dr["线路类型"].ToString();
                t.Text = dr["线路长度"].ToString();
                ck.Checked = dr["线路是否并联"].ToString() == "1" ? true : false;
            }
        }
        #endregion

        /// <summary>
        /// 按当前选择的线路类型添加到线路面板
        /// </summary>
        private void btnAddHV_Click(object sender, EventArgs e)
        {
            // Dispatches on the visible item text. Any other text adds nothing, but the layout and
            // recalculation still run.
            string type = cmbLineType.Text.Trim();
            switch (type)
            {
                case "线路":
                    AddLine();
                    break;
                case "电抗器":
                    this.AddReactor();
                    break;
            }
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// 删除电抗器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelReactor_Click(object sender, EventArgs e)
        {
            // The reactor is a single shared panel, so deleting it just hides it. The next
            // CalcEventSC then drops bXr to 0.
            pnlReactorTemplate.Visible = false;
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// 删除一条线路
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHVDelLine_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // Finds the row through the delete button used as its key, removes that row's controls
            // from the panel, and stops at the first match.
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                if (lstLineCtl[i].Key == btn)
                {
                    foreach (var ctl in lstLineCtl[i].Value)
                    {
                        pnlHVTemplate.Controls.Remove(ctl);
                    }
                    lstLineCtl.RemoveAt(i);
                    break;
                }
            }
            // The remaining rows are re-stacked at (combo height + CTL_INTERVAL) × index +
            // template top. With a 36-pixel combo at top 1, rows sit at 1, 42 and 83, and the
            // other controls keep fixed offsets from the combo.
            int nTop = 0;
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                nTop = (cmbHVLine.Height + CTL_INTERVAL) * (i) + cmbHVLine.Top;
                foreach (var ctl in lstLineCtl[i].Value)
                {
                    if (ctl.Name == "cmbHVLine") { ctl.Top = nTop; }
                    if (ctl.Name == "txtHVLineLen") { ctl.Top = nTop + 1; }
                    if (ctl.Name == "lblHVKM") { ctl.Top = nTop + 4; }
                    if (ctl.Name == "chkHVLineParallel") { ctl.Top = nTop + 3; }
                    if (ctl.Name == "btnHVDelLine") { ctl.Top = nTop - 1; }
                }
            }
            // With no rows left, the panel is hidden; otherwise it shrinks by one row pitch.
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = false;
            }
            else
            {
                pnlHVTemplate.Height -= cmbHVLine.Height + CTL_INTERVAL;//1===线路间隔===1
            }
            ReLayoutLineType();
            CalcEventTotal();
        }

        /// <summary>
        /// 线路类型在下拉菜单中选择的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbHVLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// 线路长度 改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtHVLineLen_TextChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// 是否并联切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkHVLineParallel_CheckedChanged(object sender, EventArgs e)
        {
            CalcEventTotal();
        }

        /// <summary>
        /// 添加电抗器
        /// </summary>
        private void AddReactor()
        {
            if (pnlReactorTemplate.Visible)
            {
                MessageBox.Show("电抗器已添加！", "提示", MessageBoxButtons.OK);
            }
            else
                pnlReactorTemplate.Visible = true;
        }
        /// <summary>
        /// 重新布局线路类型
        /// </summary>
        private void ReLayoutLineType()
        {
            int nBottom = cmbLineType.Bottom - 1;
            if (pnlReactorTemplate.Visible)
            {
                nBottom = pnlReactorTemplate.Bottom - 9;
            }
            pnlHVTemplate.Left = cmbLineType.Left - 3;
            pnlHVTemplate.Top = nBottom + CTL_INTERVAL + 5;
        }
        /// <summary>
        /// 移除全部线路
        /// </summary>
        private void RemoveAllLine()
        {
            foreach (var item in lstLineCtl)
            {
                foreach (var ctl in item.Value)
                {
                    pnlHVTemplate.Controls.Remove(ctl);
                }
            }
            lstLineCtl.Clear();

            pnlHVTemplate.Height = 34;
            pnlHVTemplate.Visible = false;
            pnlReactorTemplate.Visible = false;
            ReLayoutLineType();
        }

        /// <summary>
        /// 添加一条线路
        /// </summary>
        /// <returns></returns>
        private List<Control> AddLine()
        {
            // Each row is built by cloning the template controls inside pnlHVTemplate, so the
            // clones keep the template Names that CalcEventSC and the re-stacking code match on.
            ComboBox cmbHVLineNew = (ComboBox)this.cmbHVLine.CloneCtrl(true);
            NumericTextBox txtHVLineLenNew = (NumericTextBox)this.txtHVLineLen.CloneCtrl(true);
            Label lblHVKMNew = (Label)this.lblHVKM.CloneCtrl(true);
            CheckBox chkHVLineParallelNew = (CheckBox)this.chkHVLineParallel.CloneCtrl(true);
            Button btnHVDelLineNew = (Button)this.btnHVDelLine.CloneCtrl(true);

            //加载线路类型数据（第1条线路）
            LoadLineTypeFromDB(cmbHVLineNew, double.Parse(this.cmbUe.Text));

            //添加事件
            cmbHVLineNew.SelectedIndexChanged += new EventHandler(cmbHVLine_SelectedIndexChanged);
            txtHVLineLenNew.TextChanged += new EventHandler(txtHVLineLen_TextChanged);
            chkHVLineParallelNew.CheckedChanged += new EventHandler(chkHVLineParallel_CheckedChanged);
            btnHVDelLineNew.Click += new EventHandler(btnHVDelLine_Click);

            int nTop = 0;
            // The first row takes the template's position. Later rows are placed below it: with a
            // 36-pixel combo at top 1, its bottom is 37, so row 2 gets 0 + 37 + 5 = 42 and row 3
            // gets 41 + 42 = 83, the same positions btnHVDelLine_Click produces.
            if (lstLineCtl.Count == 0)
            {
                pnlHVTemplate.Visible = true;
            }
            else
            {
                nTop = (cmbHVLineNew.Height + CTL_INTERVAL) * (lstLineCtl.Count - 1) + cmbHVLineNew.Bottom + CTL_INTERVAL;
                pnlHVTemplate.Height += (cmbHVLineNew.Height + CTL_INTERVAL + 1);
                cmbHVLineNew.Top = nTop;
                txtHVLineLenNew.Top = cmbHVLineNew.Top;
                lblHVKMNew.Top = cmbHVLineNew.Top + 4;
                chkHVLineParallelNew.Top = cmbHVLineNew.Top + 3;
                btnHVDelLineNew.Top = cmbHVLineNew.Top - 1;
            }

            // The order of this list is the order in which LoadLineDB and InsertLineDB see the
            // controls.
            List<Control> lstCtl = new List<Control>();
            lstCtl.Add(cmbHVLineNew);
            lstCtl.Add(txtHVLineLenNew);
            lstCtl.Add(lblHVKMNew);
            lstCtl.Add(chkHVLineParallelNew);
            lstCtl.Add(btnHVDelLineNew);
            lstLineCtl.Add(new KeyValuePair<Control, List<Control>>(btnHVDelLineNew, lstCtl));
            return lstCtl;
        }
        /// <summary>
        /// 从数据库加载线路类型,下拉列表框
        /// </summary>
        /// <param name="box"></param>
        /// <param name="ue"></param>
        private void LoadLineTypeFromDB(ComboBox box, double ue)
        {
            // ValueMember is the category, which CalcEventSC reads through SelectedValue, and
            // DisplayMember is the type, read through Text; both feed GetXRValue. The first entry
            // is preselected when the list is not empty.
            IList<Module.xlRData> list = Utility.LoadxlRDataFromDB(0, ue);
            box.ValueMember = "category";
            box.DisplayMember = "type";
            box.DataSource = list;
            if (list.Count > 0)
            {
                box.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 计算短路容量
        /// </summary>
        /// <returns></returns>
        private int CalcEventSC()
        {
            double Sj = 0;
            if (rdo100.Checked)
            {
                Sj = 100;
            }
            else
            {
                Sj = 1000;
            }
            // Throws when cmbUe is empty; CalcEventTotal catches this.
            double Ue = double.Parse(cmbUe.Text);    //电压等级
            #region
            double bXxmin = 0, bXxmax = 0, Xxmin = 0, Xxmax = 0, Sxmin = 0, Sxmax = 0;
            double.TryParse(this.txtbXxmin.Text, out bXxmin);
            double.TryParse(this.txtbXxmax.Text, out bXxmax);
            double.TryParse(this.txtXxmin.Text, out Xxmin);
            double.TryParse(this.txtXxmax.Text, out Xxmax);
            double.TryParse(this.txtSxmin.Text, out Sxmin);
            double.TryParse(this.txtSxmax.Text, out Sxmax);
            double Uj = 0, Ij = 0;
            double.TryParse(this.txtUj.Text, out Uj);
            double.TryParse(this.txtIj.Text, out Ij);
            #endregion
            double v1 = 0, v2 = 0;
            double Xr = 0, Ier = 0;
            if (chkReactor.Checked)
            {
                Xr = double.Parse(this.udXr.Text);
                double.TryParse(this.txtIer.Text, out Ier);
            }
            else
            {
                Xr = 6;
                Ier = 500;
            }
            //系统电抗设置
            if (rdobXx.Checked)
            {
                v1 = bXxmax;
                v2 = bXxmin;
            }
            else if (rdoXx.Checked)
            {
                v2 = Xxmin * Sj / (Uj * Uj);
                v1 = Xxmax * Sj / (Uj * Uj);
            }
            else
            {
                v2 = Sj / Sxmax;
                v1 = Sj / Sxmin;
            }
            // Reset on each pass so repeated recalculations do not keep adding to the totals.
            Xk = 0;   //架空线标么值
            Xl = 0;   //电缆标么值
            R = 0;    //电阻标么值
            for (int i = 0; i < lstLineCtl.Count; i++)
            {
                //--1 提取界面控件数据
                //- Xr 线路类型
                //- Xl 线路长度
                //- 线路是否并联
                ComboBox cmbHVLine = null;
                TextBox txtHVLineLen = null;
                CheckBox chkHVLineParallel = null;
                List<Control> lstCtl = lstLineCtl[i].Value;
                // The factor is 0.5 when the row's parallel box is checked and 1 otherwise; if no
                // such control is found it stays 0.
                double isParallel = 0;
                foreach (var ctl in lstCtl)
                {
                    switch (ctl.Name)
                    {
                        case "cmbHVLine":
                            cmbHVLine = (ComboBox)ctl;
                            break;
                        case "txtHVLineLen":
                            txtHVLineLen = (NumericTextBox)ctl;
                            break;
                        case "chkHVLineParallel":
                            chkHVLineParallel = (CheckBox)ctl;
                            isParallel = chkHVLineParallel.Checked ? 0.5 : 1;
                            break;
                    }
                }
                ////--2 计算箱线图控件的值
                double xl0 = 0, r0 = 0, xlx = 0;
                GetXRValue(cmbHVLine.SelectedValue.ToString(), cmbHVLine.Text, Ue, out xl0, out r0);
                double.TryParse(txtHVLineLen.Text, out xlx);
                // Rows whose type text is 架空线 go into Xk. All other rows go into Xl and R. For
                // example, a row with x0 0.08 over 2 km, marked parallel, adds 0.08 × 2 × 0.5 =
                // 0.08.
                if (cmbHVLine.Text.ToString() == "架空线")
                {
                    Xk += xl0 * xlx * isParallel;
                }
                else
                {
                    Xl += xl0 * xlx * isParallel;
                    R += r0 * xlx * isParallel;
                }
            }

            if (pnlReactorTemplate.Visible)
            {
                // Per-unit reactor value = (Xr / 100) × Ue / (√3 × Ier) × Sj × 1000 / Uj². With Xr
                // 6, Ue 10, Ier 500, Sj 100 and Uj 10.5: 0.06 × 10 / 866.03 × 100000 / 110.25 ≈
                // 0.6284.
                bXr = (Xr / 100) * Ue / (Math.Pow(3, 0.5) * Ier) * Sj * 1000 / Math.Pow(Uj, 2);
            }
            else
                bXr = 0;

            // The guard keeps a zero Uj from dividing bXk and bXl by zero. Otherwise the ohm sums
            // are scaled by Sj / Uj², so Xk 1.1025 Ω gives 1 at Sj 100 and Uj 10.5.
            if (Math.Abs(Uj) <= double.Epsilon)
            {
                bXk = bXl = 0d;
            }
            else
            {
                bXk = Xk * Sj / (Math.Pow(Uj, 2));
                bXl = Xl * Sj / (Math.Pow(Uj, 2));
                bR = R * Sj / (Math.Pow(Uj, 2));
            }
            // Xmax is built from v2, the min-column value, and yields I3max, since the smaller
            // reactance gives the larger current.
            double Xmax = v2 + bXr + bXk + bXl;
            double Xmin = v1 + bXr + bXk + bXl;
            double I3max1 = 0, I3min1 = 0;
            // With gongcheng "1", the current is Ij × 1000 / X. With Ij 5.5 and Xmax 1.6284, 5500
            // / 1.6284 rounds to 3378, shown as 3.378. Otherwise the impedance magnitude is used:
            // bR 0.5 and X 1 give sqrt(1.25) ≈ 1.118, and 5500 / 1.118 rounds to 4919.
            if (GlobalVariables.gongcheng == "1")
            {
                I3max1 = (int)(Math.Round(Ij * 1000 / Xmax, 0));
                I3min1 = (int)(Math.Round(Ij * 1000 / Xmin, 0));
            }
            else
            {
                bRXmin = Math.Pow((bR * bR + Xmax * Xmax), 0.5);
                bRXmax = Math.Pow((bR * bR + Xmin * Xmin), 0.5);
                I3max1 = (int)(Math.Round((Ij * 1000 / bRXmin), 0));
                I3min1 = (int)(Math.Round(Ij * 1000 / bRXmax, 0));
            }

            txtI3max.Text = string.Format("{0:#0.####}", (I3max1 / 1000.0));
            txtI3min.Text = string.Format("{0:#0.####}", (I3min1 / 1000.0));

            // Callers ignore this return value.
            return 1;
        }

        #region 线路数据处理接口
        /// <summary>
        /// 对数据库中的线路进行插入
        /// </summary>
        private void InsertLineDB()
        {
            int num = 0;
            string s1 = "";
            double s2 = 0;
            int s3 = 0;
            num = 0;
            foreach (var item in lstLineCtl)
            {
                // The values are reset for each row, so a row lacking one of the controls writes
                // defaults rather than the previous row's values.
                s1 = ""; s2 = 0; s3 = 0;
                List<Control> lc = item.Value;
                foreach (var ctl in item.Value)
                {
                    if (ctl.GetType() == typeof(ComboBox))
                        s1 = ((ComboBox)ctl).Text;
                    else if (ctl.GetType() == typeof(NumericTextBox))
                        double.TryParse(((NumericTextBox)ctl).Text, out s2);
                    else if (ctl.GetType() == typeof(CheckBox))
                        s3 = ((CheckBox)ctl).Checked ? 1 : 0;
                }
                // 线路数据写入数据库
                string nsXMLDataString = "INSERT INTO ParamData_线路 VALUES("
                   + GlobalVariables.QUYU_ID + "," + num + ",'" + s1.Replace("'", "''") + "'," + s2 + "," + s3 + ")";
                // VALUES is positional, so the table's column order must be work area id, index,
                // line type, length, parallel flag. Single quotes in the type text are doubled to
                // keep the SQL string literal intact.
                SQLiteHelper.ExecuteScalarDirect(nsXMLDataString);
            }
        }

        /// <summary>
        /// 对数据库中的线路进行更新
        /// </summary>
        public void UpdateLineDB()
        {
            // Deletes and then reinserts, so the saved rows for the work area become exactly the
            // rows currently on screen.
            DeleteLineDB();
            InsertLineDB();
        }
        /// <summary>
        /// 删除数据库中的线路信息
        /// </summary>
        public void DeleteLineDB()
        {
            string sql = "DELETE FROM ParamData_线路 WHERE 工作区id=" + GlobalVariables.QUYU_ID + ";";
            SQLiteHelper.ExecuteScalarDirect(sql);
        }
        #endregion
        /// <summary>
        /// 计算说明书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCalcWord_Click(object sender, EventArgs e)
        {
            // CreateWord saves the page first; when no path comes back, nothing is opened.
            string sPath = CreateWord("", "指定位置短路容量计算说明书", "1.0指定位置短路容量计算说明书.xslt", "0");
            if (!string.IsNullOrEmpty(sPath))
            {
                Utility.OpenWordDocument(sPath);
            }
        }
        /// <summary>
        /// 生成说明书
        /// </summary>
        /// <param name="strNo"></param>
        /// <param name="strWordName"></param>
        /// <param name="template"></param>
        /// <returns></returns>
        private string CreateWord(string strNo, string strWordName, string template, string type)
        {
            // Saving first brings the ParamData and ParamData_其他 rows up to date with the screen
            // before they are read for the document.
            SaveCsh();

            #region 参数
            Dictionary<string, string> dic1 = new Dictionary<string, string>();
            string sql = "select * from ParamData t left join ParamData_其他 t1 on t.工作区id=t1.工作区id where t.工作区id='" + GlobalVariables.QUYU_ID + "'";
            DataSet ds = SQLiteHelper.ExecuteDataSet(sql, null);
            // The table is renamed so the XML row elements are called ParamData. Stripping the
            // NewDataSet wrapper leaves only the row elements for the template.
            ds.Tables[0].TableName = "ParamData";
            dic1.Add("ParamData集合", ds.GetXml().Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
            dic1.Add("gs", "1");
            #endregion

            string sPath = WordEngine.CreateWord(strNo, "ParamData", "ParamData", strWordName, template, dic1);
            return sPath;
        }

        /// <summary>
        /// 生成计算说明书时及母金计算时用的OperateOther方法
        /// </summary>
        /// <param name="strNo"></param>
        /// <param name="editFlag"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private Dictionary<string, string> OperateOther(string strNo, bool editFlag, string type)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            // Everything here relies on the fields left by the last CalcEventSC and on the line
            // rows already saved to the table.
            double ue = paramData.Ue;
            if (type == "0")
            {
                //计算线路电抗标幺值
                string sqlmax = "SELECT * FROM ParamData_线路 t left join 线路阻抗表 t1 on t.[线路类型]=t1.type WHERE t.[工作区id]=" + GlobalVariables.QUYU_ID + " and t1.state=0;";
                DataTable dtmax = SQLiteHelper.ExecuteDataSet(sqlmax);
                string s1 = ""; string s2 = ""; string s3 = ""; string s4 = "";
                foreach (DataRow dr in dtmax.Rows)
                {
                    double x0 = 0, r0 = 0, dnums = 0;
                    GetXRValue(dr["category"].ToString(), dr["type"].ToString(), ue, out x0, out r0);
                    double.TryParse(dr["线路长度"].ToString(), out dnums);
                    string txbl = dr["线路是否并联"].ToString();
                    // Overhead rows build s1 and the other rows build s2. Every row adds to s3 for
                    // resistance and s4 for reactance. For example, x0 0.4 over 5 km marked
                    // parallel appends "0.4×5÷2+", and the trailing plus signs are trimmed
                    // afterwards.
                    if (dr["type"].ToString() == "架空线")
                    {
                        if (txbl == "1")
                        {
                            s1 += x0.ToString() + "×" + dnums.ToString() + "÷2" + "+";
                            s3 += r0.ToString() + "×" + dnums.ToString() + "÷2" + "+";
                            s4 += x0.ToString() + "×" + dnums.ToString() + "÷2" + "+";
                        }
                        else
                        {
                            s1 += x0.ToString() + "×" + dnums.ToString() + "+";
                            s3 += r0.ToString() + "×" + dnums.ToString() + "+";
                            s4 += x0.ToString() + "×" + dnums.ToString() + "+";
                        }
                    }
                    else
                    {
                        if (txbl == "1")
                        {
                            s2 += x0.ToString() + "×" + dnums.ToString() + "÷2" + "+";
                            s3 += r0.ToString() + "×" + dnums.ToString() + "÷2" + "+";
                            s4 += x0.ToString() + "×" + dnums.ToString() + "÷2" + "+";
                        }
                        else
                        {
                            s2 += x0.ToString() + "×" + dnums.ToString() + "+";
                            s3 += r0.ToString() + "×" + dnums.ToString() + "+";
                            s4 += x0.ToString() + "×" + dnums.ToString() + "+";
                        }
                    }
                }
                s1 = s1.TrimEnd(new char[] { '+' });
                s2 = s2.TrimEnd(new char[] { '+' });
                s3 = s3.TrimEnd(new char[] { '+' });
                s4 = s4.TrimEnd(new char[] { '+' });

                // This rounds the shared Xk and Xl fields in place; they stay rounded until the
                // next CalcEventSC pass.
                Xk = Math.Round(Xk, GlobalVariables.DECIMAL_LEN);
                Xl = Math.Round(Xl, GlobalVariables.DECIMAL_LEN);
                dic.Add("电抗器存在", bXr > 0 ? "1" : "0");
                dic.Add("电抗器标幺值", Math.Round(bXr, 4).ToString());
                dic.Add("架空线存在", Xk > 0 ? "1" : "0");
                dic.Add("架空线计算过程", s1);
                dic.Add("Xk", Xk.ToString());
                dic.Add("架空线标幺值", Math.Round(bXk, 4).ToString());
                // With gongcheng "0", overhead and cable are reported as one figure. The process
                // string is s1 alone, s2 alone, or s4 when both kinds exist, and "" when there are
                // no rows.
                if (GlobalVariables.gongcheng == "0")
                {
                    string zhi = "";
                    if (s1 != "" && s2 == "")
                    {
                        zhi = s1;
                    }
                    else if (s1 == "" && s2 != "")
                    {
                        zhi = s2;
                    }
                    else if (s1 != "" && s2 != "")
                    {
                        zhi = s4;
                    }
                    dic.Add("电缆存在", Xl > 0 || Xk > 0 ? "1" : "0");
                    dic.Add("电缆电抗计算过程", zhi);
                    dic.Add("Xl", (Xk + Xl).ToString());
                    dic.Add("电缆电抗标幺值", Math.Round(bXl + bXk, 4).ToString());
                }
                else
                {
                    dic.Add("电缆存在", Xl > 0 ? "1" : "0");
                    dic.Add("电缆电抗计算过程", s2);
                    dic.Add("Xl", (Xl).ToString());
                    dic.Add("电缆电抗标幺值", Math.Round(bXl, 4).ToString());
                }

                // Starts from the stored per-unit pair, which SaveCsh fills in every mode. For
                // example, BXxmin 1 with a reactor of 0.6284 gives "1+0.6284".
                string minmin = paramData.BXxmin.ToString(), maxmax = paramData.BXxmax.ToString();
                if (bXr > 0)
                {
                    minmin += "+" + Math.Round(bXr, 4).ToString();
                    maxmax += "+" + Math.Round(bXr, 4).ToString();
                }
                if (GlobalVariables.gongcheng == "0")
                {
                    if (bXk > 0 || bXl > 0)
                    {
                        minmin += "+" + Math.Round(bXk + bXl, 4).ToString();
                        maxmax += "+" + Math.Round(bXk + bXl, 4).ToString();
                    }
                }
                else
                {
                    if (bXk > 0)
                    {
                        minmin += "+" + Math.Round(bXk, 4).ToString();
                        maxmax += "+" + Math.Round(bXk, 4).ToString();
                    }
                    if (bXl > 0)
                    {
                        minmin += "+" + Math.Round(bXl, 4).ToString();
                        maxmax += "+" + Math.Round(bXl, 4).ToString();
                    }
                }
                //最小电抗
                double bminmin = paramData.BXxmin + bXr + bXk + bXl;
                dic.Add("最小电抗计算过程", minmin);
                dic.Add("Xmin", Math.Round(bminmin, 4).ToString());
                //最大电抗
                double bmaxmax = paramData.BXxmax + bXr + bXk + bXl;
                dic.Add("最大电抗计算过程", maxmax);
                dic.Add("Xmax", Math.Round(bmaxmax, 4).ToString());
                dic.Add("Imax", this.txtI3max.Text);
                dic.Add("Imin", this.txtI3min.Text);
                dic.Add("Sdmax1", paramDataST.Sdmax.ToString());
                dic.Add("Sdmin", paramDataST.Sd.ToString());
                dic.Add("电阻计算过程", s3.ToString());
                dic.Add("R", Math.Round(R, 4).ToString());
                dic.Add("电阻标幺值", Math.Round(bR, 4).ToString());

                bRXmin = Math.Pow((bR * bR + bminmin * bminmin), 0.5);
                bRXmax = Math.Pow((bR * bR + bmaxmax * bmaxmax), 0.5);
                dic.Add("RXmin", Math.Round(bRXmin, 4).ToString());
                dic.Add("RXmax", Math.Round(bRXmax, 4).ToString());
                dic.Add("工程计算", GlobalVariables.gongcheng);
            }

            // When editFlag is true, the dictionary is passed to AddorEditByDic for ParamData_其他;
            // its keys match the column names created in updateData.
            if (editFlag)
                AddorEditByDic(dic, "ParamData_其他");

            return dic;
        }

        /// <summary>
        /// 高压系统电抗标么值、有名值、短路容量换算说明书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDKWord_Click(object sender, EventArgs e)
        {
            // Same flow as btnCalcWord_Click with the conversion template; the save inside
            // CreateWord runs here too.
            string sPath = CreateWord("", "高压系统电抗标么、有名值、短路容量换算说明书", "1.0高压系统电抗标么、有名值、短路容量换算说明书.xslt", "1");
            if (!string.IsNullOrEmpty(sPath))
            {
                Utility.OpenWordDocument(sPath);
            }
        }


        /// <summary>
        /// 定时器事件响应
        /// 用来去掉提示信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping the timer makes the message clear once, 2000 ms after a save.
            this.lblMesaage.Text = "";
            this.timer1.Stop();
        }

        /// <summary>
        /// 提示
        /// </summary>
        /// <param name="info"></param>
        /// <param name="closeTime"></param>
        private void CreateFormInfo(string info, int closeTime, Control control)
        {
            // Any earlier balloon is closed first, so only one is shown at a time.
            if (ShowLocationInfoForm != null)
            {
                ShowLocationInfoForm.Close();
                ShowLocationInfoForm = null;
            }
            ShowLocationInfoForm = new FormShowLocationInfo(info, closeTime);
            // Nulls the field when the balloon goes away on its own, so CreateFormInfo does not
            // close an already disposed form.
            ShowLocationInfoForm.Disposed += FormShowInfo_Disposed;
            ShowLocationInfoForm.ShowBalloon(control);
            ShowLocationInfoForm.BringToFront();
        }
        /// <summary>
        /// 销毁FormShowInfo窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormShowInfo_Disposed(object sender, EventArgs e)
        {
            this.ShowLocationInfoForm = null;
        }

        private void Control_MouseHover(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public void updateData()
        {
            // Checks sqlite_master for ParamData_其他, comparing names case-insensitively, and
            // creates the table only when the count is zero.
            DataTable dt = SQLiteHelper.ExecuteDataSet("SELECT count(*) FROM  sqlite_master WHERE type='table' AND LOWER(name)=LOWER('ParamData_其他') ");
            if (int.Parse(dt.Rows[0][0].ToString()) == 0)
            {
                // Every column is varchar because OperateOther stores all of its values as
                // strings; the column names match that method's dictionary keys plus 工作区id.
                string sql = "CREATE TABLE [ParamData_其他] (\r\n" +
                    "\t[工作区id] varchar, \r\n" +
                    "\t[电抗器存在] varchar, \r\n" +
                    "\t[电抗器标幺值] varchar, \r\n" +
                    "\t[架空线存在] varchar, \r\n" +
                    "\t[架空线计算过程] varchar, \r\n" +
                    "\t[Xk] varchar, \r\n" +
                    "\t[架空线标幺值] varchar, \r\n" +
                    "\t[电缆存在] varchar, \r\n" +
                    "\t[电缆电抗计算过程] varchar, \r\n" +
                    "\t[Xl] varchar, \r\n" +
                    "\t[电缆电抗标幺值] varchar, \r\n" +
                    "\t[最小电抗计算过程] varchar, \r\n" +
                    "\t[Xmin] varchar, \r\n" +
                    "\t[最大电抗计算过程] varchar, \r\n" +
                    "\t[Xmax] varchar, \r\n" +
                    "\t[Imax] varchar, \r\n" +
                    "\t[Imin] varchar, \r\n" +
                    "\t[Sdmax1] varchar, \r\n" +
                    "\t[Sdmin] varchar, \r\n" +
                    "\t[电阻计算过程] varchar, \r\n" +
                    "\t[R] varchar, \r\n" +
                    "\t[电阻标幺值] varchar, \r\n" +
                    "\t[RXmin] varchar, \r\n" +
                    "\t[RXmax] varchar, \r\n" +
                    "\t[工程计算] varchar\r\n" +
                    ");";
                SQLiteHelper.ExecuteScalarDirect(sql);
            }
        }

        /// <summary>
        /// 短路容量计算选择时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkjszdwzdlrl_CheckedChanged(object sender, EventArgs e)
        {
            // One assignment switches the capacity boxes, labels, document button and groupBox4
            // together.
            txtSdmin.Enabled = txtSdmax.Enabled = btnCalcWord.Enabled = label8.Enabled = label5.Enabled = lblSdd.Enabled = label4.Enabled = groupBox4.Visible = chkjszdwzdlrl.Checked;
            // Turning the option off deletes the saved line rows for the work area. LoadLineDB
            // then finds none and clears the rows on screen.
            if (!chkjszdwzdlrl.Checked)
            {
                DeleteLineDB();
                LoadLineDB();
            }
            // Recomputes the currents first, then the conversions and capacity boxes, the same
            // order CalcEventTotal uses.
            CalcEventSC();
            CalcCshParmeter();
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Disposes the components container that holds the timer, error providers and tooltip,
        /// then lets the base form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. The line template controls inside pnlHVTemplate start
        /// hidden and are cloned by AddLine. groupBox4 and the reactor panel start hidden.
        /// cmbLineType starts with the line item only. rdobXx starts checked, txtSdmax and txtSdmin
        /// start read-only, and timer1 runs at 2000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CshForm));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblMesaage = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlHVTemplate = new System.Windows.Forms.Panel();
            this.btnHVDelLine = new System.Windows.Forms.Button();
            this.lblHVKM = new System.Windows.Forms.Label();
            this.txtHVLineLen = new System.Windows.Forms.NumericTextBox();
            this.chkHVLineParallel = new System.Windows.Forms.CheckBox();
            this.cmbHVLine = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.btnAddHV = new System.Windows.Forms.Button();
            this.cmbLineType = new System.Windows.Forms.ComboBox();
            this.pnlReactorTemplate = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.btnDelReactor = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.txtI3min = new System.Windows.Forms.TextBox();
            this.txtI3max = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnDKWord = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkReactor = new System.Windows.Forms.CheckBox();
            this.txtIer = new System.Windows.Forms.NumericTextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.picInfo = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTs = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.picSd = new System.Windows.Forms.PictureBox();
            this.grpDlrl = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnCalcWord = new System.Windows.Forms.Button();
            this.rdoCalc = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSdd = new System.Windows.Forms.Label();
            this.txtSdmax = new System.Windows.Forms.NumericTextBox();
            this.txtSdmin = new System.Windows.Forms.NumericTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkjszdwzdlrl = new System.Windows.Forms.CheckBox();
            this.rdoSd = new System.Windows.Forms.RadioButton();
            this.rdoTgy = new System.Windows.Forms.RadioButton();
            this.lblDy = new System.Windows.Forms.Label();
            this.btnCalc = new System.Windows.Forms.Button();
            this.picXx = new System.Windows.Forms.PictureBox();
            this.picXxx = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblIj = new System.Windows.Forms.Label();
            this.lblIjd = new System.Windows.Forms.Label();
            this.txtIj = new System.Windows.Forms.TextBox();
            this.txtUj = new System.Windows.Forms.TextBox();
            this.lblUj = new System.Windows.Forms.Label();
            this.picUe = new System.Windows.Forms.PictureBox();
            this.lblUed = new System.Windows.Forms.Label();
            this.cmbUe = new System.Windows.Forms.ComboBox();
            this.lblUe = new System.Windows.Forms.Label();
            this.picSj = new System.Windows.Forms.PictureBox();
            this.grpXt = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblSdmin = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSxmin = new System.Windows.Forms.NumericTextBox();
            this.lblXxdmin = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtXxmax = new System.Windows.Forms.NumericTextBox();
            this.lblXxx = new System.Windows.Forms.Label();
            this.lblXxdmax = new System.Windows.Forms.Label();
            this.txtbXxmax = new System.Windows.Forms.NumericTextBox();
            this.lblSdmax = new System.Windows.Forms.Label();
            this.txtSxmax = new System.Windows.Forms.NumericTextBox();
            this.txtXxmin = new System.Windows.Forms.NumericTextBox();
            this.txtbXxmin = new System.Windows.Forms.NumericTextBox();
            this.rdoS = new System.Windows.Forms.RadioButton();
            this.rdoXx = new System.Windows.Forms.RadioButton();
            this.rdobXx = new System.Windows.Forms.RadioButton();
            this.lblGy = new System.Windows.Forms.Label();
            this.grpSj = new System.Windows.Forms.GroupBox();
            this.rdo100 = new System.Windows.Forms.RadioButton();
            this.rdo1000 = new System.Windows.Forms.RadioButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.udXr = new System.Windows.Forms.NumericTextBox();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlHVTemplate.SuspendLayout();
            this.pnlReactorTemplate.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSd)).BeginInit();
            this.grpDlrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picXx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picXxx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSj)).BeginInit();
            this.grpXt.SuspendLayout();
            this.grpSj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblMesaage
            // 
            this.lblMesaage.AutoSize = true;
            this.lblMesaage.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMesaage.Location = new System.Drawing.Point(94, 495);
            this.lblMesaage.Name = "lblMesaage";
            this.lblMesaage.Size = new System.Drawing.Size(0, 28);
            this.lblMesaage.TabIndex = 240;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(823, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(469, 710);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "指定位置短路容量计算";
            this.groupBox4.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pnlHVTemplate);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Controls.Add(this.btnAddHV);
            this.panel1.Controls.Add(this.cmbLineType);
            this.panel1.Controls.Add(this.pnlReactorTemplate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 116);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(463, 591);
            this.panel1.TabIndex = 1;
            // 
            // pnlHVTemplate
            // 
            this.pnlHVTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHVTemplate.Controls.Add(this.btnHVDelLine);
            this.pnlHVTemplate.Controls.Add(this.lblHVKM);
            this.pnlHVTemplate.Controls.Add(this.txtHVLineLen);
            this.pnlHVTemplate.Controls.Add(this.chkHVLineParallel);
            this.pnlHVTemplate.Controls.Add(this.cmbHVLine);
            this.pnlHVTemplate.Location = new System.Drawing.Point(7, 108);
            this.pnlHVTemplate.Name = "pnlHVTemplate";
            this.pnlHVTemplate.Size = new System.Drawing.Size(410, 39);
            this.pnlHVTemplate.TabIndex = 3;
            this.pnlHVTemplate.Tag = "";
            // 
            // btnHVDelLine
            // 
            this.btnHVDelLine.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnHVDelLine.Location = new System.Drawing.Point(376, 1);
            this.btnHVDelLine.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnHVDelLine.Name = "btnHVDelLine";
            this.btnHVDelLine.Size = new System.Drawing.Size(34, 34);
            this.btnHVDelLine.TabIndex = 4;
            this.btnHVDelLine.Text = "-";
            this.btnHVDelLine.UseVisualStyleBackColor = true;
            this.btnHVDelLine.Visible = false;
            // 
            // lblHVKM
            // 
            this.lblHVKM.AutoSize = true;
            this.lblHVKM.Location = new System.Drawing.Point(275, 7);
            this.lblHVKM.Name = "lblHVKM";
            this.lblHVKM.Size = new System.Drawing.Size(40, 28);
            this.lblHVKM.TabIndex = 2;
            this.lblHVKM.Text = "km";
            this.lblHVKM.Visible = false;
            // 
            // txtHVLineLen
            // 
            this.txtHVLineLen.AllowNegative = false;
            this.txtHVLineLen.DigitsInGroup = 0;
            this.txtHVLineLen.Flags = 65536;
            this.txtHVLineLen.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtHVLineLen.Location = new System.Drawing.Point(209, 1);
            this.txtHVLineLen.MaxDecimalPlaces = 20;
            this.txtHVLineLen.MaxWholeDigits = 20;
            this.txtHVLineLen.Name = "txtHVLineLen";
            this.txtHVLineLen.Prefix = "";
            this.txtHVLineLen.RangeMax = 1.7976931348623157E+308D;
            this.txtHVLineLen.RangeMin = -1.7976931348623157E+308D;
            this.txtHVLineLen.Size = new System.Drawing.Size(60, 35);
            this.txtHVLineLen.TabIndex = 1;
            this.txtHVLineLen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHVLineLen.Visible = false;
            // 
            // chkHVLineParallel
            // 
            this.chkHVLineParallel.AutoSize = true;
            this.chkHVLineParallel.Location = new System.Drawing.Point(316, 4);
            this.chkHVLineParallel.Name = "chkHVLineParallel";
            this.chkHVLineParallel.Size = new System.Drawing.Size(59, 32);
            this.chkHVLineParallel.TabIndex = 3;
            this.chkHVLineParallel.Text = "并";
            this.chkHVLineParallel.UseVisualStyleBackColor = true;
            this.chkHVLineParallel.Visible = false;
            // 
            // cmbHVLine
            // 
            this.cmbHVLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVLine.DropDownWidth = 140;
            this.cmbHVLine.FormattingEnabled = true;
            this.cmbHVLine.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbHVLine.Items.AddRange(new object[] {
            "线路",
            "电抗器",
            "母线",
            "电动机",
            "变压器",
            "变压器下侧线路"});
            this.cmbHVLine.Location = new System.Drawing.Point(3, 1);
            this.cmbHVLine.Name = "cmbHVLine";
            this.cmbHVLine.Size = new System.Drawing.Size(200, 36);
            this.cmbHVLine.TabIndex = 0;
            this.cmbHVLine.Visible = false;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(3, 3);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(239, 28);
            this.label61.TabIndex = 16;
            this.label61.Text = "高压线路(截至指定位置):";
            // 
            // btnAddHV
            // 
            this.btnAddHV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddHV.Location = new System.Drawing.Point(380, 30);
            this.btnAddHV.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddHV.Name = "btnAddHV";
            this.btnAddHV.Size = new System.Drawing.Size(34, 34);
            this.btnAddHV.TabIndex = 1;
            this.btnAddHV.Text = "+";
            this.btnAddHV.UseVisualStyleBackColor = true;
            this.btnAddHV.Click += new System.EventHandler(this.btnAddHV_Click);
            // 
            // cmbLineType
            // 
            this.cmbLineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineType.FormattingEnabled = true;
            this.cmbLineType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbLineType.Items.AddRange(new object[] {
            "线路"});
            this.cmbLineType.Location = new System.Drawing.Point(7, 30);
            this.cmbLineType.Name = "cmbLineType";
            this.cmbLineType.Size = new System.Drawing.Size(200, 36);
            this.cmbLineType.TabIndex = 0;
            // 
            // pnlReactorTemplate
            // 
            this.pnlReactorTemplate.Controls.Add(this.label30);
            this.pnlReactorTemplate.Controls.Add(this.btnDelReactor);
            this.pnlReactorTemplate.Location = new System.Drawing.Point(7, 65);
            this.pnlReactorTemplate.Name = "pnlReactorTemplate";
            this.pnlReactorTemplate.Size = new System.Drawing.Size(410, 34);
            this.pnlReactorTemplate.TabIndex = 2;
            this.pnlReactorTemplate.Tag = "";
            this.pnlReactorTemplate.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(0, 4);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(117, 28);
            this.label30.TabIndex = 0;
            this.label30.Text = "限流电抗器";
            // 
            // btnDelReactor
            // 
            this.btnDelReactor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDelReactor.Location = new System.Drawing.Point(373, 0);
            this.btnDelReactor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelReactor.Name = "btnDelReactor";
            this.btnDelReactor.Size = new System.Drawing.Size(34, 34);
            this.btnDelReactor.TabIndex = 0;
            this.btnDelReactor.Text = "-";
            this.btnDelReactor.UseVisualStyleBackColor = true;
            this.btnDelReactor.Click += new System.EventHandler(this.btnDelReactor_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label33);
            this.panel2.Controls.Add(this.txtI3min);
            this.panel2.Controls.Add(this.txtI3max);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(463, 85);
            this.panel2.TabIndex = 0;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(3, 9);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(296, 28);
            this.label33.TabIndex = 0;
            this.label33.Text = "最大运行方式三相短路电流/kA";
            // 
            // txtI3min
            // 
            this.txtI3min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtI3min.Location = new System.Drawing.Point(317, 43);
            this.txtI3min.Name = "txtI3min";
            this.txtI3min.ReadOnly = true;
            this.txtI3min.Size = new System.Drawing.Size(100, 35);
            this.txtI3min.TabIndex = 3;
            this.txtI3min.TabStop = false;
            this.txtI3min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtI3max
            // 
            this.txtI3max.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtI3max.Location = new System.Drawing.Point(317, 6);
            this.txtI3max.Name = "txtI3max";
            this.txtI3max.ReadOnly = true;
            this.txtI3max.Size = new System.Drawing.Size(100, 35);
            this.txtI3max.TabIndex = 1;
            this.txtI3max.TabStop = false;
            this.txtI3max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 46);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(296, 28);
            this.label17.TabIndex = 2;
            this.label17.Text = "最小运行方式三相短路电流/kA";
            // 
            // btnDKWord
            // 
            this.btnDKWord.AutoSize = true;
            this.btnDKWord.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnDKWord.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDKWord.Location = new System.Drawing.Point(12, 299);
            this.btnDKWord.Name = "btnDKWord";
            this.btnDKWord.Size = new System.Drawing.Size(463, 38);
            this.btnDKWord.TabIndex = 3;
            this.btnDKWord.Text = "系统电抗标么值、有名值、短路容量换算说明书";
            this.btnDKWord.UseVisualStyleBackColor = true;
            this.btnDKWord.Click += new System.EventHandler(this.btnDKWord_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(641, 340);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 28);
            this.label2.TabIndex = 239;
            this.label2.Text = "A";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(371, 343);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 28);
            this.label3.TabIndex = 234;
            this.label3.Text = "%";
            // 
            // chkReactor
            // 
            this.chkReactor.AutoSize = true;
            this.chkReactor.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkReactor.Location = new System.Drawing.Point(20, 342);
            this.chkReactor.Name = "chkReactor";
            this.chkReactor.Size = new System.Drawing.Size(238, 32);
            this.chkReactor.TabIndex = 5;
            this.chkReactor.Text = "限流电抗器 百分电抗:";
            this.chkReactor.UseVisualStyleBackColor = true;
            this.chkReactor.CheckedChanged += new System.EventHandler(this.chkReactor_CheckedChanged);
            // 
            // txtIer
            // 
            this.txtIer.AllowNegative = false;
            this.txtIer.DigitsInGroup = 0;
            this.txtIer.Enabled = false;
            this.txtIer.Flags = 65536;
            this.txtIer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIer.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIer.Location = new System.Drawing.Point(535, 339);
            this.txtIer.MaxDecimalPlaces = 20;
            this.txtIer.MaxWholeDigits = 20;
            this.txtIer.Name = "txtIer";
            this.txtIer.Prefix = "";
            this.txtIer.RangeMax = 1.7976931348623157E+308D;
            this.txtIer.RangeMin = 1D;
            this.txtIer.Size = new System.Drawing.Size(100, 35);
            this.txtIer.TabIndex = 7;
            this.txtIer.Text = "500";
            this.txtIer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIer.TextChanged += new System.EventHandler(this.txtXtCtrl_TextChanged);
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Enabled = false;
            this.label138.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label138.Location = new System.Drawing.Point(428, 343);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(101, 28);
            this.label138.TabIndex = 235;
            this.label138.Text = "额定电流:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(642, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 28);
            this.label1.TabIndex = 29;
            this.label1.Text = "kV";
            // 
            // picInfo
            // 
            this.picInfo.Image = ((System.Drawing.Image)(resources.GetObject("picInfo.Image")));
            this.picInfo.Location = new System.Drawing.Point(11, 550);
            this.picInfo.Name = "picInfo";
            this.picInfo.Size = new System.Drawing.Size(362, 190);
            this.picInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picInfo.TabIndex = 28;
            this.picInfo.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(722, 259);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 23);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 27;
            this.pictureBox2.TabStop = false;
            // 
            // lblTs
            // 
            this.lblTs.AutoSize = true;
            this.lblTs.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTs.Location = new System.Drawing.Point(7, 523);
            this.lblTs.Name = "lblTs";
            this.lblTs.Size = new System.Drawing.Size(101, 28);
            this.lblTs.TabIndex = 26;
            this.lblTs.Text = "计算提示:";
            // 
            // btnExit
            // 
            this.btnExit.AutoSize = true;
            this.btnExit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.Location = new System.Drawing.Point(488, 480);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 38);
            this.btnExit.TabIndex = 12;
            this.btnExit.Text = "退出(&X)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnClear
            // 
            this.btnClear.AutoSize = true;
            this.btnClear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClear.Location = new System.Drawing.Point(360, 480);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 38);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "取消(&C)";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new System.Drawing.Point(233, 480);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 38);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // picSd
            // 
            this.picSd.Image = ((System.Drawing.Image)(resources.GetObject("picSd.Image")));
            this.picSd.Location = new System.Drawing.Point(722, 420);
            this.picSd.Name = "picSd";
            this.picSd.Size = new System.Drawing.Size(19, 24);
            this.picSd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSd.TabIndex = 22;
            this.picSd.TabStop = false;
            this.picSd.Visible = false;
            // 
            // grpDlrl
            // 
            this.grpDlrl.Controls.Add(this.label8);
            this.grpDlrl.Controls.Add(this.btnCalcWord);
            this.grpDlrl.Controls.Add(this.rdoCalc);
            this.grpDlrl.Controls.Add(this.label4);
            this.grpDlrl.Controls.Add(this.lblSdd);
            this.grpDlrl.Controls.Add(this.txtSdmax);
            this.grpDlrl.Controls.Add(this.txtSdmin);
            this.grpDlrl.Controls.Add(this.label5);
            this.grpDlrl.Controls.Add(this.chkjszdwzdlrl);
            this.grpDlrl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpDlrl.Location = new System.Drawing.Point(12, 376);
            this.grpDlrl.Name = "grpDlrl";
            this.grpDlrl.Size = new System.Drawing.Size(704, 97);
            this.grpDlrl.TabIndex = 8;
            this.grpDlrl.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(416, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 28);
            this.label8.TabIndex = 242;
            this.label8.Text = "最大运行:";
            // 
            // btnCalcWord
            // 
            this.btnCalcWord.AutoSize = true;
            this.btnCalcWord.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCalcWord.Enabled = false;
            this.btnCalcWord.Location = new System.Drawing.Point(263, 19);
            this.btnCalcWord.Name = "btnCalcWord";
            this.btnCalcWord.Size = new System.Drawing.Size(127, 38);
            this.btnCalcWord.TabIndex = 1;
            this.btnCalcWord.Text = "计算说明书";
            this.btnCalcWord.UseVisualStyleBackColor = true;
            this.btnCalcWord.Click += new System.EventHandler(this.btnCalcWord_Click);
            // 
            // rdoCalc
            // 
            this.rdoCalc.AutoSize = true;
            this.rdoCalc.Location = new System.Drawing.Point(10, 56);
            this.rdoCalc.Name = "rdoCalc";
            this.rdoCalc.Size = new System.Drawing.Size(163, 32);
            this.rdoCalc.TabIndex = 2;
            this.rdoCalc.Text = "通过计算得到";
            this.rdoCalc.UseVisualStyleBackColor = true;
            this.rdoCalc.Visible = false;
            this.rdoCalc.CheckedChanged += new System.EventHandler(this.rdoDlrl_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(629, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 28);
            this.label4.TabIndex = 29;
            this.label4.Text = "MVA";
            // 
            // lblSdd
            // 
            this.lblSdd.AutoSize = true;
            this.lblSdd.Location = new System.Drawing.Point(629, 21);
            this.lblSdd.Name = "lblSdd";
            this.lblSdd.Size = new System.Drawing.Size(58, 28);
            this.lblSdd.TabIndex = 29;
            this.lblSdd.Text = "MVA";
            // 
            // txtSdmax
            // 
            this.txtSdmax.AllowNegative = false;
            this.txtSdmax.DigitsInGroup = 0;
            this.txtSdmax.Flags = 65536;
            this.txtSdmax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSdmax.Location = new System.Drawing.Point(523, 19);
            this.txtSdmax.MaxDecimalPlaces = 20;
            this.txtSdmax.MaxWholeDigits = 20;
            this.txtSdmax.Name = "txtSdmax";
            this.txtSdmax.Prefix = "";
            this.txtSdmax.RangeMax = 1.7976931348623157E+308D;
            this.txtSdmax.RangeMin = -1.7976931348623157E+308D;
            this.txtSdmax.ReadOnly = true;
            this.txtSdmax.Size = new System.Drawing.Size(100, 35);
            this.txtSdmax.TabIndex = 2;
            this.txtSdmax.Text = "50";
            this.txtSdmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSdmax.TextChanged += new System.EventHandler(this.txtXtCtrl_TextChanged);
            this.txtSdmax.Validating += new System.ComponentModel.CancelEventHandler(this.txtXtCtrl_Validating);
            // 
            // txtSdmin
            // 
            this.txtSdmin.AllowNegative = false;
            this.txtSdmin.DigitsInGroup = 0;
            this.txtSdmin.Flags = 65536;
            this.txtSdmin.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSdmin.Location = new System.Drawing.Point(523, 56);
            this.txtSdmin.MaxDecimalPlaces = 20;
            this.txtSdmin.MaxWholeDigits = 20;
            this.txtSdmin.Name = "txtSdmin";
            this.txtSdmin.Prefix = "";
            this.txtSdmin.RangeMax = 1.7976931348623157E+308D;
            this.txtSdmin.RangeMin = -1.7976931348623157E+308D;
            this.txtSdmin.ReadOnly = true;
            this.txtSdmin.Size = new System.Drawing.Size(100, 35);
            this.txtSdmin.TabIndex = 3;
            this.txtSdmin.Text = "50";
            this.txtSdmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSdmin.TextChanged += new System.EventHandler(this.txtXtCtrl_TextChanged);
            this.txtSdmin.Validating += new System.ComponentModel.CancelEventHandler(this.txtXtCtrl_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(416, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 28);
            this.label5.TabIndex = 17;
            this.label5.Text = "最小运行:";
            // 
            // chkjszdwzdlrl
            // 
            this.chkjszdwzdlrl.AutoSize = true;
            this.chkjszdwzdlrl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkjszdwzdlrl.Location = new System.Drawing.Point(9, 19);
            this.chkjszdwzdlrl.Name = "chkjszdwzdlrl";
            this.chkjszdwzdlrl.Size = new System.Drawing.Size(248, 32);
            this.chkjszdwzdlrl.TabIndex = 0;
            this.chkjszdwzdlrl.Text = "计算指定位置短路容量";
            this.chkjszdwzdlrl.UseVisualStyleBackColor = true;
            this.chkjszdwzdlrl.CheckedChanged += new System.EventHandler(this.chkjszdwzdlrl_CheckedChanged);
            // 
            // rdoSd
            // 
            this.rdoSd.AutoSize = true;
            this.rdoSd.Location = new System.Drawing.Point(400, 566);
            this.rdoSd.Name = "rdoSd";
            this.rdoSd.Size = new System.Drawing.Size(126, 32);
            this.rdoSd.TabIndex = 1;
            this.rdoSd.Text = "最大运行:";
            this.rdoSd.UseVisualStyleBackColor = true;
            this.rdoSd.Visible = false;
            this.rdoSd.CheckedChanged += new System.EventHandler(this.rdoDlrl_CheckedChanged);
            // 
            // rdoTgy
            // 
            this.rdoTgy.AutoSize = true;
            this.rdoTgy.Checked = true;
            this.rdoTgy.Location = new System.Drawing.Point(376, 528);
            this.rdoTgy.Name = "rdoTgy";
            this.rdoTgy.Size = new System.Drawing.Size(406, 32);
            this.rdoTgy.TabIndex = 1;
            this.rdoTgy.TabStop = true;
            this.rdoTgy.Text = "同高压(短路计算高压线路需追溯至Sx处)";
            this.rdoTgy.UseVisualStyleBackColor = true;
            this.rdoTgy.Visible = false;
            this.rdoTgy.CheckedChanged += new System.EventHandler(this.rdoDlrl_CheckedChanged);
            // 
            // lblDy
            // 
            this.lblDy.AutoSize = true;
            this.lblDy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDy.Location = new System.Drawing.Point(396, 597);
            this.lblDy.Name = "lblDy";
            this.lblDy.Size = new System.Drawing.Size(59, 28);
            this.lblDy.TabIndex = 20;
            this.lblDy.Text = "低压:";
            this.lblDy.Visible = false;
            // 
            // btnCalc
            // 
            this.btnCalc.AutoSize = true;
            this.btnCalc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCalc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCalc.Location = new System.Drawing.Point(481, 299);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(336, 38);
            this.btnCalc.TabIndex = 4;
            this.btnCalc.Text = "发电机电抗计算及系统电抗计算(&J)";
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Visible = false;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // picXx
            // 
            this.picXx.Image = ((System.Drawing.Image)(resources.GetObject("picXx.Image")));
            this.picXx.Location = new System.Drawing.Point(722, 223);
            this.picXx.Name = "picXx";
            this.picXx.Size = new System.Drawing.Size(24, 23);
            this.picXx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picXx.TabIndex = 17;
            this.picXx.TabStop = false;
            // 
            // picXxx
            // 
            this.picXxx.Image = ((System.Drawing.Image)(resources.GetObject("picXxx.Image")));
            this.picXxx.Location = new System.Drawing.Point(722, 187);
            this.picXxx.Name = "picXxx";
            this.picXxx.Size = new System.Drawing.Size(25, 24);
            this.picXxx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picXxx.TabIndex = 16;
            this.picXxx.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(722, 113);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 25);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(722, 78);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 25);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 14;
            this.pictureBox3.TabStop = false;
            // 
            // lblIj
            // 
            this.lblIj.AutoSize = true;
            this.lblIj.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIj.Location = new System.Drawing.Point(428, 115);
            this.lblIj.Name = "lblIj";
            this.lblIj.Size = new System.Drawing.Size(101, 28);
            this.lblIj.TabIndex = 13;
            this.lblIj.Text = "基准电流:";
            // 
            // lblIjd
            // 
            this.lblIjd.AutoSize = true;
            this.lblIjd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIjd.Location = new System.Drawing.Point(642, 117);
            this.lblIjd.Name = "lblIjd";
            this.lblIjd.Size = new System.Drawing.Size(36, 28);
            this.lblIjd.TabIndex = 12;
            this.lblIjd.Text = "kA";
            // 
            // txtIj
            // 
            this.txtIj.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIj.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIj.Location = new System.Drawing.Point(535, 112);
            this.txtIj.Name = "txtIj";
            this.txtIj.ReadOnly = true;
            this.txtIj.Size = new System.Drawing.Size(100, 35);
            this.txtIj.TabIndex = 11;
            this.txtIj.TabStop = false;
            this.txtIj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUj
            // 
            this.txtUj.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUj.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUj.Location = new System.Drawing.Point(535, 75);
            this.txtUj.Name = "txtUj";
            this.txtUj.ReadOnly = true;
            this.txtUj.Size = new System.Drawing.Size(100, 35);
            this.txtUj.TabIndex = 9;
            this.txtUj.TabStop = false;
            this.txtUj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUj
            // 
            this.lblUj.AutoSize = true;
            this.lblUj.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUj.Location = new System.Drawing.Point(428, 80);
            this.lblUj.Name = "lblUj";
            this.lblUj.Size = new System.Drawing.Size(101, 28);
            this.lblUj.TabIndex = 8;
            this.lblUj.Text = "基准电压:";
            // 
            // picUe
            // 
            this.picUe.Image = ((System.Drawing.Image)(resources.GetObject("picUe.Image")));
            this.picUe.Location = new System.Drawing.Point(722, 39);
            this.picUe.Name = "picUe";
            this.picUe.Size = new System.Drawing.Size(21, 24);
            this.picUe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUe.TabIndex = 7;
            this.picUe.TabStop = false;
            // 
            // lblUed
            // 
            this.lblUed.AutoSize = true;
            this.lblUed.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUed.Location = new System.Drawing.Point(641, 42);
            this.lblUed.Name = "lblUed";
            this.lblUed.Size = new System.Drawing.Size(35, 28);
            this.lblUed.TabIndex = 6;
            this.lblUed.Text = "kV";
            // 
            // cmbUe
            // 
            this.cmbUe.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbUe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUe.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbUe.FormattingEnabled = true;
            this.cmbUe.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cmbUe.Location = new System.Drawing.Point(535, 37);
            this.cmbUe.Name = "cmbUe";
            this.cmbUe.Size = new System.Drawing.Size(100, 36);
            this.cmbUe.TabIndex = 1;
            this.cmbUe.SelectedIndexChanged += new System.EventHandler(this.cmbUe_SelectedIndexChanged);
            // 
            // lblUe
            // 
            this.lblUe.AutoSize = true;
            this.lblUe.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUe.Location = new System.Drawing.Point(428, 40);
            this.lblUe.Name = "lblUe";
            this.lblUe.Size = new System.Drawing.Size(101, 28);
            this.lblUe.TabIndex = 1;
            this.lblUe.Text = "额定电压:";
            // 
            // picSj
            // 
            this.picSj.Image = ((System.Drawing.Image)(resources.GetObject("picSj.Image")));
            this.picSj.Location = new System.Drawing.Point(376, 82);
            this.picSj.Name = "picSj";
            this.picSj.Size = new System.Drawing.Size(18, 26);
            this.picSj.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSj.TabIndex = 3;
            this.picSj.TabStop = false;
            // 
            // grpXt
            // 
            this.grpXt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpXt.Controls.Add(this.label6);
            this.grpXt.Controls.Add(this.lblSdmin);
            this.grpXt.Controls.Add(this.label9);
            this.grpXt.Controls.Add(this.txtSxmin);
            this.grpXt.Controls.Add(this.lblXxdmin);
            this.grpXt.Controls.Add(this.label7);
            this.grpXt.Controls.Add(this.txtXxmax);
            this.grpXt.Controls.Add(this.lblXxx);
            this.grpXt.Controls.Add(this.lblXxdmax);
            this.grpXt.Controls.Add(this.txtbXxmax);
            this.grpXt.Controls.Add(this.lblSdmax);
            this.grpXt.Controls.Add(this.txtSxmax);
            this.grpXt.Controls.Add(this.txtXxmin);
            this.grpXt.Controls.Add(this.txtbXxmin);
            this.grpXt.Controls.Add(this.rdoS);
            this.grpXt.Controls.Add(this.rdoXx);
            this.grpXt.Controls.Add(this.rdobXx);
            this.grpXt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpXt.Location = new System.Drawing.Point(12, 150);
            this.grpXt.Name = "grpXt";
            this.grpXt.Size = new System.Drawing.Size(704, 145);
            this.grpXt.TabIndex = 2;
            this.grpXt.TabStop = false;
            this.grpXt.Text = "系统电抗或短路容量设定(&X):";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(272, 28);
            this.label6.TabIndex = 9;
            this.label6.Text = "系统电抗或短路容量设定(&X):";
            // 
            // lblSdmin
            // 
            this.lblSdmin.AutoSize = true;
            this.lblSdmin.Location = new System.Drawing.Point(629, 110);
            this.lblSdmin.Name = "lblSdmin";
            this.lblSdmin.Size = new System.Drawing.Size(58, 28);
            this.lblSdmin.TabIndex = 28;
            this.lblSdmin.Text = "MVA";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(416, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 28);
            this.label9.TabIndex = 27;
            this.label9.Text = "最小运行:";
            // 
            // txtSxmin
            // 
            this.txtSxmin.AllowNegative = false;
            this.txtSxmin.DigitsInGroup = 0;
            this.txtSxmin.Flags = 65536;
            this.txtSxmin.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSxmin.Location = new System.Drawing.Point(523, 104);
            this.txtSxmin.MaxDecimalPlaces = 20;
            this.txtSxmin.MaxWholeDigits = 20;
            this.txtSxmin.Name = "txtSxmin";
            this.txtSxmin.Prefix = "";
            this.txtSxmin.RangeMax = 1.7976931348623157E+308D;
            this.txtSxmin.RangeMin = -1.7976931348623157E+308D;
            this.txtSxmin.Size = new System.Drawing.Size(100, 35);
            this.txtSxmin.TabIndex = 8;
            this.txtSxmin.Text = "100";
            this.txtSxmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSxmin.TextChanged += new System.EventHandler(this.txtXtCtrl_TextChanged);
            this.txtSxmin.Validating += new System.ComponentModel.CancelEventHandler(this.txtXtCtrl_Validating);
            // 
            // lblXxdmin
            // 
            this.lblXxdmin.AutoSize = true;
            this.lblXxdmin.Location = new System.Drawing.Point(629, 71);
            this.lblXxdmin.Name = "lblXxdmin";
            this.lblXxdmin.Size = new System.Drawing.Size(28, 28);
            this.lblXxdmin.TabIndex = 25;
            this.lblXxdmin.Text = "Ω";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(416, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 28);
            this.label7.TabIndex = 24;
            this.label7.Text = "最小运行:";
            // 
            // txtXxmax
            // 
            this.txtXxmax.AllowNegative = false;
            this.txtXxmax.DigitsInGroup = 0;
            this.txtXxmax.Flags = 65536;
            this.txtXxmax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtXxmax.Location = new System.Drawing.Point(523, 67);
            this.txtXxmax.MaxDecimalPlaces = 20;
            this.txtXxmax.MaxWholeDigits = 20;
            this.txtXxmax.Name = "txtXxmax";
            this.txtXxmax.Prefix = "";
            this.txtXxmax.RangeMax = 1.7976931348623157E+308D;
            this.txtXxmax.RangeMin = -1.7976931348623157E+308D;
            this.txtXxmax.Size = new System.Drawing.Size(100, 35);
            this.txtXxmax.TabIndex = 6;
            this.txtXxmax.Text = "100";
            this.txtXxmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtXxmax.TextChanged += new System.EventHandler(this.txtXtCtrl_TextChanged);
            this.txtXxmax.Validating += new System.ComponentModel.CancelEventHandler(this.txtXtCtrl_Validating);
            // 
            // lblXxx
            // 
            this.lblXxx.AutoSize = true;
            this.lblXxx.Location = new System.Drawing.Point(416, 32);
            this.lblXxx.Name = "lblXxx";
            this.lblXxx.Size = new System.Drawing.Size(101, 28);
            this.lblXxx.TabIndex = 17;
            this.lblXxx.Text = "最小运行:";
            // 
            // lblXxdmax
            // 
            this.lblXxdmax.AutoSize = true;
            this.lblXxdmax.Location = new System.Drawing.Point(361, 68);
            this.lblXxdmax.Name = "lblXxdmax";
            this.lblXxdmax.Size = new System.Drawing.Size(28, 28);
            this.lblXxdmax.TabIndex = 21;
            this.lblXxdmax.Text = "Ω";
            // 
            // txtbXxmax
            // 
            this.txtbXxmax.AllowNegative = false;
            this.txtbXxmax.DigitsInGroup = 0;
            this.txtbXxmax.Flags = 65536;
            this.txtbXxmax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtbXxmax.Location = new System.Drawing.Point(523, 30);
            this.txtbXxmax.MaxDecimalPlaces = 20;
            this.txtbXxmax.MaxWholeDigits = 20;
            this.txtbXxmax.Name = "txtbXxmax";
            this.txtbXxmax.Prefix = "";
            this.txtbXxmax.RangeMax = 1.7976931348623157E+308D;
            this.txtbXxmax.RangeMin = -1.7976931348623157E+308D;
            this.txtbXxmax.Size = new System.Drawing.Size(100, 35);
            this.txtbXxmax.TabIndex = 4;
            this.txtbXxmax.Text = "100";
            this.txtbXxmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtbXxmax.TextChanged += new System.EventHandler(this.txtXtCtrl_TextChanged);
            this.txtbXxmax.Validating += new System.ComponentModel.CancelEventHandler(this.txtXtCtrl_Validating);
            // 
            // lblSdmax
            // 
            this.lblSdmax.AutoSize = true;
            this.lblSdmax.Location = new System.Drawing.Point(361, 107);
            this.lblSdmax.Name = "lblSdmax";
            this.lblSdmax.Size = new System.Drawing.Size(58, 28);
            this.lblSdmax.TabIndex = 20;
            this.lblSdmax.Text = "MVA";
            // 
            // txtSxmax
            // 
            this.txtSxmax.AllowNegative = false;
            this.txtSxmax.DigitsInGroup = 0;
            this.txtSxmax.Flags = 65536;
            this.txtSxmax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSxmax.Location = new System.Drawing.Point(253, 103);
            this.txtSxmax.MaxDecimalPlaces = 20;
            this.txtSxmax.MaxWholeDigits = 20;
            this.txtSxmax.Name = "txtSxmax";
            this.txtSxmax.Prefix = "";
            this.txtSxmax.RangeMax = 1.7976931348623157E+308D;
            this.txtSxmax.RangeMin = -1.7976931348623157E+308D;
            this.txtSxmax.Size = new System.Drawing.Size(100, 35);
            this.txtSxmax.TabIndex = 7;
            this.txtSxmax.Text = "100";
            this.txtSxmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSxmax.TextChanged += new System.EventHandler(this.txtXtCtrl_TextChanged);
            this.txtSxmax.Validating += new System.ComponentModel.CancelEventHandler(this.txtXtCtrl_Validating);
            // 
            // txtXxmin
            // 
            this.txtXxmin.AllowNegative = false;
            this.txtXxmin.DigitsInGroup = 0;
            this.txtXxmin.Flags = 65536;
            this.txtXxmin.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtXxmin.Location = new System.Drawing.Point(253, 66);
            this.txtXxmin.MaxDecimalPlaces = 20;
            this.txtXxmin.MaxWholeDigits = 20;
            this.txtXxmin.Name = "txtXxmin";
            this.txtXxmin.Prefix = "";
            this.txtXxmin.RangeMax = 1.7976931348623157E+308D;
            this.txtXxmin.RangeMin = -1.7976931348623157E+308D;
            this.txtXxmin.Size = new System.Drawing.Size(100, 35);
            this.txtXxmin.TabIndex = 5;
            this.txtXxmin.Text = "100";
            this.txtXxmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtXxmin.TextChanged += new System.EventHandler(this.txtXtCtrl_TextChanged);
            this.txtXxmin.Validating += new System.ComponentModel.CancelEventHandler(this.txtXtCtrl_Validating);
            // 
            // txtbXxmin
            // 
            this.txtbXxmin.AllowNegative = false;
            this.txtbXxmin.DigitsInGroup = 0;
            this.txtbXxmin.Flags = 65536;
            this.txtbXxmin.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtbXxmin.Location = new System.Drawing.Point(253, 30);
            this.txtbXxmin.MaxDecimalPlaces = 20;
            this.txtbXxmin.MaxWholeDigits = 20;
            this.txtbXxmin.Name = "txtbXxmin";
            this.txtbXxmin.Prefix = "";
            this.txtbXxmin.RangeMax = 1.7976931348623157E+308D;
            this.txtbXxmin.RangeMin = -1.7976931348623157E+308D;
            this.txtbXxmin.Size = new System.Drawing.Size(100, 35);
            this.txtbXxmin.TabIndex = 3;
            this.txtbXxmin.Text = "100";
            this.txtbXxmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtbXxmin.TextChanged += new System.EventHandler(this.txtXtCtrl_TextChanged);
            this.txtbXxmin.Validating += new System.ComponentModel.CancelEventHandler(this.txtXtCtrl_Validating);
            // 
            // rdoS
            // 
            this.rdoS.AutoSize = true;
            this.rdoS.Location = new System.Drawing.Point(10, 103);
            this.rdoS.Name = "rdoS";
            this.rdoS.Size = new System.Drawing.Size(237, 32);
            this.rdoS.TabIndex = 2;
            this.rdoS.Text = "容量有名值 最大运行:";
            this.rdoS.UseVisualStyleBackColor = true;
            this.rdoS.CheckedChanged += new System.EventHandler(this.rdoXtCtrl_CheckedChanged);
            // 
            // rdoXx
            // 
            this.rdoXx.AutoSize = true;
            this.rdoXx.Location = new System.Drawing.Point(10, 66);
            this.rdoXx.Name = "rdoXx";
            this.rdoXx.Size = new System.Drawing.Size(237, 32);
            this.rdoXx.TabIndex = 1;
            this.rdoXx.Text = "电抗有名值 最大运行:";
            this.rdoXx.UseVisualStyleBackColor = true;
            this.rdoXx.CheckedChanged += new System.EventHandler(this.rdoXtCtrl_CheckedChanged);
            // 
            // rdobXx
            // 
            this.rdobXx.AutoSize = true;
            this.rdobXx.Checked = true;
            this.rdobXx.Location = new System.Drawing.Point(10, 30);
            this.rdobXx.Name = "rdobXx";
            this.rdobXx.Size = new System.Drawing.Size(237, 32);
            this.rdobXx.TabIndex = 0;
            this.rdobXx.TabStop = true;
            this.rdobXx.Text = "电抗标么值 最大运行:";
            this.rdobXx.UseVisualStyleBackColor = true;
            this.rdobXx.CheckedChanged += new System.EventHandler(this.rdoXtCtrl_CheckedChanged);
            // 
            // lblGy
            // 
            this.lblGy.AutoSize = true;
            this.lblGy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGy.Location = new System.Drawing.Point(18, 11);
            this.lblGy.Name = "lblGy";
            this.lblGy.Size = new System.Drawing.Size(353, 28);
            this.lblGy.TabIndex = 0;
            this.lblGy.Text = "高压基准容量、电压、系统电抗设置:";
            // 
            // grpSj
            // 
            this.grpSj.Controls.Add(this.rdo100);
            this.grpSj.Controls.Add(this.rdo1000);
            this.grpSj.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpSj.Location = new System.Drawing.Point(12, 37);
            this.grpSj.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpSj.Name = "grpSj";
            this.grpSj.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpSj.Size = new System.Drawing.Size(353, 108);
            this.grpSj.TabIndex = 0;
            this.grpSj.TabStop = false;
            this.grpSj.Text = "基准容量(&R):";
            // 
            // rdo100
            // 
            this.rdo100.AutoSize = true;
            this.rdo100.Location = new System.Drawing.Point(10, 33);
            this.rdo100.Name = "rdo100";
            this.rdo100.Size = new System.Drawing.Size(116, 32);
            this.rdo100.TabIndex = 1;
            this.rdo100.TabStop = true;
            this.rdo100.Text = "100MVA";
            this.rdo100.UseVisualStyleBackColor = true;
            this.rdo100.CheckedChanged += new System.EventHandler(this.rdoSjCtrl_CheckedChanged);
            // 
            // rdo1000
            // 
            this.rdo1000.AutoSize = true;
            this.rdo1000.Location = new System.Drawing.Point(10, 66);
            this.rdo1000.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdo1000.Name = "rdo1000";
            this.rdo1000.Size = new System.Drawing.Size(127, 32);
            this.rdo1000.TabIndex = 2;
            this.rdo1000.TabStop = true;
            this.rdo1000.Text = "1000MVA";
            this.rdo1000.UseVisualStyleBackColor = true;
            this.rdo1000.CheckedChanged += new System.EventHandler(this.rdoSjCtrl_CheckedChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            // 
            // errorProvider3
            // 
            this.errorProvider3.ContainerControl = this;
            // 
            // udXr
            // 
            this.udXr.AllowNegative = false;
            this.udXr.DigitsInGroup = 0;
            this.udXr.Enabled = false;
            this.udXr.Flags = 65536;
            this.udXr.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.udXr.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.udXr.Location = new System.Drawing.Point(265, 339);
            this.udXr.MaxDecimalPlaces = 20;
            this.udXr.MaxWholeDigits = 20;
            this.udXr.Name = "udXr";
            this.udXr.Prefix = "";
            this.udXr.RangeMax = 1.7976931348623157E+308D;
            this.udXr.RangeMin = 1D;
            this.udXr.Size = new System.Drawing.Size(100, 35);
            this.udXr.TabIndex = 6;
            this.udXr.Text = "6";
            this.udXr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udXr.TextChanged += new System.EventHandler(this.txtXtCtrl_TextChanged);
            // 
            // CshForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1323, 836);
            this.Controls.Add(this.lblMesaage);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnDKWord);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.rdoSd);
            this.Controls.Add(this.chkReactor);
            this.Controls.Add(this.udXr);
            this.Controls.Add(this.lblDy);
            this.Controls.Add(this.txtIer);
            this.Controls.Add(this.label138);
            this.Controls.Add(this.rdoTgy);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picInfo);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblTs);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.picSd);
            this.Controls.Add(this.grpDlrl);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.picXx);
            this.Controls.Add(this.picXxx);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lblIj);
            this.Controls.Add(this.lblIjd);
            this.Controls.Add(this.txtIj);
            this.Controls.Add(this.txtUj);
            this.Controls.Add(this.lblUj);
            this.Controls.Add(this.picUe);
            this.Controls.Add(this.lblUed);
            this.Controls.Add(this.cmbUe);
            this.Controls.Add(this.lblUe);
            this.Controls.Add(this.picSj);
            this.Controls.Add(this.grpXt);
            this.Controls.Add(this.lblGy);
            this.Controls.Add(this.grpSj);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Name = "CshForm";
            this.Text = "基本设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CshForm_FormClosing);
            this.Load += new System.EventHandler(this.CshForm_Load);
            this.groupBox4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlHVTemplate.ResumeLayout(false);
            this.pnlHVTemplate.PerformLayout();
            this.pnlReactorTemplate.ResumeLayout(false);
            this.pnlReactorTemplate.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSd)).EndInit();
            this.grpDlrl.ResumeLayout(false);
            this.grpDlrl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picXx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picXxx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSj)).EndInit();
            this.grpXt.ResumeLayout(false);
            this.grpXt.PerformLayout();
            this.grpSj.ResumeLayout(false);
            this.grpSj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
