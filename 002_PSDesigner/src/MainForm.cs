/*
 * Builds the main window: a menu bar and a project tree, both made from one list of form entries,
 * a docking panel that shows each opened form as a document tab, and a status bar. Entries are
 * registered first, then menus are built from them, then the tree and workspace windows are
 * docked. Every form opens through one path that refuses to run without a selected workspace,
 * keeps one instance per entry text and adds IMessage forms to the static Broadcast list. Changing
 * workspace closes all documents, reloads the per-workspace 工程算法 flag and reopens 基本设置.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DBUtility;
using WeifenLuo.WinFormsUI.Docking;

namespace PSDesigner
{
    /// <summary>
    /// 主窗口：菜单、项目树、工作区和各设计窗体（文档标签页）
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 接收广播消息的已打开窗体
        /// </summary>
        public static List<IMessage> Broadcast = new List<IMessage>();

        /// <summary>
        /// 菜单和项目树中的一项：窗体标题、所在分组、是否显示、创建窗体
        /// </summary>
        private class FormEntry
        {
            /// <summary>
            /// Top-level menu caption and tree group; entries with the same Group share one menu
            /// and one group node.
            /// </summary>
            public string Group;
            public string Text;
            /// <summary>
            /// Read only when the menu and the tree are built, so a flag that changes later neither
            /// shows nor hides an item.
            /// </summary>
            public Func<bool> Visible;
            /// <summary>
            /// Called each time the form is not already open, so every reopen builds a new
            /// instance.
            /// </summary>
            public Func<DockContent> Create;
        }

        /// <summary>
        /// Filled by AddEntries before the menus exist; its order sets the order of menu items and
        /// tree nodes.
        /// </summary>
        private readonly List<FormEntry> entries = new List<FormEntry>();
        /// <summary>
        /// Keyed by entry text, so texts must be unique; an entry is removed when its form closes.
        /// </summary>
        private readonly Dictionary<string, DockContent> openForms = new Dictionary<string, DockContent>();
        /// <summary>
        /// Holds only the per-form items, so WorkAreaChanged can enable or disable them without
        /// touching 工作区 or 退出.
        /// </summary>
        private readonly List<ToolStripMenuItem> formMenus = new List<ToolStripMenuItem>();
        private DockPanel dockPanel;
        private MenuStrip menuStrip;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lblUser;
        private ToolStripStatusLabel lblQuyu;
        private ToolStripMenuItem menuShowNote;
        private ToolStripMenuItem menuGongcheng;
        /// <summary>
        /// Kept so the 工作区 menu item can show it again; closing it only hides it.
        /// </summary>
        private QuyuForm quyuForm;

        public MainForm()
        {
            // Must run before InitializeComponent, which builds the menus from entries, and before
            // the ProjectWindow constructor, which fills its tree from them.
            AddEntries();
            InitializeComponent();
            // The project window fills its tree in its constructor and has no close button, so it
            // stays docked on the left.
            new ProjectWindow(this).Show(dockPanel, DockState.DockLeft);
            quyuForm = new QuyuForm();
            quyuForm.Show(dockPanel, DockState.DockBottom);
            // 登录后主窗口以对话框打开（Mono 的 ShowDialog 禁用此前已显示的窗体，包括这两个停靠窗口）
            this.Shown += delegate { foreach (IDockContent pane in dockPanel.Contents) pane.DockHandler.Form.Enabled = true; };
            // Runs once at start-up with the workspace GlobalVariables holds. With none it
            // disables the form menus and shows 未选择工作区; otherwise it opens 基本设置.
            WorkAreaChanged();
        }

        /// <summary>
        /// 各窗体的菜单项，按说明书编号顺序：1 系统、2 高压线路、3 高压开关、4 变压器、5 低压线路、6 低压开关、数据库表
        /// </summary>
        private void AddEntries()
        {
            // Calls append in order. A group caption seen for the first time creates the next
            // top-level menu, so 高压, 变压器, 低压 and 数据库 follow the 系统 menu built by hand.
            Add("系统", "基本设置", () => new CshForm());
            // The optional last argument hides the entry from both menu and tree unless the flag
            // string equals "1".
            Add("系统", "系统电抗计算", () => new FormManage.XtdkForm(), () => GlobalVariables.showXtdk == "1");
            Add("高压", "高压线路", () => new GxForm());
            Add("高压", "高压回路", () => new GyhlForm());
            Add("高压", "系统电容电流", () => new FormManage.GKDrdlForm());
            Add("高压", "变压器保护", () => new GKByqForm());
            Add("高压", "高压线路保护", () => new GKxlForm());
            Add("高压", "电容器保护", () => new FormManage.GKDrqForm());
            Add("高压", "电力变压器保护", () => new FormManage.GKDLByqForm(), () => GlobalVariables.showDlbyq == "1");
            Add("高压", "高压短路校验", () => new GkdlForm());
            Add("高压", "高压开关", () => new GkForm(), () => GlobalVariables.isShowGK == "1");
            Add("变压器", "变压器", () => new ByqForm());
            Add("低压", "低压线路", () => new DxForm());
            Add("低压", "低压回路", () => new DyhlForm());
            Add("低压", "低压开关", () => new DkForm());
            Add("低压", "相敏保护", () => new XmForm());
            Add("低压", "低压短路校验", () => new DkdlForm());
            Add("低压", "煤综保", () => new MzbForm());
            Add("低压", "照明综保", () => new ZmForm());
            Add("低压", "熔体", () => new RtForm(), () => GlobalVariables.showRt == "1");
            Add("数据库", "变压器表", () => new DBManage.BYQMag());
            Add("数据库", "电动机表", () => new DBManage.DDJMag());
            Add("数据库", "高低压开关表", () => new DBManage.KGMag());
            // Both line tables use one management class, told apart by its constructor argument;
            // their entry texts differ, so they count as separate forms.
            Add("数据库", "高压线路表", () => new DBManage.XLMag("高压线路"));
            Add("数据库", "低压线路表", () => new DBManage.XLMag("低压线路"));
            Add("数据库", "线路阻抗表", () => new DBManage.XLZKMag());
            Add("数据库", "综保表", () => new DBManage.ZBMag("综保"));
        }

        private void Add(string group, string text, Func<DockContent> create, Func<bool> visible = null)
        {
            // A null visibility predicate becomes one that always returns true.
            entries.Add(new FormEntry { Group = group, Text = text, Create = create, Visible = visible ?? (() => true) });
        }

        /// <summary>
        /// The 系统 menu is added first, so FindGroup puts the 系统 entries into it; its fixed items
        /// are appended after the loop and so appear below those entries.
        /// </summary>
        private void InitializeComponent()
        {
            this.dockPanel = new DockPanel();
            this.menuStrip = new MenuStrip();
            this.statusStrip = new StatusStrip();
            this.lblUser = new ToolStripStatusLabel();
            this.lblQuyu = new ToolStripStatusLabel();
            this.SuspendLayout();

            this.dockPanel.Dock = DockStyle.Fill;
            this.dockPanel.DocumentStyle = DocumentStyle.DockingWindow;
            this.dockPanel.Theme = new Stubs.Docking.PlainTheme();

            ToolStripMenuItem menuSystem = new ToolStripMenuItem("系统");
            menuSystem.DropDownItems.Add(new ToolStripMenuItem("工作区", null, delegate { quyuForm.Show(dockPanel); }));
            this.menuStrip.Items.Add(menuSystem);
            foreach (FormEntry entry in entries)
            {
                ToolStripMenuItem group = FindGroup(entry.Group);
                FormEntry current = entry;
                ToolStripMenuItem item = new ToolStripMenuItem(entry.Text, null, delegate { OpenForm(current); });
                item.Visible = entry.Visible();
                group.DropDownItems.Add(item);
                formMenus.Add(item);
            }
            this.menuShowNote = new ToolStripMenuItem("显示注释", null, new EventHandler(this.menuShowNote_Click));
            this.menuShowNote.Checked = GlobalVariables.showNote == "1";
            this.menuGongcheng = new ToolStripMenuItem("工程算法", null, new EventHandler(this.menuGongcheng_Click));
            menuSystem.DropDownItems.Add(new ToolStripSeparator());
            menuSystem.DropDownItems.Add(this.menuShowNote);
            menuSystem.DropDownItems.Add(this.menuGongcheng);
            menuSystem.DropDownItems.Add(new ToolStripSeparator());
            menuSystem.DropDownItems.Add(new ToolStripMenuItem("退出", null, delegate { this.Close(); }));

            this.lblUser.Text = "用户：" + GlobalVariables.realName;
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.lblUser, this.lblQuyu });

            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.ClientSize = new Size(1280, 800);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Text = "煤矿供电设计";
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Searches the top-level items by caption. When none matches, a new top-level menu is
        /// added at the end, so group order follows first appearance in entries.
        /// </summary>
        private ToolStripMenuItem FindGroup(string text)
        {
            foreach (ToolStripItem item in menuStrip.Items)
            {
                if (item.Text == text)
                {
                    // The cast holds because every top-level item added here is a
                    // ToolStripMenuItem.
                    return (ToolStripMenuItem)item;
                }
            }
            ToolStripMenuItem group = new ToolStripMenuItem(text);
            menuStrip.Items.Add(group);
            return group;
        }

        /// <summary>
        /// 项目树的分组和节点（节点的 ToolTipText 为窗体标题）
        /// </summary>
        internal void FillTree(TreeView tree)
        {
            // Called from the ProjectWindow constructor on an empty tree; on a filled tree,
            // existing group nodes would be reused and the children added twice.
            foreach (FormEntry entry in entries)
            {
                // Hidden entries get no node, matching their hidden menu items.
                if (!entry.Visible())
                {
                    continue;
                }
                TreeNode group = null;
                // There is no break, so the last matching node wins; this method creates only one
                // node per caption.
                foreach (TreeNode node in tree.Nodes)
                {
                    if (node.Text == entry.Group)
                    {
                        group = node;
                    }
                }
                if (group == null)
                {
                    group = tree.Nodes.Add(entry.Group);
                }
                TreeNode child = group.Nodes.Add(entry.Text);
                child.ToolTipText = entry.Text;
                // OpenForm(TreeNode) reads the entry back from Tag; group nodes have no Tag.
                child.Tag = entry;
            }
            tree.ExpandAll();
        }

        /// <summary>
        /// 打开项目树节点对应的窗体
        /// </summary>
        internal void OpenForm(TreeNode node)
        {
            // Group nodes give null here, so double-clicking them does nothing.
            FormEntry entry = node.Tag as FormEntry;
            if (entry != null)
            {
                OpenForm(entry);
            }
        }

        /// <summary>
        /// 按菜单文字打开窗体，返回打开的窗体
        /// </summary>
        public DockContent OpenForm(string text)
        {
            // The text must match an entry's Text; Find returns the first match.
            return OpenForm(entries.Find(x => x.Text == text));
        }

        /// <summary>
        /// 打开窗体：每个窗体只开一个，已打开的激活；未选择工作区时不打开
        /// </summary>
        private DockContent OpenForm(FormEntry entry)
        {
            // Checked before the lookup, so even an already-open form is not activated while no
            // workspace is selected.
            if (GlobalVariables.QUYU_ID == 0)
            {
                MessageBox.Show("请先选择工作区。");
                return null;
            }
            DockContent form;
            // IsDisposed covers a mapped form that was disposed before its FormClosed handler
            // removed it; it is rebuilt.
            if (openForms.TryGetValue(entry.Text, out form) && !form.IsDisposed)
            {
                form.Activate();
                return form;
            }
            form = entry.Create();
            // 文档的大小由停靠面板决定（Mono 下自动大小的窗体在停靠面板中不绘制）
            form.AutoSize = false;
            // Registered before Show, so a call made while the form is loading finds it.
            openForms[entry.Text] = form;
            // On close, the key is freed and DeleteTab queues the removal from Broadcast, so the
            // next OpenForm builds a fresh form.
            form.FormClosed += delegate { openForms.Remove(entry.Text); DeleteTab(form); };
            BaseForm baseForm = form as BaseForm;
            if (baseForm != null)
            {
                // 停靠面板只显示当前标签页的文档，文档变为可见即被激活（Mono 下 ActiveDocumentChanged 不随标签切换触发）
                form.VisibleChanged += delegate { if (form.Visible) baseForm.RefreshDataOnActivated(); };
            }
            // Forms implementing IMessage receive the COLORUPDATE broadcast from
            // menuShowNote_Click; Contains prevents a second registration.
            IMessage msg = form as IMessage;
            if (msg != null && !Broadcast.Contains(msg))
            {
                Broadcast.Add(msg);
            }
            form.Show(dockPanel, DockState.Document);
            return form;
        }

        /// <summary>
        /// 窗体关闭时调用：从广播列表中移除（推迟到当前消息处理完，以免正在遍历广播列表的调用方错位）
        /// </summary>
        public void DeleteTab(Form form)
        {
            IMessage msg = form as IMessage;
            if (msg == null)
            {
                return;
            }
            // BeginInvoke needs a window handle; before one exists, the list is removed from at
            // once.
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new MethodInvoker(delegate { Broadcast.Remove(msg); }));
            }
            else
            {
                Broadcast.Remove(msg);
            }
        }

        /// <summary>
        /// 工作区切换后：关闭上一个工作区的文档，读取本工作区的工程算法设置，按是否选择工作区启用菜单
        /// </summary>
        public void WorkAreaChanged()
        {
            // DocumentsToArray copies the list first, since each close changes the panel's
            // collection. Each close runs the form's FormClosed handler, which frees its key and
            // queues its Broadcast removal.
            foreach (IDockContent doc in dockPanel.DocumentsToArray())
            {
                doc.DockHandler.Close();
            }
            // Cleared at once; the removals queued by DeleteTab then find nothing.
            Broadcast.Clear();
            // Dropped so forms do not read the previous workspace's basic parameters; 基本设置 reloads
            // them below.
            CshForm.paramData = null;
            // This default stays when the workspace has no saved 工程算法 row; otherwise only the
            // first row is read.
            GlobalVariables.gongcheng = "0";
            DataTable dt = SQLiteHelper.ExecuteDataSet("select value from Selected where 工作区id=@id and name='工程算法'", new object[] { GlobalVariables.QUYU_ID }).Tables[0];
            if (dt.Rows.Count > 0)
            {
                GlobalVariables.gongcheng = dt.Rows[0]["value"].ToString();
            }
            menuGongcheng.Checked = GlobalVariables.gongcheng == "1";
            // Zero means no workspace, and everything that needs one is disabled together.
            bool selected = GlobalVariables.QUYU_ID != 0;
            foreach (ToolStripMenuItem item in formMenus)
            {
                item.Enabled = selected;
            }
            menuGongcheng.Enabled = selected;
            lblQuyu.Text = selected ? "    工作区：" + GlobalVariables.QUYU_Name : "    未选择工作区";
            if (selected)
            {
                // 各窗体读取的基本参数（CshForm.paramData）由基本设置窗体按本工作区加载
                OpenForm("基本设置");
            }
        }

        private void menuShowNote_Click(object sender, EventArgs e)
        {
            menuShowNote.Checked = !menuShowNote.Checked;
            GlobalVariables.showNote = menuShowNote.Checked ? "1" : "0";
            // ToArray takes a snapshot, so a receiver that opens or closes forms during the
            // broadcast cannot break the loop.
            foreach (IMessage msg in Broadcast.ToArray())
            {
                msg.Broadcast(MessageType.COLORUPDATE);
            }
        }

        /// <summary>
        /// 工程算法开关，按工作区保存在 Selected 表
        /// </summary>
        private void menuGongcheng_Click(object sender, EventArgs e)
        {
            // This item is enabled only with a workspace selected, so QUYU_ID is non-zero here.
            menuGongcheng.Checked = !menuGongcheng.Checked;
            GlobalVariables.gongcheng = menuGongcheng.Checked ? "1" : "0";
            // Delete, then insert, keeps at most one 工程算法 row per workspace. The positional insert
            // requires Selected to have exactly the workspace id, name and value columns, in that
            // order.
            SQLiteHelper.ExecuteScalarDirect("delete from Selected where 工作区id=@id and name='工程算法'", new object[] { GlobalVariables.QUYU_ID });
            SQLiteHelper.ExecuteScalarDirect("insert into Selected values (@id,'工程算法',@value)", new object[] { GlobalVariables.QUYU_ID, GlobalVariables.gongcheng });
        }
    }
}
