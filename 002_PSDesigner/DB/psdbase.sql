-- psdbase.sql: the shipped database as text. The build runs: sqlite3 DB/psdbase.db < DB/psdbase.sql
-- Schema derived from the code's SQL (see /work/shared/design/schema.md). Column ORDER matters wherever
-- the code does "INSERT INTO t VALUES(...)" without a column list. Numeric catalogue columns are REAL/INTEGER
-- because Utility.DataSetToList (Utility.cs) assigns cell values as-is (double / long properties).
-- Every table and column that DBUtility.Common.CheckColumnsAndTables adds is already here, so it adds nothing.

-- ---------- login / options / notes ----------
CREATE TABLE [用户] ( [UserName] TEXT NOT NULL, [UserPass] TEXT, [RealName] TEXT, [Department] TEXT, [Company] TEXT, [CreateTime] DATETIME, [AutoLogin] INTEGER DEFAULT 0, [IsGuest] INTEGER DEFAULT 0);
-- positional insert Program.cs:94 ('0','显示导出','0') and QuyuForm.cs:108 (id,'工程算法',value) => (工作区id, name, value)
CREATE TABLE [Selected] ( [工作区id] INTEGER, [name] TEXT, [value] TEXT);
-- positional insert Common.cs:337 (@formName,@lableName,@connect,'1')
CREATE TABLE [注释] ( [FormName] TEXT, [LableName] TEXT, [NoteValue] TEXT, [IsUse] INTEGER DEFAULT 1);
-- verbatim Common.cs:514
CREATE TABLE [其他参数] ( [CName] VARCHAR, [CValue] VARCHAR, [COrder] INTEGER, [CType] VARCHAR);

-- ---------- workspace (工作区) and per-workspace data ----------
-- positional inserts QuyuForm.cs:66, QuyuForm.Merge.cs:206: (id, 工作区名, Department, CreateUser, IsShowUser, IsShowGuest, CreateTime)
CREATE TABLE [工作区] ( [id] INTEGER PRIMARY KEY, [工作区名] TEXT, [Department] TEXT, [CreateUser] TEXT, [IsShowUser] INTEGER DEFAULT 1, [IsShowGuest] INTEGER DEFAULT 1, [CreateTime] DATETIME);
-- positional insert Utility.cs:64; types must match Module/ParamData.cs (double / long) because Utility.DataSetToList assigns cell values as-is
CREATE TABLE [ParamData] ( [工作区id] INTEGER NOT NULL, [Sj] REAL, [Ue] REAL, [Uj] REAL, [Ij] REAL, [Xtset] INTEGER, [BXxmax] REAL, [BXxmin] REAL, [Xxmax] REAL, [Xxmin] REAL, [Sxmax] REAL, [Sxmin] REAL, [dlrlset] INTEGER, [sd] REAL, [sdmax] REAL, [reactor] INTEGER, [Xr] REAL, [Ier] REAL, [IsHaveReactor] INTEGER);
-- positional insert CshForm.cs:1497 (QUYU_ID, num, '线路类型', 长度, 并联)
CREATE TABLE [ParamData_线路] ( [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL, [线路是否并联] INTEGER);
-- written by BaseForm.AddorEditByDic(dic,"ParamData_其他") (CshForm.cs:1726) => all VARCHAR; order = QuyuForm.cs:116
CREATE TABLE [ParamData_其他] ( [工作区id] VARCHAR, [电抗器存在] VARCHAR, [电抗器标幺值] VARCHAR, [架空线存在] VARCHAR, [架空线计算过程] VARCHAR, [Xk] VARCHAR, [架空线标幺值] VARCHAR, [电缆存在] VARCHAR, [电缆电抗计算过程] VARCHAR, [Xl] VARCHAR, [电缆电抗标幺值] VARCHAR, [最小电抗计算过程] VARCHAR, [Xmin] VARCHAR, [最大电抗计算过程] VARCHAR, [Xmax] VARCHAR, [Imax] VARCHAR, [Imin] VARCHAR, [Sdmax1] VARCHAR, [Sdmin] VARCHAR, [电阻计算过程] VARCHAR, [R] VARCHAR, [电阻标幺值] VARCHAR, [RXmin] VARCHAR, [RXmax] VARCHAR, [工程计算] VARCHAR);
-- positional inserts Utility.cs:369-410, DxForm.Database.cs:271-302, QuyuForm.Merge.cs:257: (工作区id, 类型 0=位置 1=用途 2=单位, 内容)
CREATE TABLE [位置用途单位表] ( [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [内容] TEXT);
-- positional insert QuyuForm.Merge.cs:264: 7 texts then 工作区id LAST
CREATE TABLE [其他资料] ( [基本资料] TEXT, [变电所位置的确定] TEXT, [供电系统的拟定] TEXT, [保护接地系统] TEXT, [变电所硐室设备布置] TEXT, [照明设计] TEXT, [变电所经济概算] TEXT, [工作区id] INTEGER);
-- only column-list inserts (QuyuForm.cs:128, QuyuForm.Merge.cs:273); [Order] numeric, rest written as text
CREATE TABLE [负荷统计] ( [Order] INTEGER, [所属变压器] TEXT, [设备名称] TEXT, [电机型号] TEXT, [额定容量/kW] TEXT, [布置图中的编号] TEXT, [安装台数] TEXT, [工作台数] TEXT, [额定电压/kV] TEXT, [功率因数] TEXT, [额定电流/A] TEXT, [启动电流/A] TEXT, [技术参数] TEXT, [备注] TEXT, [工作区id] INTEGER);

-- ---------- system reactance (XtdkForm) ----------
-- Common.cs:520 CREATE + Common.cs ALTER adds [编号] at the END; positional insert XtdkForm.cs:160 has 编号 21st
CREATE TABLE [系统电抗] ( [工作区id] INTEGER, [Sj] REAL, [Ue] REAL, [Uj1] REAL, [Ij1] REAL, [BXxmax] REAL, [BXxmin] REAL, [Seb] INTEGER, [Uz] REAL, [Ue2] REAL, [Uj2] REAL, [Xr1] REAL, [Ier1] REAL, [IsHaveReactor1] INTEGER, [Xr2] REAL, [Ier2] REAL, [IsHaveReactor2] INTEGER, [gongcheng] INTEGER, [bRXmin] REAL, [bRXmax] REAL, [编号] VARCHAR);
-- Common.cs:522 CREATE + ALTER [编号] at the END; positional inserts XtdkForm.cs:1570/1603 put 编号 6th
CREATE TABLE [系统电抗_线路] ( [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL(64), [线路是否并联] INTEGER, [编号] VARCHAR);
-- AddorEditByDic(dictionary,"系统电抗_其他") XtdkForm.cs:1959 => VARCHAR; order = QuyuForm.cs:235 (编号 last)
CREATE TABLE [系统电抗_其他] ( [工作区id] VARCHAR, [工作电压] VARCHAR, [工作电压2] VARCHAR, [电抗器存在] VARCHAR, [电抗器标幺值] VARCHAR, [架空线存在] VARCHAR, [架空线计算过程] VARCHAR, [架空线] VARCHAR, [架空线标幺值] VARCHAR, [电缆存在] VARCHAR, [电缆计算过程] VARCHAR, [电缆] VARCHAR, [电缆标幺值] VARCHAR, [变压器标幺值] VARCHAR, [总电阻计算过程] VARCHAR, [总电阻] VARCHAR, [电阻标幺值] VARCHAR, [电抗器存在2] VARCHAR, [电抗器标幺值2] VARCHAR, [架空线存在2] VARCHAR, [架空线计算过程2] VARCHAR, [架空线2] VARCHAR, [架空线标幺值2] VARCHAR, [电缆存在2] VARCHAR, [电缆计算过程2] VARCHAR, [电缆2] VARCHAR, [电缆标幺值2] VARCHAR, [总电阻计算过程2] VARCHAR, [总电阻2] VARCHAR, [电阻标幺值2] VARCHAR, [Xbmin] VARCHAR, [Xbmax] VARCHAR, [最小电抗计算过程] VARCHAR, [最大电抗计算过程] VARCHAR, [总电阻标幺值] VARCHAR, [RXmin] VARCHAR, [RXmax] VARCHAR, [工程计算] VARCHAR, [编号] VARCHAR);

-- ---------- equipment catalogues (DBManage/*Mag.cs) ----------
-- positional insert BYQMag.cs:148 (type,category,seb,ue,u2e,uz,dp,ue2,'0')
CREATE TABLE [变压器] ( [type] TEXT NOT NULL, [category] TEXT NOT NULL, [seb] REAL, [ue] REAL, [u2e] REAL, [uz] REAL, [dp] REAL, [ue2] REAL, [state] INTEGER DEFAULT 0);
-- positional insert KGMag.cs:164 (type,category,ue,ie,ied,sed,ilim,ilim2,t,it,'0')
CREATE TABLE [高低压开关] ( [type] TEXT NOT NULL, [category] TEXT NOT NULL, [ue] REAL, [ie] REAL, [ied] REAL, [sed] REAL, [ilim] REAL, [ilim2] REAL, [t] REAL, [it] REAL, [state] INTEGER DEFAULT 0);
-- positional insert XLMag.cs:102 (type,category,ie,a,xltype,zktype,'0'); XLMag serves both 低压线路 and 高压线路 (tbname)
CREATE TABLE [高压线路] ( [type] TEXT NOT NULL, [category] TEXT, [ie] REAL, [a] REAL, [xltype] TEXT, [zktype] TEXT, [state] INTEGER DEFAULT 0);
CREATE TABLE [低压线路] ( [type] TEXT NOT NULL, [category] TEXT, [ie] REAL, [a] REAL, [xltype] TEXT, [zktype] TEXT, [state] INTEGER DEFAULT 0);
-- positional insert DDJMag.cs:143 (type,category,power,pe,n,ie,ue,cosfe,y,cosfq,规格,参数,'0',PYM)
CREATE TABLE [电动机] ( [type] TEXT NOT NULL, [category] TEXT NOT NULL, [power] REAL, [pe] REAL, [n] REAL, [ie] REAL, [ue] REAL, [cosfe] REAL, [y] REAL, [cosfq] REAL, [规格] TEXT, [参数] TEXT, [state] INTEGER DEFAULT 0, [PYM] VARCHAR);
-- column-list insert XLZKMag.cs:101 and QuyuForm.Merge.cs:122; XLZKMag insert omits 排序: the trigger below gives a new row the next 排序 (max+1)
CREATE TABLE [线路阻抗表] ( [type] TEXT NOT NULL, [kv3r0in] REAL, [kv3x0in] REAL, [kv3r0] REAL, [kv3x0] REAL, [kv6r0] REAL, [kv6x0] REAL, [kv10r0] REAL, [kv10x0] REAL, [kv10r0up] REAL, [kv10x0up] REAL, [section] REAL, [category] TEXT, [state] INTEGER DEFAULT 0, [低压调用] INTEGER DEFAULT 0, [排序] INTEGER);
CREATE TRIGGER [线路阻抗表_排序] AFTER INSERT ON [线路阻抗表] WHEN NEW.[排序] IS NULL BEGIN UPDATE [线路阻抗表] SET [排序] = (SELECT IFNULL(MAX([排序]), 0) + 1 FROM [线路阻抗表]) WHERE rowid = NEW.rowid; END;
-- positional insert ZBMag.cs:169 (type,category,ue,se,typename,'0'); typename in ('煤电钻综保','照明综保')
CREATE TABLE [综保] ( [type] TEXT NOT NULL, [category] TEXT, [ue] REAL, [se] REAL, [typename] TEXT, [state] INTEGER DEFAULT 0);
-- column-list insert QuyuForm.Merge.cs:157 (no manager form in repo)
CREATE TABLE [熔体] ( [type] TEXT NOT NULL, [category] TEXT, [ue] REAL, [ie] REAL, [if] REAL, [state] INTEGER DEFAULT 0);
-- verbatim Common.cs:511
CREATE TABLE [电容电流] ( [线路类型] VARCHAR NOT NULL, [kv6ic0] REAL, [kv10ic0] REAL, [kv35ic0] REAL, [线路类别] VARCHAR NOT NULL, [截面] REAL, [state] INTEGER DEFAULT 0);
-- read-only reference tables
CREATE TABLE [标么值基准] ( [sj] INTEGER NOT NULL, [ue] REAL NOT NULL, [uj] REAL, [ij] REAL);
CREATE TABLE [导线最高允许温度] ( [xltype] TEXT NOT NULL, [6kvdown] INTEGER, [6kv] INTEGER, [10kv] INTEGER, [10kvup] INTEGER);
CREATE TABLE [载流量温度校正系数] ( [tcan] INTEGER NOT NULL, [t5] REAL, [t10] REAL, [t15] REAL, [t20] REAL, [t25] REAL, [t30] REAL, [t35] REAL, [t40] REAL, [t45] REAL);

-- ---------- 校验_* tables ----------
-- 校验_低压回路电压损失: order = QuyuForm.cs:133 (= QuyuForm.Merge.cs:286); logical key (编号,工作区id)
CREATE TABLE [校验_低压回路电压损失] (
  [编号] TEXT NOT NULL,
  [工作区id] INTEGER NOT NULL,
  [线路类型] INTEGER,
  [低压线路编号] TEXT,
  [总电压损失] TEXT,
  [总电压损失占比] TEXT,
  [电动机启动时电压损失校验] INTEGER,
  [系列] TEXT,
  [型号] TEXT,
  [启动时功率因数] REAL,
  [校验标准] REAL,
  [校验结果] TEXT,
  [dUb] TEXT
);

-- 校验_低压回路电压损失_其他: order = QuyuForm.cs:135 copy list; all VARCHAR as BaseForm.AddorEditByDic (BaseForm.cs:371-376) would create it
CREATE TABLE [校验_低压回路电压损失_其他] (
  [编号] VARCHAR,
  [工作区id] VARCHAR,
  [允许损失] VARCHAR,
  [符号] VARCHAR,
  [变压器编号] VARCHAR,
  [dP] VARCHAR,
  [Seb] VARCHAR,
  [Ur] VARCHAR,
  [Uz] VARCHAR,
  [Ux] VARCHAR,
  [Ic] VARCHAR,
  [I2e] VARCHAR,
  [U2e] VARCHAR,
  [Ue2] VARCHAR,
  [Ub] VARCHAR,
  [加权平均功率因数] VARCHAR,
  [加权平均功率因数正弦值] VARCHAR,
  [以上相加] VARCHAR,
  [工作电压] VARCHAR,
  [电压损失集合] VARCHAR,
  [Ue] VARCHAR,
  [Ieq] VARCHAR,
  [Zq] VARCHAR,
  [cosfq] VARCHAR,
  [sinfq] VARCHAR,
  [Rq] VARCHAR,
  [Xq] VARCHAR,
  [Rb] VARCHAR,
  [Xb] VARCHAR,
  [电阻计算过程] VARCHAR,
  [电抗计算过程] VARCHAR,
  [R2] VARCHAR,
  [X2] VARCHAR,
  [R] VARCHAR,
  [X] VARCHAR,
  [Isq] VARCHAR,
  [Uq] VARCHAR,
  [电压占比] VARCHAR,
  [电机符号] VARCHAR,
  [电机校验结果] VARCHAR,
  [校验类型] VARCHAR
);

-- 校验_低压开关: order = QuyuForm.cs:137 (= QuyuForm.Merge.cs:317); logical key (编号,工作区id)
CREATE TABLE [校验_低压开关] (
  [编号] TEXT NOT NULL,
  [工作区id] INTEGER NOT NULL,
  [添加校验] INTEGER,
  [已校验编号] TEXT,
  [变压器系列] TEXT,
  [变压器型号] TEXT,
  [高低压开关系列] TEXT,
  [高低压开关型号] TEXT,
  [开关电压] TEXT,
  [位置] TEXT,
  [用途] TEXT,
  [单位] TEXT,
  [负荷总功率] REAL,
  [最大负荷功率] REAL,
  [加权平均功率因数] REAL,
  [最大负荷功率因数] REAL,
  [需用系数] TEXT,
  [需用系数值] REAL,
  [最大启动电流倍数] REAL,
  [过载可靠系数] REAL,
  [过载整定值] REAL,
  [时限特性] INTEGER,
  [时限特性值] TEXT,
  [短路保护整定值] REAL,
  [默认为过载的倍数] INTEGER,
  [倍数] REAL,
  [灵敏度校验基准] REAL,
  [保护范围末端最小两相短路电流] REAL,
  [限流电抗器] REAL,
  [额定电流] REAL,
  [工作电流] REAL,
  [整定结论] TEXT
);

-- 校验_低压开关_其他: order = QuyuForm.cs:139 copy list; all VARCHAR as BaseForm.AddorEditByDic (BaseForm.cs:371-376) would create it
CREATE TABLE [校验_低压开关_其他] (
  [编号] VARCHAR,
  [工作区id] VARCHAR,
  [工作电压] VARCHAR,
  [ie] VARCHAR,
  [持续工作电流] VARCHAR,
  [Iz] VARCHAR,
  [Iemax] VARCHAR,
  [Iqmax] VARCHAR,
  [Iz1] VARCHAR,
  [灵敏度] VARCHAR,
  [灵敏度符号] VARCHAR,
  [校验结果] VARCHAR,
  [xstype] VARCHAR,
  [showtype] VARCHAR,
  [XtSet] VARCHAR,
  [Sd] VARCHAR,
  [U2e] VARCHAR,
  [Ue] VARCHAR,
  [Ue2] VARCHAR,
  [Uz] VARCHAR,
  [dp] VARCHAR,
  [Seb] VARCHAR,
  [Rb] VARCHAR,
  [Xb] VARCHAR,
  [R1] VARCHAR,
  [X1] VARCHAR,
  [R2] VARCHAR,
  [X2] VARCHAR,
  [R] VARCHAR,
  [X] VARCHAR,
  [XR1] VARCHAR,
  [I2min] VARCHAR,
  [高压电缆存在] VARCHAR,
  [高压电阻计算过程] VARCHAR,
  [高压电抗计算过程] VARCHAR,
  [低压电缆存在] VARCHAR,
  [低压电阻计算过程] VARCHAR,
  [低压电抗计算过程] VARCHAR,
  [Xx] VARCHAR,
  [Sj] VARCHAR,
  [Ij] VARCHAR,
  [Uj] VARCHAR,
  [Reactor] VARCHAR,
  [Xr] VARCHAR,
  [Ier] VARCHAR,
  [BXxmax] VARCHAR,
  [BXxmin] VARCHAR,
  [Sxmax] VARCHAR,
  [Sxmin] VARCHAR,
  [负荷比较] VARCHAR,
  [短路容量设定] VARCHAR
);

-- 校验_低压开关_线路: same shape as Common.cs 校验_电力变压器保护_线路; positional inserts use this order
CREATE TABLE [校验_低压开关_线路] ( [编号] VARCHAR, [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL(64), [线路是否并联] INTEGER);

-- 校验_低压开关短路校验: order = QuyuForm.cs:143 (= QuyuForm.Merge.cs:365); logical key (编号,工作区id)
CREATE TABLE [校验_低压开关短路校验] (
  [编号] TEXT NOT NULL,
  [工作区id] INTEGER NOT NULL,
  [添加校验] INTEGER,
  [已校验编号] TEXT,
  [变压器系列] TEXT,
  [变压器型号] TEXT,
  [开关系列] TEXT,
  [开关型号] TEXT,
  [开关电压] TEXT,
  [按断流容量] INTEGER,
  [额定断流容量] TEXT,
  [安装处短路容量] TEXT,
  [系统短路容量比较] INTEGER,
  [高压系统短路容量] TEXT,
  [校验结果1] TEXT,
  [按分断电流] INTEGER,
  [额定分断电流] TEXT,
  [安装处短路电流] TEXT,
  [校验结果2] TEXT,
  [按极限通过电流峰值] INTEGER,
  [极限通过电流峰值] TEXT,
  [安装处短路冲击电流] TEXT,
  [校验结果3] TEXT,
  [按有效值] INTEGER,
  [有效值] TEXT,
  [安装处短路冲击有效值] TEXT,
  [校验结果4] TEXT,
  [校验热稳定] INTEGER,
  [继电保护动作时间] TEXT,
  [断路器断路时间] TEXT,
  [短路电流实际作用时间] TEXT,
  [短路电流假想作用时间] TEXT,
  [额定热稳定允许时间] TEXT,
  [按假想作用时间计算] TEXT,
  [额定热稳定电流] TEXT,
  [校验结果5] TEXT,
  [限流电抗器] REAL
);

-- 校验_低压开关短路校验_其他: order = QuyuForm.cs:145 copy list; all VARCHAR as BaseForm.AddorEditByDic (BaseForm.cs:371-376) would create it
CREATE TABLE [校验_低压开关短路校验_其他] (
  [编号] VARCHAR,
  [工作区id] VARCHAR,
  [工作电压] VARCHAR,
  [ie] VARCHAR,
  [It] VARCHAR,
  [t] VARCHAR,
  [符号1] VARCHAR,
  [符号2] VARCHAR,
  [符号3] VARCHAR,
  [符号4] VARCHAR,
  [符号5] VARCHAR,
  [实际作用时间] VARCHAR,
  [Sdmax] VARCHAR,
  [Sd] VARCHAR,
  [Xr] VARCHAR,
  [Ier] VARCHAR,
  [Xxmin] VARCHAR,
  [U2e] VARCHAR,
  [Ue] VARCHAR,
  [Uz] VARCHAR,
  [dp] VARCHAR,
  [Seb] VARCHAR,
  [Rb] VARCHAR,
  [Xb] VARCHAR,
  [R1] VARCHAR,
  [X1] VARCHAR,
  [R2] VARCHAR,
  [X2] VARCHAR,
  [R] VARCHAR,
  [X] VARCHAR,
  [XR1] VARCHAR,
  [I3max] VARCHAR,
  [高压电缆存在] VARCHAR,
  [高压电阻计算过程] VARCHAR,
  [高压电抗计算过程] VARCHAR,
  [低压电缆存在] VARCHAR,
  [低压电阻计算过程] VARCHAR,
  [低压电抗计算过程] VARCHAR,
  [Xx] VARCHAR,
  [短路电流] VARCHAR,
  [总电阻计算过程] VARCHAR,
  [总电抗计算过程] VARCHAR
);

-- 校验_低压开关短路校验_线路: same shape as Common.cs 校验_电力变压器保护_线路; positional inserts use this order
CREATE TABLE [校验_低压开关短路校验_线路] ( [编号] VARCHAR, [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL(64), [线路是否并联] INTEGER);

-- 校验_低压线路: order = QuyuForm.cs:149 (= QuyuForm.Merge.cs:413); logical key (编号,工作区id)
CREATE TABLE [校验_低压线路] (
  [编号] TEXT NOT NULL,
  [工作区id] INTEGER NOT NULL,
  [系列] TEXT,
  [型号] TEXT,
  [位置] TEXT,
  [用途] TEXT,
  [单位] TEXT,
  [线路长度] REAL,
  [工作电压] TEXT,
  [负荷总功率] REAL,
  [最大负荷功率] REAL,
  [加权平均功率因数] REAL,
  [最大负荷功率因数] REAL,
  [最大启动电流倍数] REAL,
  [需用系数] TEXT,
  [需用系数值] REAL,
  [忽略温度校正] INTEGER,
  [并联] INTEGER,
  [环境温度] REAL,
  [工作电流] REAL,
  [额定电流] REAL,
  [校验结果] TEXT,
  [热稳定性校验] INTEGER,
  [短路假想时间] REAL,
  [首端最大三相短路电流] REAL,
  [热稳定系数] REAL,
  [所需截面] REAL,
  [校验结果2] TEXT,
  [添加校验] INTEGER,
  [已校验编号] TEXT,
  [变压器系列] TEXT,
  [变压器型号] TEXT,
  [限流电抗器] REAL,
  [总校验结果] TEXT
);

-- 校验_低压线路_其他: order = QuyuForm.cs:151 copy list; all VARCHAR as BaseForm.AddorEditByDic (BaseForm.cs:371-376) would create it
CREATE TABLE [校验_低压线路_其他] (
  [编号] VARCHAR,
  [工作区id] VARCHAR,
  [ie] VARCHAR,
  [xltype] VARCHAR,
  [温度校正后允许载流量] VARCHAR,
  [温度校正系数] VARCHAR,
  [持续工作电流] VARCHAR,
  [最高允许温度] VARCHAR,
  [xstype] VARCHAR,
  [bltype] VARCHAR,
  [wdtype] VARCHAR,
  [符号] VARCHAR,
  [showtype] VARCHAR,
  [标准截面] VARCHAR,
  [热稳定校验符号] VARCHAR,
  [Sdmax] VARCHAR,
  [Sd] VARCHAR,
  [Xr] VARCHAR,
  [Ier] VARCHAR,
  [Xxmin] VARCHAR,
  [U2e] VARCHAR,
  [Ue] VARCHAR,
  [Uz] VARCHAR,
  [dp] VARCHAR,
  [Seb] VARCHAR,
  [Rb] VARCHAR,
  [Xb] VARCHAR,
  [R1] VARCHAR,
  [X1] VARCHAR,
  [R2] VARCHAR,
  [X2] VARCHAR,
  [R] VARCHAR,
  [X] VARCHAR,
  [XR1] VARCHAR,
  [I3max] VARCHAR,
  [高压电缆存在] VARCHAR,
  [高压电阻计算过程] VARCHAR,
  [高压电抗计算过程] VARCHAR,
  [低压电缆存在] VARCHAR,
  [低压电阻计算过程] VARCHAR,
  [低压电抗计算过程] VARCHAR,
  [Xx] VARCHAR,
  [总电阻计算过程] VARCHAR,
  [总电抗计算过程] VARCHAR
);

-- 校验_低压线路_线路: same shape as Common.cs 校验_电力变压器保护_线路; positional inserts use this order
CREATE TABLE [校验_低压线路_线路] ( [编号] VARCHAR, [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL(64), [线路是否并联] INTEGER);

-- 校验_变压器: order = QuyuForm.cs:155 (= QuyuForm.Merge.cs:457); logical key (编号,工作区id)
CREATE TABLE [校验_变压器] (
  [编号] TEXT NOT NULL,
  [工作区id] INTEGER NOT NULL,
  [系列] TEXT,
  [型号] TEXT,
  [位置] TEXT,
  [用途] TEXT,
  [单位] TEXT,
  [负荷总功率] REAL,
  [最大负荷功率] REAL,
  [加权平均功率因数] REAL,
  [最大负荷功率因数] REAL,
  [最大启动电流倍数] REAL,
  [需用系数] TEXT,
  [需用系数值] REAL,
  [整定本台移变高馈低馈] INTEGER,
  [高压编号] TEXT,
  [高压系列] TEXT,
  [高压型号] TEXT,
  [电流互感器变比] REAL,
  [返回系数] REAL,
  [接线系数] TEXT,
  [过载] INTEGER,
  [过载可靠系数] REAL,
  [过载按变压器额定电流整定] INTEGER,
  [过载整定值] REAL,
  [过载时限特性] INTEGER,
  [过载时限特性值] TEXT,
  [短路] INTEGER,
  [短路可靠系数] REAL,
  [短路按变压器额定电流整定] INTEGER,
  [短路整定值] REAL,
  [短路灵敏度校验基准] REAL,
  [短路时限] REAL,
  [速断] INTEGER,
  [速断可靠系数] REAL,
  [躲空载投入时的励磁涌流] INTEGER,
  [速断整定值] REAL,
  [速断灵敏度校验基准] REAL,
  [速断时限] REAL,
  [零序保护] INTEGER,
  [零序电流互感器变比] REAL,
  [零序可靠系数] REAL,
  [零序整定值] REAL,
  [零序倍数估算] REAL,
  [零序灵敏度校验基准] REAL,
  [低压开关] INTEGER,
  [低压编号] TEXT,
  [低压系列] TEXT,
  [低压型号] TEXT,
  [低压过载可靠系数] REAL,
  [低压过载按变压器额定电流整定] INTEGER,
  [低压过载整定值] REAL,
  [低压时限特性] INTEGER,
  [低压时限特性值] TEXT,
  [低压短路按变压器额定电流整定] INTEGER,
  [低压短路整定值] REAL,
  [低压短路可靠系数] REAL,
  [低压短路检验灵敏度基准] REAL,
  [变压器入口最小两相短路电流高压] REAL,
  [变压器出口最小两相短路电流高压] REAL,
  [变压器出口最大三相短路电流高压] REAL,
  [低馈保护范围末端最小两相短路电流] REAL,
  [限流电抗器] INTEGER,
  [变压器YD接线] INTEGER,
  [工作电流] REAL,
  [视在功率] REAL,
  [校验结果] TEXT,
  [低压额定电流] REAL,
  [低压持续电流] REAL,
  [低压整定结论] TEXT,
  [低压工作电压] REAL,
  [高压额定电流] REAL,
  [高压持续电流] REAL,
  [高压整定结论] TEXT,
  [高压工作电压] REAL
);

-- 校验_变压器_其他: order = QuyuForm.cs:157 copy list; all VARCHAR as BaseForm.AddorEditByDic (BaseForm.cs:371-376) would create it
CREATE TABLE [校验_变压器_其他] (
  [编号] VARCHAR,
  [工作区id] VARCHAR,
  [工作电压] VARCHAR,
  [持续工作电流] VARCHAR,
  [xstype] VARCHAR,
  [seb] VARCHAR,
  [视在功率符号] VARCHAR,
  [视在功率校验结果] VARCHAR,
  [showtype] VARCHAR,
  [Gie] VARCHAR,
  [Ieb] VARCHAR,
  [过载计算值] VARCHAR,
  [过载定值] VARCHAR,
  [负荷比较] VARCHAR,
  [Yd] VARCHAR,
  [Iemax] VARCHAR,
  [Iqmax] VARCHAR,
  [Iq] VARCHAR,
  [短路计算值] VARCHAR,
  [短路定值] VARCHAR,
  [短路灵敏度] VARCHAR,
  [短路灵敏度符号] VARCHAR,
  [短路灵敏度校验结果] VARCHAR,
  [速断计算值] VARCHAR,
  [速断定值] VARCHAR,
  [速断灵敏度] VARCHAR,
  [速断灵敏度符号] VARCHAR,
  [速断灵敏度校验结果] VARCHAR,
  [XtSet] VARCHAR,
  [Uz] VARCHAR,
  [dp] VARCHAR,
  [sj] VARCHAR,
  [Ij] VARCHAR,
  [uj] VARCHAR,
  [Xr] VARCHAR,
  [Ier] VARCHAR,
  [BXxmax] VARCHAR,
  [BXxmin] VARCHAR,
  [Xxmax] VARCHAR,
  [Xxmin] VARCHAR,
  [Sxmax] VARCHAR,
  [Sxmin] VARCHAR,
  [电抗器存在] VARCHAR,
  [电抗器标幺值] VARCHAR,
  [架空线存在] VARCHAR,
  [架空线计算过程] VARCHAR,
  [架空线] VARCHAR,
  [架空线标幺值] VARCHAR,
  [电缆存在] VARCHAR,
  [电缆计算过程] VARCHAR,
  [电缆] VARCHAR,
  [电缆标幺值] VARCHAR,
  [变压器标幺值] VARCHAR,
  [Xbmin] VARCHAR,
  [I3bmax] VARCHAR,
  [Xbmax] VARCHAR,
  [I2bmin] VARCHAR,
  [Xamax] VARCHAR,
  [I2amin] VARCHAR,
  [总电阻计算过程] VARCHAR,
  [总电阻] VARCHAR,
  [电阻标幺值] VARCHAR,
  [RXmin] VARCHAR,
  [RXmax] VARCHAR,
  [RXamax] VARCHAR,
  [工程计算] VARCHAR,
  [零序计算值] VARCHAR,
  [零序定值] VARCHAR,
  [零序灵敏度] VARCHAR,
  [零序符号] VARCHAR,
  [零序校验结果] VARCHAR,
  [Die] VARCHAR,
  [U2e] VARCHAR,
  [Ue2] VARCHAR,
  [低压持续工作电流] VARCHAR,
  [低压过载计算值] VARCHAR,
  [低压短路计算值] VARCHAR,
  [I2eb] VARCHAR,
  [I2min] VARCHAR,
  [低压灵敏度] VARCHAR,
  [低压灵敏度符号] VARCHAR,
  [低压短路校验结果] VARCHAR,
  [Iemaxd] VARCHAR,
  [Iqmaxd] VARCHAR,
  [X1] VARCHAR,
  [Rb] VARCHAR,
  [Xb] VARCHAR,
  [R2] VARCHAR,
  [X2] VARCHAR,
  [电阻计算过程] VARCHAR,
  [电抗计算过程] VARCHAR,
  [R] VARCHAR,
  [X] VARCHAR
);

-- 校验_变压器_线路: same shape as Common.cs 校验_电力变压器保护_线路; positional inserts use this order
CREATE TABLE [校验_变压器_线路] ( [编号] VARCHAR, [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL(64), [线路是否并联] INTEGER);

-- 校验_煤综保: order = QuyuForm.cs:164 (= QuyuForm.Merge.cs:527); logical key (编号,工作区id)
CREATE TABLE [校验_煤综保] (
  [编号] TEXT NOT NULL,
  [工作区id] INTEGER NOT NULL,
  [添加校验] INTEGER,
  [已校验编号] TEXT,
  [变压器系列] TEXT,
  [变压器型号] TEXT,
  [综保内变压器系列] TEXT,
  [综保内变压器型号] TEXT,
  [综保系列] TEXT,
  [综保型号] TEXT,
  [位置] TEXT,
  [用途] TEXT,
  [单位] TEXT,
  [负荷总功率] REAL,
  [最大负荷功率] REAL,
  [需用系数值] REAL,
  [加权平均功率因数] REAL,
  [最大负荷功率因数] REAL,
  [最大启动电流倍数] REAL,
  [一次侧熔体可靠系数] REAL,
  [一次侧熔体不熔化系数] REAL,
  [一次侧工作电流] REAL,
  [一次侧熔体整定值] REAL,
  [一次侧校验结果] TEXT,
  [一次侧熔体灵敏度校验基准] REAL,
  [一次侧熔体确定熔体型号] INTEGER,
  [一次侧熔体熔体系列] TEXT,
  [一次侧熔体熔体型号] TEXT,
  [一次侧熔体校验分断能力] INTEGER,
  [一次侧熔体灵敏度] REAL,
  [二次侧熔体整定二次侧熔体] INTEGER,
  [二次侧熔体不熔化系数] REAL,
  [二次侧熔体整定值] REAL,
  [二次侧熔体灵敏度校验基准] REAL,
  [二次侧熔体确定熔体型号] INTEGER,
  [二次侧熔体熔体系列] TEXT,
  [二次侧熔体熔体型号] TEXT,
  [二次侧工作电流] REAL,
  [二次侧校验结果] TEXT,
  [二次侧熔体灵敏度] REAL,
  [一次侧入口最大三相短路电流] REAL,
  [二次侧出口最小两相短路电流] REAL,
  [二次侧末端最小两相短路电流] REAL,
  [变压器YD接线] INTEGER
);

-- 校验_煤综保_其他: order = QuyuForm.cs:166 copy list; all VARCHAR as BaseForm.AddorEditByDic (BaseForm.cs:371-376) would create it
CREATE TABLE [校验_煤综保_其他] (
  [编号] VARCHAR,
  [工作区id] VARCHAR,
  [负荷比较] VARCHAR,
  [持续工作电流] VARCHAR,
  [Iz] VARCHAR,
  [Iemax] VARCHAR,
  [Iqmax] VARCHAR,
  [Se] VARCHAR,
  [Idz] VARCHAR,
  [I2min] VARCHAR,
  [dI2min] VARCHAR,
  [一次侧灵敏度] VARCHAR,
  [一次侧灵敏度符号] VARCHAR,
  [showtype] VARCHAR,
  [If] VARCHAR,
  [I3amax] VARCHAR,
  [IsHave] VARCHAR,
  [符号] VARCHAR,
  [校验结果] VARCHAR,
  [Iemax2] VARCHAR,
  [Iqmax2] VARCHAR,
  [Ic2] VARCHAR,
  [Iz2] VARCHAR,
  [Idz2] VARCHAR,
  [二次侧灵敏度] VARCHAR,
  [二次侧灵敏度符号] VARCHAR,
  [Uz] VARCHAR,
  [U2e] VARCHAR,
  [Ue] VARCHAR,
  [Ue2] VARCHAR,
  [dp] VARCHAR,
  [Seb] VARCHAR,
  [Rb1] VARCHAR,
  [Xb1] VARCHAR,
  [R1] VARCHAR,
  [X1] VARCHAR,
  [AllR1] VARCHAR,
  [AllX1] VARCHAR,
  [Id2] VARCHAR,
  [R2] VARCHAR,
  [X2] VARCHAR,
  [AllR2] VARCHAR,
  [AllX2] VARCHAR,
  [Uz2] VARCHAR,
  [U2e2] VARCHAR,
  [dp2] VARCHAR,
  [Seb2] VARCHAR,
  [Rb2] VARCHAR,
  [Xb2] VARCHAR,
  [AllR3] VARCHAR,
  [AllX3] VARCHAR,
  [上级线路存在] VARCHAR,
  [上级电阻计算过程] VARCHAR,
  [上级电抗计算过程] VARCHAR,
  [下级线路存在] VARCHAR,
  [下级电阻计算过程] VARCHAR,
  [下级电抗计算过程] VARCHAR,
  [Sdmax] VARCHAR,
  [Xxmin] VARCHAR,
  [Yd] VARCHAR
);

-- 校验_煤综保_线路: same shape as Common.cs 校验_电力变压器保护_线路; positional inserts use this order
CREATE TABLE [校验_煤综保_线路] ( [编号] VARCHAR, [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL(64), [线路是否并联] INTEGER);

-- 校验_照明综保: order = QuyuForm.cs:170 (= QuyuForm.Merge.cs:580); logical key (编号,工作区id)
CREATE TABLE [校验_照明综保] (
  [编号] TEXT NOT NULL,
  [工作区id] INTEGER NOT NULL,
  [添加校验] INTEGER,
  [已校验编号] TEXT,
  [变压器系列] TEXT,
  [变压器型号] TEXT,
  [综保内变压器系列] TEXT,
  [综保内变压器型号] TEXT,
  [综保系列] TEXT,
  [综保型号] TEXT,
  [位置] TEXT,
  [用途] TEXT,
  [单位] TEXT,
  [负荷总功率] REAL,
  [需用系数值] REAL,
  [加权平均功率因数] REAL,
  [整定熔体] INTEGER,
  [整定开关] INTEGER,
  [一次侧熔体可靠系数] REAL,
  [一次侧工作电流] REAL,
  [一次侧熔体整定值] REAL,
  [一次侧校验结果] TEXT,
  [一次侧熔体根据额定电流计算] INTEGER,
  [一次侧熔体灵敏度校验基准] REAL,
  [一次侧熔体确定熔体型号] INTEGER,
  [一次侧熔体熔体系列] TEXT,
  [一次侧熔体熔体型号] TEXT,
  [一次侧熔体校验分断能力] INTEGER,
  [一次侧熔体灵敏度] REAL,
  [二次侧熔体整定二次侧熔体] INTEGER,
  [二次侧熔体整定值] REAL,
  [二次侧熔体灵敏度校验基准] REAL,
  [二次侧熔体确定熔体型号] INTEGER,
  [二次侧熔体熔体系列] TEXT,
  [二次侧熔体熔体型号] TEXT,
  [二次侧工作电流] REAL,
  [二次侧校验结果] TEXT,
  [二次侧熔体灵敏度] REAL,
  [一次侧开关持续工作电流] REAL,
  [一次侧开关过载可靠系数] REAL,
  [一次侧开关根据额定电流计算] INTEGER,
  [一次侧开关整定值] REAL,
  [一次侧开关时限特性] INTEGER,
  [一次侧开关时限特性值] TEXT,
  [一次侧开关短路倍数] REAL,
  [一次侧开关灵敏度系数] REAL,
  [一次侧开关灵敏度] REAL,
  [一次侧开关校验结果] TEXT,
  [二次侧开关整定] INTEGER,
  [二次侧开关持续工作电流] REAL,
  [二次侧开关过载可靠系数] REAL,
  [二次侧开关整定值] REAL,
  [二次侧开关时限特性] INTEGER,
  [二次侧开关时限特性值] TEXT,
  [二次侧开关短路倍数] REAL,
  [二次侧开关灵敏度系数] REAL,
  [二次侧开关灵敏度] REAL,
  [二次侧开关校验结果] TEXT,
  [一次侧入口最大三相短路电流] REAL,
  [二次侧出口最小两相短路电流] REAL,
  [二次侧末端最小两相短路电流] REAL,
  [变压器YD接线] INTEGER,
  [熔体用二次侧末端电流校验灵敏度] INTEGER,
  [开关用二次侧末端电流校验灵敏度] INTEGER,
  [整定结论] TEXT
);

-- 校验_照明综保_其他: order = QuyuForm.cs:172 copy list; all VARCHAR as BaseForm.AddorEditByDic (BaseForm.cs:371-376) would create it
CREATE TABLE [校验_照明综保_其他] (
  [编号] VARCHAR,
  [工作区id] VARCHAR,
  [持续工作电流] VARCHAR,
  [Iz] VARCHAR,
  [Ie] VARCHAR,
  [Se] VARCHAR,
  [Idz] VARCHAR,
  [I2min] VARCHAR,
  [dI2min] VARCHAR,
  [一次侧灵敏度] VARCHAR,
  [一次侧灵敏度符号] VARCHAR,
  [showtype] VARCHAR,
  [If] VARCHAR,
  [I3amax] VARCHAR,
  [IsHave] VARCHAR,
  [符号] VARCHAR,
  [校验结果] VARCHAR,
  [Ic2] VARCHAR,
  [Idz2] VARCHAR,
  [二次侧灵敏度] VARCHAR,
  [二次侧灵敏度符号] VARCHAR,
  [Uz] VARCHAR,
  [U2e] VARCHAR,
  [Ue] VARCHAR,
  [Ue2] VARCHAR,
  [dp] VARCHAR,
  [Seb] VARCHAR,
  [Rb1] VARCHAR,
  [Xb1] VARCHAR,
  [R1] VARCHAR,
  [X1] VARCHAR,
  [AllR1] VARCHAR,
  [AllX1] VARCHAR,
  [Id2] VARCHAR,
  [R2] VARCHAR,
  [X2] VARCHAR,
  [AllR2] VARCHAR,
  [AllX2] VARCHAR,
  [Uz2] VARCHAR,
  [U2e2] VARCHAR,
  [dp2] VARCHAR,
  [Seb2] VARCHAR,
  [Rb2] VARCHAR,
  [Xb2] VARCHAR,
  [AllR3] VARCHAR,
  [AllX3] VARCHAR,
  [上级线路存在] VARCHAR,
  [上级电阻计算过程] VARCHAR,
  [上级电抗计算过程] VARCHAR,
  [下级线路存在] VARCHAR,
  [下级电阻计算过程] VARCHAR,
  [下级电抗计算过程] VARCHAR,
  [Sdmax] VARCHAR,
  [Xxmin] VARCHAR,
  [Yd] VARCHAR,
  [一次侧开关计算值] VARCHAR,
  [一次侧开关额定电流] VARCHAR,
  [一次侧开关整定值2] VARCHAR,
  [一次侧开关灵敏度符号] VARCHAR,
  [二次侧开关计算值] VARCHAR,
  [二次侧开关整定值2] VARCHAR,
  [二次侧开关灵敏度符号] VARCHAR,
  [dI2minKG] VARCHAR
);

-- 校验_照明综保_线路: same shape as Common.cs 校验_电力变压器保护_线路; positional inserts use this order
CREATE TABLE [校验_照明综保_线路] ( [编号] VARCHAR, [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL(64), [线路是否并联] INTEGER);

-- 校验_熔体: order = QuyuForm.cs:176 (= QuyuForm.Merge.cs:637); logical key (编号,工作区id)
CREATE TABLE [校验_熔体] (
  [编号] TEXT NOT NULL,
  [工作区id] INTEGER NOT NULL,
  [添加校验] INTEGER,
  [已校验编号] TEXT,
  [变压器系列] TEXT,
  [变压器型号] TEXT,
  [高低压开关系列] TEXT,
  [高低压开关型号] TEXT,
  [开关电压] REAL,
  [位置] TEXT,
  [用途] TEXT,
  [单位] TEXT,
  [负荷总功率] REAL,
  [最大负荷功率] REAL,
  [加权平均功率因数] REAL,
  [最大负荷功率因数] REAL,
  [需用系数] TEXT,
  [需用系数值] REAL,
  [最大启动电流倍数] REAL,
  [不熔化系数] REAL,
  [整定值] REAL,
  [灵敏度校验基准] REAL,
  [确定熔体型号] INTEGER,
  [熔体系列] TEXT,
  [熔体型号] TEXT,
  [校验分断能力] INTEGER,
  [保护安装处最大三相短路电流] REAL,
  [保护范围末端最小两相短路电流] REAL,
  [限流电抗器] REAL,
  [额定电流] REAL,
  [工作电流] REAL,
  [灵敏度校验结果] TEXT,
  [灵敏度] REAL
);

-- 校验_熔体_其他: order = QuyuForm.cs:178 copy list; all VARCHAR as BaseForm.AddorEditByDic (BaseForm.cs:371-376) would create it
CREATE TABLE [校验_熔体_其他] (
  [编号] VARCHAR,
  [工作区id] VARCHAR,
  [负荷比较] VARCHAR,
  [高压侧电压] VARCHAR,
  [工作电压] VARCHAR,
  [ie] VARCHAR,
  [持续工作电流] VARCHAR,
  [Iz] VARCHAR,
  [Idz] VARCHAR,
  [Iemax] VARCHAR,
  [Iqmax] VARCHAR,
  [I2min] VARCHAR,
  [灵敏度符号] VARCHAR,
  [If] VARCHAR,
  [I3amax] VARCHAR,
  [IsHave] VARCHAR,
  [符号] VARCHAR,
  [校验结果] VARCHAR,
  [xstype] VARCHAR,
  [showtype] VARCHAR,
  [XtSet] VARCHAR,
  [Sd] VARCHAR,
  [Sdmax] VARCHAR,
  [Xxmin] VARCHAR,
  [U2e] VARCHAR,
  [Ue] VARCHAR,
  [Uz] VARCHAR,
  [dp] VARCHAR,
  [Seb] VARCHAR,
  [Rb] VARCHAR,
  [Xb] VARCHAR,
  [R1] VARCHAR,
  [X1] VARCHAR,
  [R2] VARCHAR,
  [X2] VARCHAR,
  [R22] VARCHAR,
  [X22] VARCHAR,
  [R] VARCHAR,
  [X] VARCHAR,
  [R3R] VARCHAR,
  [X3X] VARCHAR,
  [XR1] VARCHAR,
  [高压电缆存在] VARCHAR,
  [高压电阻计算过程] VARCHAR,
  [高压电抗计算过程] VARCHAR,
  [低压电缆存在] VARCHAR,
  [低压电阻计算过程] VARCHAR,
  [低压电抗计算过程] VARCHAR,
  [安装处电阻计算过程] VARCHAR,
  [安装处电抗计算过程] VARCHAR,
  [Xx] VARCHAR,
  [Sj] VARCHAR,
  [Ij] VARCHAR,
  [Uj] VARCHAR,
  [Reactor] VARCHAR,
  [Xr] VARCHAR,
  [Ier] VARCHAR,
  [BXxmax] VARCHAR,
  [BXxmin] VARCHAR,
  [Sxmax] VARCHAR,
  [Sxmin] VARCHAR,
  [短路容量设定] VARCHAR
);

-- 校验_熔体_线路: same shape as Common.cs 校验_电力变压器保护_线路; positional inserts use this order
CREATE TABLE [校验_熔体_线路] ( [编号] VARCHAR, [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL(64), [线路是否并联] INTEGER);

-- 校验_电力变压器保护: verbatim from 001_DBUtility/src/Common.cs CheckColumnsAndTables
CREATE TABLE [校验_电力变压器保护] (  [编号] TEXT(64) NOT NULL,   [工作区id] INTEGER NOT NULL,   [系列] TEXT(64) NOT NULL,   [型号] TEXT(64) NOT NULL,   [位置] TEXT(64),   [用途] TEXT(64),   [单位] TEXT(64),   [负荷总功率] REAL,   [最大负荷功率] REAL,   [加权平均功率因数] REAL,   [最大负荷功率因数] REAL,   [最大启动电流倍数] REAL,   [需用系数] TEXT(32),   [需用系数值] REAL,   [变压器系列] TEXT(64) NOT NULL,   [变压器型号] TEXT(64) NOT NULL,   [变压器额定电流] REAL(64),   [电流互感器变比] REAL,   [返回系数] REAL(32),   [接线系数] TEXT(32),   [过载] INTEGER,   [过载可靠系数] REAL,   [过载按变压器额定电流整定] INTEGER,   [过载整定值] REAL,   [过载时限特性] INTEGER,   [过载时限特性值] TEXT,   [短路] INTEGER,   [短路可靠系数] REAL,   [短路按变压器额定电流整定] INTEGER,   [过负荷系数] REAL,   [短路整定值] REAL,   [短路灵敏度校验基准] REAL,   [短路时限] REAL,   [速断] INTEGER,  [速断可靠系数] REAL,   [躲空载投入时的励磁涌流] INTEGER,   [速断整定值] REAL,   [速断灵敏度校验基准] REAL,   [速断时限] REAL,   [变压器入口最小两相短路电流高压] REAL,   [变压器出口最小两相短路电流高压] REAL,   [变压器出口最大三相短路电流高压] REAL,   [限流电抗器1] INTEGER,   [电抗器百分电抗1] INTEGER,   [电抗器额定电流1] REAL,   [限流电抗器2] INTEGER,   [电抗器百分电抗2] INTEGER,   [电抗器额定电流2] REAL,   [工作电流] REAL,   [高压额定电流] REAL,   [高压持续电流] REAL,   [高压整定结论] TEXT,   [高压工作电压] REAL,   [过流保护2配合低压侧] INTEGER,   [过流保护2配合系数1] REAL,   [过流保护2一次侧定值1] REAL,   [过流保护2过流时限] REAL,   [过流保护2配合低压侧整定值] REAL,   [过流保护2过流时限配合级差] REAL,   [过流保护2灵敏度校验基准1] REAL,   [过流保护2灵敏度校验基准2] REAL,   [过流保护2根据下段] INTEGER,   [过流保护2配合系数2] REAL,   [过流保护2一次侧定值2] REAL,   [过流保护2根据下段整定值] REAL,   [过流保护2时限] REAL,   [过流保护2灵敏度校验基准3] REAL,   [低启过流] INTEGER,   [低启过流可靠系数] REAL,   [低启过流返回系数] REAL,   [低启过流时限] REAL,   [低启过流整定值1] REAL,   [低启过流灵敏度校验基准1] REAL,   [低启过流最低工作倍数] REAL,   [低启过流电压互感器变比] REAL,   [低启过流整定值2] REAL,   [低启过流灵敏度校验基准2] REAL,   [低启过流最大剩余电压] REAL,   [差动保护高压侧] INTEGER,   [差动保护高压侧可靠系数] REAL,   [差动保护高压侧互感器变比] REAL,   [差动保护高压侧灵敏度校验基准] REAL,   [差动保护高压侧整定值] REAL,   [差动保护低压侧] INTEGER,   [差动保护低压侧可靠系数] REAL,   [差动保护低压侧互感器变比] REAL,   [差动保护低压侧灵敏度校验基准] REAL,   [差动保护低压侧整定值] REAL,   [差动保护断线报警] INTEGER,   [差动保护断线报警系数] REAL,   [差动保护断线报警互感器二次侧额定电流] REAL,   [差动保护断线报警整定值] REAL,   [差动保护不平衡电流保护] INTEGER,   [差动保护不平衡系数] REAL,   [差动保护不平衡整定值] REAL,   [差动保护不平衡时限] REAL,   [比率差动] INTEGER,  [比率差动工程实用] INTEGER,   [比率差动不平衡系数] REAL,   [比率差动可靠系数] REAL,   [比率差动电流互感器变比误差] INTEGER,   [比率差动调压误差] REAL,   [比率差动电流互感器变比匹配误差] REAL,   [比率差动高压侧互感器变比] REAL,   [比率差动低压侧互感器变比] REAL,   [比率差动转折点电流计算系数] REAL,   [比率差动比率制动系数] REAL,   [比率差动制动电流线] INTEGER,   [比率差动继电器实际动作电流] REAL,   [比率差动灵敏度校验标准] REAL,   [比率差动二次谐波制动系数] REAL, 零序差动可靠系数 REAL, 零序差动非周期分量系数 REAL, 零序差动电流互感器同行系数 INTEGER, 零序差动电流互感器变比误差 INTEGER, 零序差动变比未完全匹配误差 REAL, 零序差动电流互感器变比 REAL, 零序差动外部单相 INTEGER, 零序差动外部三相 INTEGER, 零序差动励磁涌流 INTEGER, 零序差动短路零序电流 REAL, 零序差动系数 REAL, 零序差动整定值 REAL, 零序差动灵敏度校验标准 REAL, 零序差动接地短路电流 REAL, 零序过流高压侧零序 INTEGER, 零序过流高压侧一次侧定值 REAL, 零序过流高压侧时限 REAL, 零序过流高压侧灵敏度校验标准 REAL, 零序过流零序电阻 REAL, 零序过流零序电抗 REAL, 零序过流接线组 INTEGER, 零序过流相电压 REAL, 零序过流低压侧零序 INTEGER, 零序过流低压侧电流互感器变比 REAL, 零序过流低压侧可靠系数 REAL, 零序过流低压侧整定值 REAL, 零序过流低压侧灵敏度校验标准 REAL, 零序过流低压侧时限 REAL, 零序过流与下级配合 REAL, 零序过流配合系数 REAL, 零序过流下级定值 REAL, 零序过流2三段式 INTEGER, 零序过流2接地零序电流 REAL, 零序过流2三段零序互感器变比 REAL, 零序过流2三段灵敏度校验标准 REAL, 零序过流2三段整定值 REAL, 零序过流2三段时限 VARCHAR, 零序过流2间隙保护 INTEGER, 零序过流2一次侧电流定值 REAL, 零序过流2间隙零序互感器变比 REAL, 零序过流2间隙整定值 REAL, 零序过流2电流保护时限 REAL, 零序过流2电压保护定值 REAL, 零序过流2电压保护时限 REAL, 启动风冷 INTEGER, 启动风冷百分比 REAL, 启动风冷整定值 REAL, 启动风冷时限 REAL,   CONSTRAINT [sqlite_autoindex_校验_电力变压器保护_1] PRIMARY KEY ([编号] ASC, [工作区id]));

-- 校验_电力变压器保护_其他: order = QuyuForm.cs:184 copy list; all VARCHAR as BaseForm.AddorEditByDic (BaseForm.cs:371-376) would create it
CREATE TABLE [校验_电力变压器保护_其他] (
  [编号] VARCHAR,
  [工作区id] VARCHAR,
  [工作电压] VARCHAR,
  [持续工作电流] VARCHAR,
  [xstype] VARCHAR,
  [seb] VARCHAR,
  [showtype] VARCHAR,
  [Gie] VARCHAR,
  [Ieb] VARCHAR,
  [过载计算值] VARCHAR,
  [过载定值] VARCHAR,
  [Yd] VARCHAR,
  [负荷比较] VARCHAR,
  [Iemax] VARCHAR,
  [Iqmax] VARCHAR,
  [Iq] VARCHAR,
  [短路计算值] VARCHAR,
  [短路定值] VARCHAR,
  [短路灵敏度] VARCHAR,
  [短路灵敏度符号] VARCHAR,
  [短路灵敏度校验结果] VARCHAR,
  [速断计算值] VARCHAR,
  [速断定值] VARCHAR,
  [速断灵敏度] VARCHAR,
  [速断灵敏度符号] VARCHAR,
  [速断灵敏度校验结果] VARCHAR,
  [过流保护2计算值1] VARCHAR,
  [过流保护2定值1] VARCHAR,
  [过流保护2灵敏度1] VARCHAR,
  [过流保护2灵敏度符号1] VARCHAR,
  [过流保护2灵敏度校验结果1] VARCHAR,
  [过流保护2时限1] VARCHAR,
  [过流保护2灵敏度2] VARCHAR,
  [过流保护2灵敏度符号2] VARCHAR,
  [过流保护2灵敏度校验结果2] VARCHAR,
  [过流保护2计算值3] VARCHAR,
  [过流保护2定值3] VARCHAR,
  [过流保护2灵敏度3] VARCHAR,
  [过流保护2灵敏度符号3] VARCHAR,
  [过流保护2灵敏度校验结果3] VARCHAR,
  [低启过流计算值1] VARCHAR,
  [低启过流定值1] VARCHAR,
  [低启过流灵敏度1] VARCHAR,
  [低启过流灵敏度符号1] VARCHAR,
  [低启过流灵敏度校验结果1] VARCHAR,
  [低启过流计算值2] VARCHAR,
  [低启过流定值2] VARCHAR,
  [低启过流灵敏度2] VARCHAR,
  [低启过流最低工作电压] VARCHAR,
  [低启过流灵敏度符号2] VARCHAR,
  [低启过流灵敏度校验结果2] VARCHAR,
  [差动保护计算值1] VARCHAR,
  [差动保护定值1] VARCHAR,
  [差动保护灵敏度1] VARCHAR,
  [差动保护灵敏度符号1] VARCHAR,
  [差动保护灵敏度校验结果1] VARCHAR,
  [差动保护计算值2] VARCHAR,
  [差动保护定值2] VARCHAR,
  [差动保护灵敏度2] VARCHAR,
  [差动保护灵敏度符号2] VARCHAR,
  [差动保护灵敏度校验结果2] VARCHAR,
  [差动保护计算值3] VARCHAR,
  [差动保护计算值4] VARCHAR,
  [差动保护定值4] VARCHAR,
  [比率差动最小动作电流] VARCHAR,
  [比率差动转折点电流] VARCHAR,
  [比率差动回路短路电流] VARCHAR,
  [比率差动制动电流] VARCHAR,
  [比率差动灵敏度] VARCHAR,
  [比率差动灵敏度符号] VARCHAR,
  [比率差动灵敏度校验结果] VARCHAR,
  [零序差动计算值1] VARCHAR,
  [零序差动计算值2] VARCHAR,
  [零序差动计算值3] VARCHAR,
  [零序差动定值] VARCHAR,
  [零序差动灵敏度] VARCHAR,
  [零序差动灵敏度符号] VARCHAR,
  [零序差动灵敏度校验结果] VARCHAR,
  [零序过流低压侧短路电流高] VARCHAR,
  [零序过流灵敏度] VARCHAR,
  [零序过流灵敏度符号] VARCHAR,
  [零序过流灵敏度校验结果] VARCHAR,
  [零序过流正负序电阻] VARCHAR,
  [零序过流正负序电抗] VARCHAR,
  [零序过流正负序阻抗] VARCHAR,
  [零序过流零序阻抗] VARCHAR,
  [零序过流低压侧短路电流] VARCHAR,
  [零序过流计算值2] VARCHAR,
  [零序过流定值2] VARCHAR,
  [零序过流灵敏度2] VARCHAR,
  [零序过流灵敏度符号2] VARCHAR,
  [零序过流灵敏度校验结果2] VARCHAR,
  [零序过流计算值配合] VARCHAR,
  [零序过流2计算值1] VARCHAR,
  [零序过流2定值1] VARCHAR,
  [零序过流2计算值2] VARCHAR,
  [零序过流2定值2] VARCHAR,
  [启动风冷计算值] VARCHAR,
  [启动风冷定值] VARCHAR,
  [XtSet] VARCHAR,
  [Uz] VARCHAR,
  [dp] VARCHAR,
  [sj] VARCHAR,
  [Ij] VARCHAR,
  [uj] VARCHAR,
  [u2e] VARCHAR,
  [BXxmax] VARCHAR,
  [BXxmin] VARCHAR,
  [Xxmax] VARCHAR,
  [Xxmin] VARCHAR,
  [Sxmax] VARCHAR,
  [Sxmin] VARCHAR,
  [ue2] VARCHAR,
  [电抗器存在1] VARCHAR,
  [电抗器标幺值1] VARCHAR,
  [电抗器存在2] VARCHAR,
  [电抗器标幺值2] VARCHAR,
  [电缆存在] VARCHAR,
  [电缆计算过程] VARCHAR,
  [电缆] VARCHAR,
  [电缆标幺值] VARCHAR,
  [电缆存在2] VARCHAR,
  [电缆计算过程2] VARCHAR,
  [电缆2] VARCHAR,
  [电缆标幺值2] VARCHAR,
  [变压器标幺值] VARCHAR,
  [Xbmin] VARCHAR,
  [I3bmax] VARCHAR,
  [Xbmax] VARCHAR,
  [I2bmin] VARCHAR,
  [Xamax] VARCHAR,
  [I2amin] VARCHAR,
  [XbmaxLV] VARCHAR,
  [I2minLV] VARCHAR,
  [电阻计算过程] VARCHAR,
  [R] VARCHAR,
  [电阻标幺值] VARCHAR,
  [电阻计算过程2] VARCHAR,
  [R2] VARCHAR,
  [电阻标幺值2] VARCHAR,
  [总电阻标幺值] VARCHAR,
  [RXmin] VARCHAR,
  [RXmax] VARCHAR,
  [RXamax] VARCHAR,
  [bRXmax2] VARCHAR,
  [工程计算] VARCHAR,
  [架空线存在] VARCHAR,
  [架空线计算过程] VARCHAR,
  [架空线] VARCHAR,
  [架空线标幺值] VARCHAR,
  [架空线存在2] VARCHAR,
  [架空线计算过程2] VARCHAR,
  [架空线2] VARCHAR,
  [架空线标幺值2] VARCHAR,
  [Uj2] VARCHAR,
  [零序过流零序电阻] VARCHAR,
  [零序过流零序电抗] VARCHAR
);

-- 校验_电力变压器保护_线路: verbatim from 001_DBUtility/src/Common.cs CheckColumnsAndTables
CREATE TABLE [校验_电力变压器保护_线路] (  [编号] VARCHAR,   [工作区id] INTEGER NOT NULL,   [类型] INTEGER NOT NULL,   [线路类型] TEXT(64),   [线路长度] REAL(64),   [线路是否并联] INTEGER);

-- 校验_电容器保护: order = QuyuForm.cs:188 (= QuyuForm.Merge.cs:808); logical key (编号,工作区id)
CREATE TABLE [校验_电容器保护] (
  [编号] TEXT NOT NULL,
  [工作区id] INTEGER NOT NULL,
  [系列] TEXT,
  [型号] TEXT,
  [位置] TEXT,
  [用途] TEXT,
  [单位] TEXT,
  [电容器组总容量] REAL,
  [电流互感器CT变比] REAL,
  [返回系数] REAL,
  [接线系数] TEXT,
  [额定电流] REAL,
  [额定电压] REAL,
  [开关额定电流] REAL,
  [最小两相短路电流] REAL,
  [过负荷] REAL,
  [过负荷可靠系数] REAL,
  [过负荷整定值] REAL,
  [过负荷时限] REAL,
  [过负荷计算值] REAL,
  [过负荷应一次侧定值] REAL,
  [过流] REAL,
  [过流可靠系数] REAL,
  [过流过负荷系数] REAL,
  [过流整定值] REAL,
  [过流最小灵敏度] REAL,
  [过流时限] REAL,
  [过流计算值] REAL,
  [过流对应一次侧定值] REAL,
  [过流灵敏度] REAL,
  [过流校验结果] TEXT,
  [过流校验符号] TEXT,
  [速断] REAL,
  [速断设定灵敏系数] REAL,
  [速断整定值] REAL,
  [速断最小灵敏度] REAL,
  [速断时限] REAL,
  [速断计算值] REAL,
  [速断对应一次侧定值] REAL,
  [速断灵敏度] REAL,
  [速断校验结果] TEXT,
  [速断校验符号] TEXT,
  [整定结论] TEXT,
  [XtSet] TEXT,
  [Sj] TEXT,
  [Ij] TEXT,
  [Uj] TEXT,
  [Xr] TEXT,
  [Ier] TEXT,
  [BXxmax] TEXT,
  [BXxmin] TEXT,
  [Xxmax] TEXT,
  [Xxmin] TEXT,
  [Sxmax] TEXT,
  [Sxmin] TEXT,
  [电抗器存在] TEXT,
  [电抗器标幺值] TEXT,
  [架空线存在] TEXT,
  [架空线计算过程] TEXT,
  [架空线] TEXT,
  [架空线标幺值] TEXT,
  [电缆存在] TEXT,
  [电缆计算过程] TEXT,
  [电缆] TEXT,
  [电缆标幺值] TEXT,
  [最小总标幺值计算过程] TEXT,
  [最小总标幺值] TEXT,
  [最大总标幺值计算过程] TEXT,
  [最大总标幺值] TEXT,
  [电阻计算过程] TEXT,
  [R] TEXT,
  [电阻标幺值] TEXT,
  [去掉最后一段电阻计算过程] TEXT,
  [去掉最后一段电阻值] TEXT,
  [去掉最后一段电阻标幺值] TEXT,
  [RXmin] TEXT,
  [RXmax] TEXT,
  [RXmax_1] TEXT,
  [工程计算] TEXT,
  [变压器出口最大三相短路电流高压] TEXT,
  [变压器出口最小两相短路电流高压] TEXT,
  [安装处最小总电抗标么值计算过程] TEXT,
  [安装处最大总电抗标么值计算过程] TEXT,
  [Xamin] TEXT,
  [Xamax] TEXT,
  [开关安装处最小两相短路电流] TEXT
);

-- 校验_电容器保护_线路: same shape as Common.cs 校验_电力变压器保护_线路; positional inserts use this order
CREATE TABLE [校验_电容器保护_线路] ( [编号] VARCHAR, [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL(64), [线路是否并联] INTEGER);

-- 校验_相敏保护: order = QuyuForm.cs:192 (= QuyuForm.Merge.cs:842); logical key (编号,工作区id)
CREATE TABLE [校验_相敏保护] (
  [编号] TEXT NOT NULL,
  [工作区id] INTEGER NOT NULL,
  [添加校验] INTEGER,
  [已校验编号] TEXT,
  [变压器系列] TEXT,
  [变压器型号] TEXT,
  [高低压开关系列] TEXT,
  [高低压开关型号] TEXT,
  [开关电压] TEXT,
  [位置] TEXT,
  [用途] TEXT,
  [单位] TEXT,
  [负荷总功率] REAL,
  [最大负荷功率] REAL,
  [加权平均功率因数] REAL,
  [最大负荷功率因数] REAL,
  [需用系数] TEXT,
  [需用系数值] REAL,
  [最大启动电流倍数] REAL,
  [相敏保护整定值] REAL,
  [分档开关] TEXT,
  [三相短路保护整定电流倍数] REAL,
  [三相短路保护整定值] REAL,
  [三相短路保护灵敏度校验基准] REAL,
  [两相短路保护整定电流倍数] REAL,
  [两相短路保护整定值] REAL,
  [两相短路保护灵敏度校验基准] REAL,
  [保护范围末端最小两相短路电流] REAL,
  [保护范围末端最小三相短路电流] REAL,
  [限流电抗器] REAL,
  [额定电流] REAL,
  [工作电流] REAL,
  [整定结论] TEXT
);

-- 校验_相敏保护_其他: order = QuyuForm.Merge.cs:858 merge list (QuyuForm.cs has no copy for this table); all VARCHAR as BaseForm.AddorEditByDic (BaseForm.cs:371-376) would create it
CREATE TABLE [校验_相敏保护_其他] (
  [编号] VARCHAR,
  [工作区id] VARCHAR,
  [高压侧电压] VARCHAR,
  [工作电压] VARCHAR,
  [ie] VARCHAR,
  [持续工作电流] VARCHAR,
  [三相灵敏度] VARCHAR,
  [三相符号] VARCHAR,
  [三相校验结果] VARCHAR,
  [两相灵敏度] VARCHAR,
  [两相符号] VARCHAR,
  [两相校验结果] VARCHAR,
  [xstype] VARCHAR,
  [showtype] VARCHAR,
  [XtSet] VARCHAR,
  [Sd] VARCHAR,
  [U2e] VARCHAR,
  [Ue] VARCHAR,
  [Uz] VARCHAR,
  [dp] VARCHAR,
  [Seb] VARCHAR,
  [Rb] VARCHAR,
  [Xb] VARCHAR,
  [R1] VARCHAR,
  [X1] VARCHAR,
  [R2] VARCHAR,
  [X2] VARCHAR,
  [R] VARCHAR,
  [X] VARCHAR,
  [XR1] VARCHAR,
  [I2min] VARCHAR,
  [I3min] VARCHAR,
  [高压电缆存在] VARCHAR,
  [高压电阻计算过程] VARCHAR,
  [高压电抗计算过程] VARCHAR,
  [低压电缆存在] VARCHAR,
  [低压电阻计算过程] VARCHAR,
  [低压电抗计算过程] VARCHAR,
  [Xx] VARCHAR,
  [Sj] VARCHAR,
  [Ij] VARCHAR,
  [Uj] VARCHAR,
  [Reactor] VARCHAR,
  [Xr] VARCHAR,
  [Ier] VARCHAR,
  [BXxmax] VARCHAR,
  [BXxmin] VARCHAR,
  [Xxmax] VARCHAR,
  [Xxmin] VARCHAR,
  [Sxmax] VARCHAR,
  [Sxmin] VARCHAR,
  [短路容量设定] VARCHAR
);

-- 校验_相敏保护_线路: same shape as Common.cs 校验_电力变压器保护_线路; positional inserts use this order
CREATE TABLE [校验_相敏保护_线路] ( [编号] VARCHAR, [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL(64), [线路是否并联] INTEGER);

-- 校验_系统电容电流: verbatim from 001_DBUtility/src/Common.cs CheckColumnsAndTables
CREATE TABLE [校验_系统电容电流] ( [编号] TEXT(64) NOT NULL, [工作区id] INTEGER NOT NULL, [线路类型] TEXT(64) NOT NULL, [线路长度] REAL, [电容电流] REAL, [总电容电流] REAL, [三相浪涌电容电流] REAL, [系统单相接地电容电流] REAL);

-- 校验_系统电容电流_其他: order = QuyuForm.cs:200 copy list; all VARCHAR as BaseForm.AddorEditByDic (BaseForm.cs:371-376) would create it
CREATE TABLE [校验_系统电容电流_其他] (
  [编号] VARCHAR,
  [工作区id] VARCHAR,
  [电容电流计算过程] VARCHAR,
  [电容电流集合] VARCHAR
);

-- 校验_高压回路电压损失: order = QuyuForm.cs:203 (= QuyuForm.Merge.cs:904); logical key (编号,工作区id)
CREATE TABLE [校验_高压回路电压损失] (
  [编号] TEXT NOT NULL,
  [工作区id] INTEGER NOT NULL,
  [高压线路编号] TEXT,
  [校验标准] TEXT,
  [总电压损失] TEXT,
  [总电压损失占比] TEXT,
  [校验结果] TEXT
);

-- 校验_高压回路电压损失_其他: order = QuyuForm.cs:205 copy list; all VARCHAR as BaseForm.AddorEditByDic (BaseForm.cs:371-376) would create it
CREATE TABLE [校验_高压回路电压损失_其他] (
  [编号] VARCHAR,
  [工作区id] VARCHAR,
  [符号] VARCHAR,
  [以上相加] VARCHAR,
  [工作电压] VARCHAR,
  [showtype] VARCHAR,
  [电压损失集合] VARCHAR
);

-- 校验_高压开关变压器保护: order = QuyuForm.cs:207 (= QuyuForm.Merge.cs:924); logical key (编号,工作区id)
CREATE TABLE [校验_高压开关变压器保护] (
  [编号] TEXT NOT NULL,
  [工作区id] INTEGER NOT NULL,
  [系列] TEXT,
  [型号] TEXT,
  [位置] TEXT,
  [用途] TEXT,
  [单位] TEXT,
  [负荷总功率] REAL,
  [最大负荷功率] REAL,
  [加权平均功率因数] REAL,
  [最大负荷功率因数] REAL,
  [最大启动电流倍数] REAL,
  [需用系数] TEXT,
  [需用系数值] REAL,
  [变压器系列] TEXT,
  [变压器型号] TEXT,
  [变压器额定电流] REAL,
  [电流互感器变比] REAL,
  [返回系数] REAL,
  [接线系数] TEXT,
  [过载] INTEGER,
  [过载可靠系数] REAL,
  [过载按变压器额定电流整定] INTEGER,
  [过载整定值] REAL,
  [过载时限特性] INTEGER,
  [过载时限特性值] TEXT,
  [短路] INTEGER,
  [短路可靠系数] REAL,
  [短路按变压器额定电流整定] INTEGER,
  [短路整定值] REAL,
  [短路灵敏度校验基准] REAL,
  [短路时限] REAL,
  [速断] INTEGER,
  [速断可靠系数] REAL,
  [躲空载投入时的励磁涌流] INTEGER,
  [速断整定值] REAL,
  [速断灵敏度校验基准] REAL,
  [速断时限] REAL,
  [变压器入口最小两相短路电流高压] REAL,
  [变压器出口最小两相短路电流高压] REAL,
  [变压器出口最大三相短路电流高压] REAL,
  [限流电抗器] INTEGER,
  [变压器YD接线] INTEGER,
  [工作电流] REAL,
  [高压额定电流] REAL,
  [高压持续电流] REAL,
  [高压整定结论] TEXT,
  [高压工作电压] REAL
);

-- 校验_高压开关变压器保护_其他: order = QuyuForm.cs:209 copy list; all VARCHAR as BaseForm.AddorEditByDic (BaseForm.cs:371-376) would create it
CREATE TABLE [校验_高压开关变压器保护_其他] (
  [编号] VARCHAR,
  [工作区id] VARCHAR,
  [工作电压] VARCHAR,
  [持续工作电流] VARCHAR,
  [xstype] VARCHAR,
  [seb] VARCHAR,
  [showtype] VARCHAR,
  [Gie] VARCHAR,
  [Ieb] VARCHAR,
  [过载计算值] VARCHAR,
  [过载定值] VARCHAR,
  [负荷比较] VARCHAR,
  [Yd] VARCHAR,
  [Iemax] VARCHAR,
  [Iqmax] VARCHAR,
  [Iq] VARCHAR,
  [短路计算值] VARCHAR,
  [短路定值] VARCHAR,
  [短路灵敏度] VARCHAR,
  [短路灵敏度符号] VARCHAR,
  [短路灵敏度校验结果] VARCHAR,
  [速断计算值] VARCHAR,
  [速断定值] VARCHAR,
  [速断灵敏度] VARCHAR,
  [速断灵敏度符号] VARCHAR,
  [速断灵敏度校验结果] VARCHAR,
  [XtSet] VARCHAR,
  [Uz] VARCHAR,
  [dp] VARCHAR,
  [sj] VARCHAR,
  [Ij] VARCHAR,
  [uj] VARCHAR,
  [Xr] VARCHAR,
  [Ier] VARCHAR,
  [BXxmax] VARCHAR,
  [BXxmin] VARCHAR,
  [Xxmax] VARCHAR,
  [Xxmin] VARCHAR,
  [Sxmax] VARCHAR,
  [Sxmin] VARCHAR,
  [电抗器存在] VARCHAR,
  [电抗器标幺值] VARCHAR,
  [架空线存在] VARCHAR,
  [架空线计算过程] VARCHAR,
  [架空线] VARCHAR,
  [架空线标幺值] VARCHAR,
  [架空线存在last] VARCHAR,
  [架空线计算过程last] VARCHAR,
  [架空线last] VARCHAR,
  [架空线标幺值last] VARCHAR,
  [电缆存在] VARCHAR,
  [电缆计算过程] VARCHAR,
  [电缆] VARCHAR,
  [电缆标幺值] VARCHAR,
  [电缆存在last] VARCHAR,
  [电缆计算过程last] VARCHAR,
  [电缆last] VARCHAR,
  [电缆标幺值last] VARCHAR,
  [变压器标幺值] VARCHAR,
  [Xbmin] VARCHAR,
  [I3bmax] VARCHAR,
  [Xbmax] VARCHAR,
  [I2bmin] VARCHAR,
  [Xamax] VARCHAR,
  [I2amin] VARCHAR,
  [电阻计算过程] VARCHAR,
  [R] VARCHAR,
  [电阻标幺值] VARCHAR,
  [电阻计算过程last] VARCHAR,
  [Rlast] VARCHAR,
  [电阻标幺值last] VARCHAR,
  [RXmin] VARCHAR,
  [RXmax] VARCHAR,
  [RXamax] VARCHAR,
  [工程计算] VARCHAR
);

-- 校验_高压开关变压器保护_线路: same shape as Common.cs 校验_电力变压器保护_线路; positional inserts use this order
CREATE TABLE [校验_高压开关变压器保护_线路] ( [编号] VARCHAR, [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL(64), [线路是否并联] INTEGER);

-- 校验_高压开关短路校验: order = QuyuForm.cs:213 (= QuyuForm.Merge.cs:977); logical key (编号,工作区id)
CREATE TABLE [校验_高压开关短路校验] (
  [编号] TEXT NOT NULL,
  [工作区id] INTEGER NOT NULL,
  [开关系列] TEXT,
  [开关型号] TEXT,
  [按断流容量] INTEGER,
  [额定断流容量] TEXT,
  [安装处短路容量] TEXT,
  [系统短路容量比较] INTEGER,
  [高压系统短路容量] TEXT,
  [校验结果1] TEXT,
  [按分断电流] INTEGER,
  [额定分断电流] TEXT,
  [安装处短路电流] TEXT,
  [校验结果2] TEXT,
  [按极限通过电流峰值] INTEGER,
  [极限通过电流峰值] TEXT,
  [安装处短路冲击电流] TEXT,
  [校验结果3] TEXT,
  [按有效值] INTEGER,
  [有效值] TEXT,
  [安装处短路冲击有效值] TEXT,
  [校验结果4] TEXT,
  [校验热稳定] INTEGER,
  [继电保护动作时间] TEXT,
  [断路器断路时间] TEXT,
  [短路电流实际作用时间] TEXT,
  [短路电流假想作用时间] TEXT,
  [额定热稳定允许时间] TEXT,
  [按假想作用时间计算] REAL,
  [额定热稳定电流] REAL,
  [校验结果5] TEXT,
  [限流电抗器] REAL
);

-- 校验_高压开关短路校验_其他: order = QuyuForm.cs:215 copy list; all VARCHAR as BaseForm.AddorEditByDic (BaseForm.cs:371-376) would create it
CREATE TABLE [校验_高压开关短路校验_其他] (
  [编号] VARCHAR,
  [工作区id] VARCHAR,
  [工作电压] VARCHAR,
  [ie] VARCHAR,
  [It] VARCHAR,
  [t] VARCHAR,
  [符号1] VARCHAR,
  [符号2] VARCHAR,
  [符号3] VARCHAR,
  [符号4] VARCHAR,
  [符号5] VARCHAR,
  [实际作用时间] VARCHAR,
  [Sj] VARCHAR,
  [Ij] VARCHAR,
  [Uj] VARCHAR,
  [Xr] VARCHAR,
  [Ier] VARCHAR,
  [BXxmin] VARCHAR,
  [电抗器存在] VARCHAR,
  [电抗器标幺值] VARCHAR,
  [架空线存在] VARCHAR,
  [架空线计算过程] VARCHAR,
  [架空线] VARCHAR,
  [架空线标幺值] VARCHAR,
  [电缆存在] VARCHAR,
  [电缆计算过程] VARCHAR,
  [电缆] VARCHAR,
  [电缆标幺值] VARCHAR,
  [总标幺值计算过程] VARCHAR,
  [总标幺值] VARCHAR,
  [I3max] VARCHAR,
  [短路电流] VARCHAR,
  [电阻计算过程] VARCHAR,
  [R] VARCHAR,
  [电阻标幺值] VARCHAR,
  [RXmin] VARCHAR,
  [工程计算] VARCHAR
);

-- 校验_高压开关短路校验_线路: same shape as Common.cs 校验_电力变压器保护_线路; positional inserts use this order
CREATE TABLE [校验_高压开关短路校验_线路] ( [编号] VARCHAR, [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL(64), [线路是否并联] INTEGER);

-- 校验_高压线路: order = QuyuForm.cs:219 (= QuyuForm.Merge.cs:1022); logical key (编号,工作区id)
CREATE TABLE [校验_高压线路] (
  [编号] TEXT NOT NULL,
  [工作区id] INTEGER NOT NULL,
  [系列] TEXT,
  [型号] TEXT,
  [位置] TEXT,
  [用途] TEXT,
  [单位] TEXT,
  [线路长度] REAL,
  [负荷总功率] REAL,
  [最大负荷功率] REAL,
  [加权平均功率因数] REAL,
  [最大负荷功率因数] REAL,
  [最大启动电流倍数] REAL,
  [需用系数] TEXT,
  [需用系数值] REAL,
  [忽略温度校正] INTEGER,
  [并联] INTEGER,
  [环境温度] REAL,
  [经济电流密度] INTEGER,
  [经济电流密度值] REAL,
  [热稳定性校验] INTEGER,
  [短路假想时间] REAL,
  [首端最大三相短路电流] REAL,
  [热稳定系数] REAL,
  [工作电流] REAL,
  [限流电抗器] REAL,
  [额定电压] REAL,
  [额定电流] REAL,
  [校验结果] TEXT
);

-- 校验_高压线路_其他: order = QuyuForm.cs:221 copy list; all VARCHAR as BaseForm.AddorEditByDic (BaseForm.cs:371-376) would create it
CREATE TABLE [校验_高压线路_其他] (
  [编号] VARCHAR,
  [工作区id] VARCHAR,
  [工作电压] VARCHAR,
  [ie] VARCHAR,
  [xltype] VARCHAR,
  [温度校正后允许载流量] VARCHAR,
  [温度校正系数] VARCHAR,
  [持续工作电流] VARCHAR,
  [最高允许温度] VARCHAR,
  [xstype] VARCHAR,
  [bltype] VARCHAR,
  [wdtype] VARCHAR,
  [符号] VARCHAR,
  [电流校验结果] VARCHAR,
  [showtype] VARCHAR,
  [密度所需截面] VARCHAR,
  [密度对应截面] VARCHAR,
  [密度符号] VARCHAR,
  [密度校验结果] VARCHAR,
  [热稳定所需截面] VARCHAR,
  [热稳定对应截面] VARCHAR,
  [热稳定符号] VARCHAR,
  [热稳定校验结果] VARCHAR,
  [XtSet] VARCHAR,
  [Sj] VARCHAR,
  [Ij] VARCHAR,
  [Uj] VARCHAR,
  [Xr] VARCHAR,
  [Ier] VARCHAR,
  [BXxmax] VARCHAR,
  [BXxmin] VARCHAR,
  [Xxmax] VARCHAR,
  [Xxmin] VARCHAR,
  [Sxmax] VARCHAR,
  [Sxmin] VARCHAR,
  [电抗器存在] VARCHAR,
  [电抗器标幺值] VARCHAR,
  [架空线存在] VARCHAR,
  [架空线计算过程] VARCHAR,
  [架空线] VARCHAR,
  [架空线标幺值] VARCHAR,
  [电缆存在] VARCHAR,
  [电缆计算过程] VARCHAR,
  [电缆] VARCHAR,
  [电缆标幺值] VARCHAR,
  [总标幺值计算过程] VARCHAR,
  [总标幺值] VARCHAR,
  [三相短路电流] VARCHAR,
  [电阻计算过程] VARCHAR,
  [R] VARCHAR,
  [电阻标幺值] VARCHAR,
  [RXmin] VARCHAR,
  [工程计算] VARCHAR
);

-- 校验_高压线路_线路: same shape as Common.cs 校验_电力变压器保护_线路; positional inserts use this order
CREATE TABLE [校验_高压线路_线路] ( [编号] VARCHAR, [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL(64), [线路是否并联] INTEGER);

-- 校验_高压线路保护: order = QuyuForm.cs:225 (= QuyuForm.Merge.cs:1068); logical key (编号,工作区id)
CREATE TABLE [校验_高压线路保护] (
  [编号] TEXT NOT NULL,
  [工作区id] INTEGER NOT NULL,
  [系列] TEXT,
  [型号] TEXT,
  [位置] TEXT,
  [用途] TEXT,
  [单位] TEXT,
  [负荷总功率] REAL,
  [最大负荷功率] REAL,
  [加权平均功率因数] REAL,
  [最大负荷功率因数] REAL,
  [最大启动电流倍数] REAL,
  [需用系数] TEXT,
  [需用系数值] REAL,
  [电流互感器变比] REAL,
  [返回系数] REAL,
  [接线系数] TEXT,
  [过载] REAL,
  [过载可靠系数] REAL,
  [过载整定值] REAL,
  [过载时限特性] REAL,
  [过载时限特性值] TEXT,
  [短路] REAL,
  [短路可靠系数] REAL,
  [短路整定值] REAL,
  [短路灵敏度校验基准] REAL,
  [短路时限] REAL,
  [限时速断] REAL,
  [限时速断灵敏度] REAL,
  [限时速断整定值] REAL,
  [限时速断灵敏度校验基准] REAL,
  [限时速断时限] REAL,
  [速断] REAL,
  [速断可靠系数] REAL,
  [速断整定值] REAL,
  [速断时限] REAL,
  [变压器出口最小两相短路电流高压] REAL,
  [变压器出口最大三相短路电流高压] REAL,
  [限流电抗器] REAL,
  [工作电流] REAL,
  [高压额定电流] REAL,
  [高压持续电流] REAL,
  [高压整定结论] TEXT,
  [高压工作电压] REAL,
  [限时速断下级配合] REAL,
  [限时速断下级配合系数] REAL,
  [限时速断下级速断一次侧定值] REAL,
  [限时速断下级速断整定值] REAL,
  [限时速断下级可靠系数] REAL,
  [限时速断下级末端最大三项短路电流] REAL,
  [限时速断下级速断整定值2] REAL,
  [限时速断下级灵敏度系数] REAL,
  [限时速断下级速断整定值3] REAL,
  [限时速断下级时限] REAL,
  [线路类型] TEXT,
  [线路长度] REAL,
  [线路是否并联] REAL,
  [与上级配合] REAL,
  [配合系数] REAL,
  [上级一次侧定值] REAL,
  [最小保护范围占比校验] REAL,
  [最小保护范围占比] REAL,
  [灵敏度校验] REAL,
  [灵敏度校验系数] REAL,
  [单相接地] REAL,
  [零序变化] REAL,
  [保护线路长度] REAL,
  [每公里电容电流] REAL,
  [单相接地可靠系数] REAL,
  [单相接地整定值] REAL,
  [电网总电容电流] REAL,
  [单相接地灵敏度系数] REAL,
  [单相接地时限] REAL
);

-- 校验_高压线路保护_其他: order = QuyuForm.cs:227 copy list; all VARCHAR as BaseForm.AddorEditByDic (BaseForm.cs:371-376) would create it
CREATE TABLE [校验_高压线路保护_其他] (
  [编号] VARCHAR,
  [工作区id] VARCHAR,
  [工作电压] VARCHAR,
  [持续工作电流] VARCHAR,
  [xstype] VARCHAR,
  [seb] VARCHAR,
  [showtype] VARCHAR,
  [Gie] VARCHAR,
  [Ieb] VARCHAR,
  [过载计算值] VARCHAR,
  [过载定值] VARCHAR,
  [负荷比较] VARCHAR,
  [Iemax] VARCHAR,
  [Iqmax] VARCHAR,
  [Iq] VARCHAR,
  [短路计算值] VARCHAR,
  [短路定值] VARCHAR,
  [短路灵敏度] VARCHAR,
  [短路灵敏度符号] VARCHAR,
  [短路灵敏度校验结果] VARCHAR,
  [限时速断计算值] VARCHAR,
  [限时速断定值] VARCHAR,
  [限时速断灵敏度值] VARCHAR,
  [限时速断灵敏度符号] VARCHAR,
  [限时速断灵敏度校验结果] VARCHAR,
  [速断计算值] VARCHAR,
  [速断定值] VARCHAR,
  [a] VARCHAR,
  [x0] VARCHAR,
  [r0] VARCHAR,
  [z0] VARCHAR,
  [Xamin] VARCHAR,
  [Xamax] VARCHAR,
  [安装处最小总电抗标么值计算过程] VARCHAR,
  [安装处最大总电抗标么值计算过程] VARCHAR,
  [lmin] VARCHAR,
  [最后一段线路长度] VARCHAR,
  [速断符号] VARCHAR,
  [速断校验结果] VARCHAR,
  [开关安装处最小两相短路电流] VARCHAR,
  [速断灵敏度符号] VARCHAR,
  [速断灵敏度校验结果] VARCHAR,
  [速断灵敏度] VARCHAR,
  [整定结论] VARCHAR,
  [XtSet] VARCHAR,
  [Uz] VARCHAR,
  [dp] VARCHAR,
  [Sj] VARCHAR,
  [Ij] VARCHAR,
  [Uj] VARCHAR,
  [Xr] VARCHAR,
  [Ier] VARCHAR,
  [BXxmax] VARCHAR,
  [BXxmin] VARCHAR,
  [Xxmax] VARCHAR,
  [Xxmin] VARCHAR,
  [Sxmax] VARCHAR,
  [Sxmin] VARCHAR,
  [电抗器存在] VARCHAR,
  [电抗器标幺值] VARCHAR,
  [架空线存在] VARCHAR,
  [架空线计算过程] VARCHAR,
  [架空线] VARCHAR,
  [架空线标幺值] VARCHAR,
  [电缆存在] VARCHAR,
  [电缆计算过程] VARCHAR,
  [电缆] VARCHAR,
  [电缆标幺值] VARCHAR,
  [最小总标幺值计算过程] VARCHAR,
  [最小总标幺值] VARCHAR,
  [最大总标幺值计算过程] VARCHAR,
  [最大总标幺值] VARCHAR,
  [电阻计算过程] VARCHAR,
  [R] VARCHAR,
  [电阻标幺值] VARCHAR,
  [去掉最后一段电阻计算过程] VARCHAR,
  [去掉最后一段电阻值] VARCHAR,
  [去掉最后一段电阻标幺值] VARCHAR,
  [RXmin] VARCHAR,
  [RXmax] VARCHAR,
  [RXmax_1] VARCHAR,
  [工程计算] VARCHAR,
  [限时速断下级总电抗标幺值] VARCHAR,
  [限时速断下级总阻抗标幺值] VARCHAR,
  [限时速断下级最大三项短路电流] VARCHAR,
  [限时速断下级速断一次侧定值2] VARCHAR,
  [限时速断下级速断灵敏度] VARCHAR,
  [限时速断下级速断灵敏度符号] VARCHAR,
  [限时速断下级灵敏度校验结果] VARCHAR,
  [Icx] VARCHAR,
  [单相接地计算值] VARCHAR,
  [单相接地一次侧定值] VARCHAR,
  [单相接地灵敏度] VARCHAR,
  [单相接地符号] VARCHAR,
  [校验结果] VARCHAR
);

-- 校验_高压线路保护_线路: same shape as Common.cs 校验_电力变压器保护_线路; positional inserts use this order
CREATE TABLE [校验_高压线路保护_线路] ( [编号] VARCHAR, [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL(64), [线路是否并联] INTEGER);

-- 高压开关计算 (GkForm): one row per switch, key (编号,工作区id). Grid columns read at GkForm.SchemeControls.cs (LoadDBGridData);
-- the rest is what GkForm.Database.cs InsertDBGK stores. Each [高压开关计算_*] column holds the id of that scheme's row.
CREATE TABLE [高压开关计算] ( [编号] TEXT(64) NOT NULL, [工作区id] INTEGER NOT NULL, [系列] TEXT(64), [型号] TEXT(64), [位置] TEXT(64), [用途] TEXT(64), [单位] TEXT(64), [负荷总功率] REAL, [最大负荷功率] REAL, [加权平均功率因数] REAL, [最大负荷功率因数] REAL, [最大负荷启动倍数] REAL, [需用系数] TEXT(32), [需用系数值] REAL, [同时系数] REAL, [负荷总电流] REAL, [最大负荷额定电流] REAL, [电流互感器变比] REAL, [零序电流互感器变比] REAL, [电压互感器变比] REAL, [返回系数] REAL, [接线系数] TEXT(32), [整定结论类型] TEXT(32), [整定结果] TEXT, [高压开关计算_闭锁速断] INTEGER, [高压开关计算_纵联差动] INTEGER, [高压开关计算_横联差动] INTEGER, [高压开关计算_漏电工程算法] INTEGER, [高压开关计算_变压器零序过流] INTEGER, [高压开关计算_电动机速断] INTEGER, [高压开关计算_大电机纵差动] INTEGER, [高压开关计算_大电机经验算法] INTEGER, [高压开关计算_大电机负序] INTEGER, [高压开关计算_母线闭锁速断] INTEGER, PRIMARY KEY ([编号], [工作区id]));
-- 高压开关计算_线路: the line-end chain in order (类型 0 线路, 1 电抗器, 2 变压器 with its 型号 in 线路类型), shaped like the other _线路 tables
CREATE TABLE [高压开关计算_线路] ( [编号] VARCHAR, [工作区id] INTEGER NOT NULL, [类型] INTEGER NOT NULL, [线路类型] TEXT(64), [线路长度] REAL(64), [线路是否并联] INTEGER);
-- GkForm protection schemes: one table each, columns as GkForm.SchemeDatabase.cs writes/reads them, rows linked by id
CREATE TABLE [高压开关计算_闭锁速断] ( [id] INTEGER PRIMARY KEY AUTOINCREMENT, [电流闭锁电压速断保护] INTEGER, [整定电压百分比] REAL, [电压互感器二次侧电压] REAL, [灵敏度校验基准] REAL, [躲持续工作电流] INTEGER, [可靠系数] REAL, [电流元件整定值] REAL);
CREATE TABLE [高压开关计算_纵联差动] ( [id] INTEGER PRIMARY KEY AUTOINCREMENT, [短线路纵联差动保护] INTEGER, [可靠系数] REAL, [互感器最大允许误差] REAL, [互感器不同型系数] REAL, [计算误差] REAL, [整定值] REAL, [对应一次侧定值] REAL, [差动继电器整定匝数] REAL, [灵敏度校验基准] REAL, [灵敏度] REAL);
CREATE TABLE [高压开关计算_横联差动] ( [id] INTEGER PRIMARY KEY AUTOINCREMENT, [平行线路横联差动保护] INTEGER, [同型系数类型] TEXT, [同型系数] REAL, [考虑暂态过程的系数] REAL, [甲线路电阻r1] REAL, [甲线路电抗x1] REAL, [乙线路电阻r2] REAL, [乙线路电抗x2] REAL, [双回线电流差值比例系数] REAL, [可靠系数] REAL, [灵敏度] REAL, [灵敏度校验基准] REAL, [不平衡电流Iu1] REAL, [不平衡电流Iu2] REAL, [整定值] REAL);
CREATE TABLE [高压开关计算_漏电工程算法] ( [id] INTEGER PRIMARY KEY AUTOINCREMENT, [电容电流按工程算法计算] INTEGER, [二次侧零序电压定值选择] INTEGER, [二次侧零序电压定值] REAL, [零序电流灵敏度校验基准] REAL, [电网架空线长度] REAL, [电网电缆长度] REAL, [本段架空线长度] REAL, [本段电缆长度] REAL, [电网电容电流] REAL, [本段电容电流] REAL, [灵敏度] REAL, [II段灵敏度] REAL, [可靠系数] REAL, [零序电流定值] REAL, [类型] TEXT, [时限] REAL, [漏电II段] INTEGER, [漏电II段可靠系数] REAL, [II段定值] REAL, [漏电II段类型] TEXT, [漏电II段时限] REAL);
CREATE TABLE [高压开关计算_变压器零序过流] ( [id] INTEGER PRIMARY KEY AUTOINCREMENT, [接线变压器零序过流保护] INTEGER, [可靠系数] REAL, [灵敏度] REAL, [灵敏度校验基准] REAL, [零序电流整定值] REAL, [单相短路电流] REAL, [一次侧整定值] REAL);
CREATE TABLE [高压开关计算_电动机速断] ( [id] INTEGER PRIMARY KEY AUTOINCREMENT, [电动机速断保护] INTEGER, [可靠系数] REAL, [电动机次暂态电抗标么值] REAL, [电动机类型] TEXT, [整定值] REAL, [灵敏度校验基准] REAL, [电动机启动电流] REAL, [反馈电流] REAL, [对应一次侧定值] REAL, [灵敏度] REAL);
CREATE TABLE [高压开关计算_大电机纵差动] ( [id] INTEGER PRIMARY KEY AUTOINCREMENT, [大电机纵联差动保护] INTEGER, [可靠系数] REAL, [电动机次暂态电抗标么值] REAL, [电动机类型] TEXT, [整定值] REAL, [灵敏度校验基准] REAL, [电动机启动电流] REAL, [反馈电流] REAL, [对应一次侧定值] REAL, [灵敏度] REAL);
CREATE TABLE [高压开关计算_大电机经验算法] ( [id] INTEGER PRIMARY KEY AUTOINCREMENT, [大电机保护经验算法之速断] INTEGER, [速断整定值] REAL, [速断时限] REAL, [堵转取额定电流] INTEGER, [堵转取额定电流的倍数] REAL, [堵转整定值] REAL, [堵转时限] REAL, [末端最小三相短路电流] REAL, [速断对应一次侧定值] REAL, [堵转对应一次侧定值] REAL, [灵敏度] REAL, [灵敏度校验基准] REAL);
CREATE TABLE [高压开关计算_大电机负序] ( [id] INTEGER PRIMARY KEY AUTOINCREMENT, [负序保护] INTEGER, [负序取额定电流的倍数] REAL, [负序整定值] REAL, [负序时限] REAL, [负序保护II段] INTEGER, [负序保护II段取额定电流的倍数] REAL, [负序保护II段整定值] REAL, [负序保护II段时限] REAL);
CREATE TABLE [高压开关计算_母线闭锁速断] ( [id] INTEGER PRIMARY KEY AUTOINCREMENT, [母线电流闭锁电压速断保护] INTEGER, [设定灵敏度] REAL, [电流元件时限] REAL, [电流整定值] REAL, [可靠系数] REAL, [电压元件时限] REAL, [电压整定值] REAL, [电流对应一次侧定值] REAL, [电压对应一次侧定值] REAL, [线路电抗有名值] REAL, [最小残余电压] REAL);

-- ============================================================
-- Seed data: what the jobs need and no form can add (see design/schema.md section 2)
-- ============================================================

-- ---------- login and global options ----------
-- LoginForm.cs:249-276 matches UserName/UserPass as plain text.
INSERT INTO [用户] ([UserName],[UserPass],[RealName],[Department],[Company],[CreateTime],[AutoLogin],[IsGuest]) VALUES ('admin','admin','管理员','','',datetime('now','localtime'),0,0);
-- 高压时限特性 pick list (Utility.GetCS/SaveCS): the designers' own items of cmbOLTimeLimit (GKByqForm.Designer.cs, GKxlForm.Designer.cs)
INSERT INTO [其他参数] VALUES ('反时限','0',1,'高压时限特性'),('定时限9s','0',2,'高压时限特性'),('定时限15s','0',3,'高压时限特性'),('报警','0',4,'高压时限特性');
-- 低压时限特性 pick list (Utility.GetCS/SaveCS): the designers' own items of cmbLVTimeLimit (ByqForm.Designer.cs) and cmbOVTimeLimit (DkForm.Designer.cs)
INSERT INTO [其他参数] VALUES ('反时限','0',1,'低压时限特性'),('定时限9s','0',2,'低压时限特性'),('定时限15s','0',3,'低压时限特性'),('报警','0',4,'低压时限特性');
-- Program.cs:66-106 global rows (工作区id 0). 版本类别 '1' keeps the trial in force.
INSERT INTO [Selected] VALUES (0,'是否显示高压开关','1');
INSERT INTO [Selected] VALUES (0,'版本类别','1');
INSERT INTO [Selected] VALUES (0,'是否启用有效期','0');
INSERT INTO [Selected] VALUES (0,'显示导出','1');
INSERT INTO [Selected] VALUES (0,'免登录打开','0');

-- ---------- 标么值基准 (per-unit bases) ----------
-- (sj MVA, ue nominal kV, uj average kV, ij = sj/(sqrt(3)*uj) kA). Every ue that 变压器.ue/ue2, 高低压开关.ue,
-- ParamData.Ue and the *Mag voltage combos use must be here: forms read Rows[0] of "WHERE ue=.. AND sj=..".
INSERT INTO [标么值基准] VALUES (100,0.38,0.4,144.3376);
INSERT INTO [标么值基准] VALUES (100,0.66,0.69,83.674);
INSERT INTO [标么值基准] VALUES (100,1.14,1.2,48.1125);
INSERT INTO [标么值基准] VALUES (100,3.3,3.45,16.7348);
INSERT INTO [标么值基准] VALUES (100,6,6.3,9.1643);
INSERT INTO [标么值基准] VALUES (100,10,10.5,5.4986);
INSERT INTO [标么值基准] VALUES (100,35,37,1.5604);
INSERT INTO [标么值基准] VALUES (1000,0.38,0.4,1443.3757);
INSERT INTO [标么值基准] VALUES (1000,0.66,0.69,836.7395);
INSERT INTO [标么值基准] VALUES (1000,1.14,1.2,481.1252);
INSERT INTO [标么值基准] VALUES (1000,3.3,3.45,167.3479);
INSERT INTO [标么值基准] VALUES (1000,6,6.3,91.6429);
INSERT INTO [标么值基准] VALUES (1000,10,10.5,54.9857);
INSERT INTO [标么值基准] VALUES (1000,35,37,15.6041);

-- ---------- 导线最高允许温度 (maximum conductor temperature, °C) ----------
-- DxForm.cs GetMaxTemperature / GxForm.cs:139: row by xltype (= 高压线路/低压线路.xltype), column by the voltage
-- truncated to int: <6 -> [6kvdown], 6 -> [6kv], 10 -> [10kv], >10 -> [10kvup]; the value is int.Parse-d.
INSERT INTO [导线最高允许温度] VALUES ('橡套电缆',65,65,65,65);
INSERT INTO [导线最高允许温度] VALUES ('聚氯乙烯绝缘电缆',70,70,70,70);
INSERT INTO [导线最高允许温度] VALUES ('交联聚乙烯绝缘电缆',90,90,90,80);
INSERT INTO [导线最高允许温度] VALUES ('油浸纸绝缘电缆',80,65,60,50);
INSERT INTO [导线最高允许温度] VALUES ('裸绞线',70,70,70,70);

-- ---------- 载流量温度校正系数 (ampacity correction for ambient temperature) ----------
-- GxForm.cs GetKt / DxForm.Database.cs: row tcan = the maximum conductor temperature above, column "t"+ambient
-- (cmbHjTemp 5..45 °C). K = sqrt((tcan - ambient)/(tcan - 25)), reference ambient 25 °C, 3 decimals.
INSERT INTO [载流量温度校正系数] VALUES (50,1.342,1.265,1.183,1.095,1,0.894,0.775,0.632,0.447);
INSERT INTO [载流量温度校正系数] VALUES (60,1.254,1.195,1.134,1.069,1,0.926,0.845,0.756,0.655);
INSERT INTO [载流量温度校正系数] VALUES (65,1.225,1.173,1.118,1.061,1,0.935,0.866,0.791,0.707);
INSERT INTO [载流量温度校正系数] VALUES (70,1.202,1.155,1.106,1.054,1,0.943,0.882,0.816,0.745);
INSERT INTO [载流量温度校正系数] VALUES (80,1.168,1.128,1.087,1.044,1,0.953,0.905,0.853,0.798);
INSERT INTO [载流量温度校正系数] VALUES (90,1.144,1.109,1.074,1.038,1,0.961,0.92,0.877,0.832);

-- ---------- 电容电流 (single-phase earth-fault capacitive current, A/km) ----------
-- GKDrdlForm/GKxlForm list rows with a value for the system voltage (kv6ic0/kv10ic0/kv35ic0), shown by 线路类型.
-- Cables: usual handbook table by section; overhead lines: Ic = U*L/350.
INSERT INTO [电容电流] VALUES ('电缆3×16',0.37,0.52,NULL,'电缆',16,0);
INSERT INTO [电容电流] VALUES ('电缆3×25',0.46,0.62,NULL,'电缆',25,0);
INSERT INTO [电容电流] VALUES ('电缆3×35',0.52,0.69,NULL,'电缆',35,0);
INSERT INTO [电容电流] VALUES ('电缆3×50',0.59,0.77,NULL,'电缆',50,0);
INSERT INTO [电容电流] VALUES ('电缆3×70',0.71,0.9,3.7,'电缆',70,0);
INSERT INTO [电容电流] VALUES ('电缆3×95',0.82,1,4.1,'电缆',95,0);
INSERT INTO [电容电流] VALUES ('电缆3×120',0.89,1.1,4.4,'电缆',120,0);
INSERT INTO [电容电流] VALUES ('电缆3×150',1.1,1.3,4.8,'电缆',150,0);
INSERT INTO [电容电流] VALUES ('电缆3×185',1.2,1.4,5.2,'电缆',185,0);
INSERT INTO [电容电流] VALUES ('电缆3×240',1.3,1.6,NULL,'电缆',240,0);
INSERT INTO [电容电流] VALUES ('架空线路',0.0171,0.0286,0.1,'架空线',NULL,0);

-- ---------- 熔体 (fuses: ie = fuse base rating, if = fuse-link rating, A) ----------
-- RtForm reads ue = transformer ue2 (0.66/1.14); MzbForm/ZmForm read the 综保 transformer ue (0.66/1.14) and ue2 (0.127).
INSERT INTO [熔体] VALUES ('RL1-15/6','RL1',0.66,15,6,0);
INSERT INTO [熔体] VALUES ('RL1-15/10','RL1',0.66,15,10,0);
INSERT INTO [熔体] VALUES ('RL1-60/30','RL1',0.66,60,30,0);
INSERT INTO [熔体] VALUES ('RT0-100/60','RT0',0.66,100,60,0);
INSERT INTO [熔体] VALUES ('RT0-200/150','RT0',0.66,200,150,0);
INSERT INTO [熔体] VALUES ('RT0-400/300','RT0',0.66,400,300,0);
INSERT INTO [熔体] VALUES ('RL1-15/6','RL1',1.14,15,6,0);
INSERT INTO [熔体] VALUES ('RL1-15/10','RL1',1.14,15,10,0);
INSERT INTO [熔体] VALUES ('RL1-60/30','RL1',1.14,60,30,0);
INSERT INTO [熔体] VALUES ('RT0-100/60','RT0',1.14,100,60,0);
INSERT INTO [熔体] VALUES ('RT0-200/150','RT0',1.14,200,150,0);
INSERT INTO [熔体] VALUES ('RT0-400/300','RT0',1.14,400,300,0);
INSERT INTO [熔体] VALUES ('RL1-15/6','RL1',0.127,15,6,0);
INSERT INTO [熔体] VALUES ('RL1-15/10','RL1',0.127,15,10,0);
INSERT INTO [熔体] VALUES ('RL1-15/15','RL1',0.127,15,15,0);
INSERT INTO [熔体] VALUES ('RL1-60/20','RL1',0.127,60,20,0);
INSERT INTO [熔体] VALUES ('RL1-60/30','RL1',0.127,60,30,0);

-- ---------- catalogues with their own management forms: a few typical rows each ----------
-- 变压器 (type, category, seb kVA, ue primary kV, u2e secondary average kV, uz %, dp load loss W, ue2 secondary nominal kV, state)
-- Mobile substations for 6 and 10 kV systems at 0.66 and 1.14 kV, and
-- the 127 V transformers inside the 综保 (MzbForm/ZmForm: ue=综保.ue and seb=综保.se, ZmForm also u2e=0.133).
INSERT INTO [变压器] VALUES ('KBSGZY-500/6/0.69','KBSGZY',500,6,0.69,4,3600,0.66,0);
INSERT INTO [变压器] VALUES ('KBSGZY-630/6/1.2','KBSGZY',630,6,1.2,4.5,4300,1.14,0);
INSERT INTO [变压器] VALUES ('KBSGZY-500/10/0.69','KBSGZY',500,10,0.69,4,3600,0.66,0);
INSERT INTO [变压器] VALUES ('KBSGZY-630/10/1.2','KBSGZY',630,10,1.2,4.5,4300,1.14,0);
INSERT INTO [变压器] VALUES ('ZBZ-2.5/0.66/0.133','ZBZ',2.5,0.66,0.133,4.5,90,0.127,0);
INSERT INTO [变压器] VALUES ('ZBZ-4.0/0.66/0.133','ZBZ',4,0.66,0.133,4.5,130,0.127,0);
INSERT INTO [变压器] VALUES ('ZBZ-2.5/1.14/0.133','ZBZ',2.5,1.14,0.133,4.5,90,0.127,0);
INSERT INTO [变压器] VALUES ('ZBZ-4.0/1.14/0.133','ZBZ',4,1.14,0.133,4.5,130,0.127,0);
-- 高低压开关 (type, category, ue kV, ie A, ied breaking kA, sed breaking capacity MVA = sqrt(3)*ue*ied,
--   ilim peak withstand kA, ilim2 rms kA, t thermal time s, it thermal current kA, state)
INSERT INTO [高低压开关] VALUES ('PJG-200/6','PJG',6,200,12.5,129.9,31.5,12.5,4,12.5,0);
INSERT INTO [高低压开关] VALUES ('PJG-400/6','PJG',6,400,12.5,129.9,31.5,12.5,4,12.5,0);
INSERT INTO [高低压开关] VALUES ('PJG-200/10','PJG',10,200,12.5,216.5,31.5,12.5,4,12.5,0);
INSERT INTO [高低压开关] VALUES ('PJG-400/10','PJG',10,400,12.5,216.5,31.5,12.5,4,12.5,0);
INSERT INTO [高低压开关] VALUES ('KBZ-200/660','KBZ',0.66,200,10,11.4,25,10,1,10,0);
INSERT INTO [高低压开关] VALUES ('KBZ-400/660','KBZ',0.66,400,10,11.4,25,10,1,10,0);
INSERT INTO [高低压开关] VALUES ('KBZ-200/1140','KBZ',1.14,200,9,17.8,22.5,9,1,9,0);
INSERT INTO [高低压开关] VALUES ('KBZ-400/1140','KBZ',1.14,400,9,17.8,22.5,9,1,9,0);
-- 高压线路 / 低压线路 (type, category, ie ampacity A at 25 °C, a section mm², xltype -> 导线最高允许温度,
--   zktype -> 线路阻抗表.category (matched with section = a), state)
INSERT INTO [高压线路] VALUES ('MYJV22-8.7/10-3×35','MYJV22',150,35,'交联聚乙烯绝缘电缆','交联铜芯',0);
INSERT INTO [高压线路] VALUES ('MYJV22-8.7/10-3×50','MYJV22',180,50,'交联聚乙烯绝缘电缆','交联铜芯',0);
INSERT INTO [高压线路] VALUES ('MYJV22-8.7/10-3×70','MYJV22',220,70,'交联聚乙烯绝缘电缆','交联铜芯',0);
INSERT INTO [高压线路] VALUES ('MYJV22-8.7/10-3×95','MYJV22',265,95,'交联聚乙烯绝缘电缆','交联铜芯',0);
INSERT INTO [高压线路] VALUES ('MYJV22-8.7/10-3×120','MYJV22',300,120,'交联聚乙烯绝缘电缆','交联铜芯',0);
INSERT INTO [低压线路] VALUES ('MY-0.38/0.66-3×16+1×10','MY',85,16,'橡套电缆','铜芯',0);
INSERT INTO [低压线路] VALUES ('MY-0.38/0.66-3×25+1×16','MY',113,25,'橡套电缆','铜芯',0);
INSERT INTO [低压线路] VALUES ('MYP-0.66/1.14-3×35+1×16','MYP',138,35,'橡套电缆','铜芯',0);
INSERT INTO [低压线路] VALUES ('MYP-0.66/1.14-3×50+1×16','MYP',173,50,'橡套电缆','铜芯',0);
INSERT INTO [低压线路] VALUES ('MYP-0.66/1.14-3×70+1×25','MYP',215,70,'橡套电缆','铜芯',0);
INSERT INTO [低压线路] VALUES ('MYP-0.66/1.14-3×95+1×25','MYP',260,95,'橡套电缆','铜芯',0);
-- 电动机 (type, category, power, pe kW, n starting multiple, ie A, ue kV, cosfe, y efficiency, cosfq, 规格, 参数, state, PYM)
-- ie = pe/(sqrt(3)*ue*cosfe*y) as DDJMag computes it; cosfq left empty (DyhlForm then offers 0.43).
INSERT INTO [电动机] VALUES ('YBK2-250M-4-55/660','YBK2',55,55,7.2,59.83,0.66,0.86,0.935,NULL,'55kW 660V','效率93.5%',0,'YBK2');
INSERT INTO [电动机] VALUES ('YBK2-280S-4-75/660','YBK2',75,75,7.2,81.16,0.66,0.86,0.94,NULL,'75kW 660V','效率94%',0,'YBK2');
INSERT INTO [电动机] VALUES ('YBK2-250M-4-55/1140','YBK2',55,55,7.2,34.64,1.14,0.86,0.935,NULL,'55kW 1140V','效率93.5%',0,'YBK2');
INSERT INTO [电动机] VALUES ('YBK2-280S-4-75/1140','YBK2',75,75,7.2,46.99,1.14,0.86,0.94,NULL,'75kW 1140V','效率94%',0,'YBK2');
-- 综保 (type, category, ue kV, se kVA, typename, state): (ue, se) match a ZBZ row of 变压器.
INSERT INTO [综保] VALUES ('ZBZ-2.5Z/660','ZBZ',0.66,2.5,'煤电钻综保',0);
INSERT INTO [综保] VALUES ('ZBZ-2.5Z/1140','ZBZ',1.14,2.5,'煤电钻综保',0);
INSERT INTO [综保] VALUES ('ZBZ-4.0M/660','ZBZ',0.66,4,'照明综保',0);
INSERT INTO [综保] VALUES ('ZBZ-4.0M/1140','ZBZ',1.14,4,'照明综保',0);
-- 线路阻抗表 (type, kv3r0in, kv3x0in, kv3r0, kv3x0, kv6r0, kv6x0, kv10r0, kv10x0, kv10r0up, kv10x0up, section,
--   category, state, 低压调用, 排序); r0/x0 in Ω/km. Forms pick the column pair by voltage (<6 kV: kv3*in, 6: kv6*,
--   10: kv10*, >10: kv10*up) and list only rows with a non-zero x0 there; LV lists need 低压调用=1.
-- '经验值': average reactances (R neglected) used by GkForm and the 工程算法 (overhead 0.32-0.4, cable 0.06-0.12 Ω/km).
INSERT INTO [线路阻抗表] VALUES ('架空线',0,0.32,NULL,NULL,0,0.38,0,0.38,0,0.4,NULL,'经验值',0,0,1);
INSERT INTO [线路阻抗表] VALUES ('电缆线路',0,0.06,NULL,NULL,0,0.08,0,0.08,0,0.12,NULL,'经验值',0,0,2);
-- '铜芯': copper mine rubber cables (MY/MYP, MZ for 127 V drills and lighting, MzbForm: section<10), 65 °C.
INSERT INTO [线路阻抗表] VALUES ('MZ-3×2.5',8.64,0.104,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,2.5,'铜芯',0,1,3);
INSERT INTO [线路阻抗表] VALUES ('MZ-3×4',5.5,0.101,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,4,'铜芯',0,1,4);
INSERT INTO [线路阻抗表] VALUES ('MY-3×6',3.69,0.095,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,6,'铜芯',0,1,5);
INSERT INTO [线路阻抗表] VALUES ('MY-3×10',2.16,0.092,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,10,'铜芯',0,1,6);
INSERT INTO [线路阻抗表] VALUES ('MY-3×16',1.37,0.09,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,16,'铜芯',0,1,7);
INSERT INTO [线路阻抗表] VALUES ('MY-3×25',0.864,0.088,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,25,'铜芯',0,1,8);
INSERT INTO [线路阻抗表] VALUES ('MYP-3×35',0.616,0.084,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,35,'铜芯',0,1,9);
INSERT INTO [线路阻抗表] VALUES ('MYP-3×50',0.448,0.081,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,50,'铜芯',0,1,10);
INSERT INTO [线路阻抗表] VALUES ('MYP-3×70',0.315,0.078,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,70,'铜芯',0,1,11);
INSERT INTO [线路阻抗表] VALUES ('MYP-3×95',0.23,0.075,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,95,'铜芯',0,1,12);
-- '交联铜芯': MYJV22 8.7/10 kV copper XLPE cables at 6 and 10 kV (r0 = conductor resistance at 20 °C).
INSERT INTO [线路阻抗表] VALUES ('MYJV22-3×35',NULL,NULL,NULL,NULL,0.524,0.09,0.524,0.096,NULL,NULL,35,'交联铜芯',0,0,13);
INSERT INTO [线路阻抗表] VALUES ('MYJV22-3×50',NULL,NULL,NULL,NULL,0.387,0.087,0.387,0.092,NULL,NULL,50,'交联铜芯',0,0,14);
INSERT INTO [线路阻抗表] VALUES ('MYJV22-3×70',NULL,NULL,NULL,NULL,0.268,0.083,0.268,0.088,NULL,NULL,70,'交联铜芯',0,0,15);
INSERT INTO [线路阻抗表] VALUES ('MYJV22-3×95',NULL,NULL,NULL,NULL,0.193,0.08,0.193,0.085,NULL,NULL,95,'交联铜芯',0,0,16);
INSERT INTO [线路阻抗表] VALUES ('MYJV22-3×120',NULL,NULL,NULL,NULL,0.153,0.078,0.153,0.083,NULL,NULL,120,'交联铜芯',0,0,17);
