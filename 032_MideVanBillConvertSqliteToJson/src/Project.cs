/*
 * Loads bid-file metadata from a project database and exposes it for the conversion into JSON
 * files. ProjectParam is the entry object: its constructor keeps the database and log, then builds
 * a Project. The Project constructor reads the BidFile row and the optional Bid_InviteShow row,
 * writes enum, flag and note values back into ProjectParam's properties, and keeps the textual
 * project fields in a dictionary that GetValue reads. The UI tab configuration, ProjectUI and
 * ProjJsonTree are built on first use and cached, and SaveFile drives them in a fixed order to
 * write the output. Every step reports through the shared log, and its accumulated text becomes
 * the exception message when the BidFile row is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;

using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.API;

namespace MideVan.BillConvert.SqliteToJson
{
    /// <summary>
    /// 工程信息类
    /// </summary>
    public class Project
    {
        #region 变量
        /// <summary>
        /// Textual project fields keyed by Enum工程信息, filled only by InitProperties and read through
        /// GetValue; a key that InitProperties never set makes GetValue throw rather than return an
        /// empty string.
        /// </summary>
        Dictionary<Enum工程信息, string> dic工程信息 = new Dictionary<Enum工程信息, string>();
        #endregion
        #region 引用变量
        /// <summary>
        /// Back-reference to the ProjectParam that created this object; InitProperties writes most
        /// parsed BidFile values into its properties instead of keeping them here, and all logging
        /// goes through it.
        /// </summary>
        ProjectParam m_owner = null;
        #endregion

        //取得package工程树结构
        UnitProjectTree m_UnitProjectTree = null;

        //标书类型：1北京标、2江苏标
        标书类型 m_bidType = 标书类型.国标;

        #region 构造
        /// <summary>
        /// Needs a non-null owner, because it logs through it and reads its ProjectDatabase.
        /// InitProperties runs first and only then is UnitProjectTree touched, so the tree is built
        /// against owner values that are already set. If the database is null, InitProperties
        /// returns early, the dictionary stays empty and the tree is still built. Any exception
        /// from the BidFile read propagates out of this constructor and therefore out of the
        /// ProjectParam constructor.
        /// </summary>
        public Project(ProjectParam _Owner)
        {
            //引用赋值
            m_owner = _Owner;

            //日志记录
            m_owner.WriteLog("初始化工程信息类【Project】开始！");

            //初始化工程信息
            InitProperties(_Owner.ProjectDatabase);

            //日志记录
            m_owner.WriteLog("初始化工程信息类【Project】完成！");
            // Reading the 名称 of the 标段 node forces the lazy UnitProjectTree to be created during
            // construction rather than on a later first access.
            m_owner.WriteLog("获取标段名称【" + UnitProjectTree.Get标段节点().名称 + "】！");
        }
        #endregion

        #region 属性

        public ProjectParam Owner
        {
            get { return m_owner; }
            // Replacing the owner redirects later logging and property writes, but values that
            // InitProperties already wrote stay on the previous owner.
            set { m_owner = value; }
        }
        //取得package工程树结构（单位工程）
        public UnitProjectTree UnitProjectTree
        {
            get
            {
                // Built once on first access with this Project as its argument, then reused on
                // every later read.
                if (m_UnitProjectTree == null)
                {
                    m_UnitProjectTree = new UnitProjectTree(this);
                }
                return m_UnitProjectTree;
            }
        }

        #endregion

        #region 从数据库初始化工程信息
        /// <summary>
        /// Reads the required BidFile row and the optional Bid_InviteShow row and spreads their
        /// columns over the owner's properties and dic工程信息. A null database is treated as nothing
        /// to load, so all owner defaults stay in place. Columns are read through DatabaseHelper
        /// with an explicit default per column, so the order of assignments mostly does not matter.
        /// The exception is 完全综合单价, which must be set before 计价模式 is derived from it.
        /// </summary>
        private void InitProperties(IDatabase IProjectDatabase)
        {
            if (IProjectDatabase == null) { return; }

            m_owner.WriteLog("查询标书信息【BidFile】开始！");
            // The query has no filter, and only the single row that GetRowBySQL returns is used as
            // the bid-file record.
            System.Data.DataRow dr = IProjectDatabase.GetRowBySQL("Select * From [BidFile] ");
            if (dr == null)
            {
                m_owner.WriteLog("查询标书信息【BidFile】失败！");
                // The exception message is the whole accumulated log text rather than a fixed
                // string, so callers see every step logged up to this failure.
                throw new Exception(m_owner.GetLog());
            }
            m_owner.WriteLog("查询标书信息【BidFile】完成！");

            //获取标书类型（全国清单库/地区个性化定制）
            //全国标准（学历库）清单=0，地区个性化定制清单=1，新清单库=2
            m_owner.WriteLog("初始化标书信息开始！");
            // Unlike the helper calls below, this reads the column through the DataRow indexer and
            // Convert.ToInt32. A missing BidType column or a DBNull value therefore raises an
            // exception instead of falling back to a default. The integer is cast to 标书类型 without
            // a range check.
            m_bidType = (标书类型)Convert.ToInt32(dr["BidType"]);
            // Sets the public auto-property declared further down in this class, with an empty
            // string as the default.
            招标编制导入的接口文件后缀 = DatabaseHelper.GetColumnValueFromTable(dr, "招标编制导入的接口文件后缀", "");

            //清单文件类型 【1清单样本库文件、2学历清单库文件、3新清单库文件，（备用列表）4中创文件、5中经文件、6三合一文件、7安恒文件、8北京文件】
            Owner.文件类型 = (清单文件类型)DatabaseHelper.GetColumnValueFromTable(dr, "FileType", -1);

            //评标系统ID
            Owner.评标系统ID = DatabaseHelper.GetColumnValueFromTable(dr, "BidSysID", -1);

            //SasaXmlID
            //【保留】暂不使用 默认值0 【1江苏接口标准】
            Owner.Enum接口标准 = (MideVan.BillConvert.API.Enum接口标准)DatabaseHelper.GetColumnValueFromTable(dr, "SasaXmlID", -1);
            // The defaults 1 for 行业 and 0 for 专业 match the field initialisers of those properties
            // in ProjectParam.
            Owner.行业 = DatabaseHelper.GetColumnValueFromTable(dr, "Industry", 1);
            Owner.专业 = DatabaseHelper.GetColumnValueFromTable(dr, "PROFESSION", 0);
            // Must be set before the 计价模式 entry below, which derives its text from this flag.
            Owner.完全综合单价 = DatabaseHelper.GetColumnValueFromTable(dr, "IsFullCost", false);

            // This second row is optional. When it is null, the else branch fills only five text
            // keys with empty strings, so 招标法定代表或授权人, 造价咨询法定代表或授权人, 建设规模, 建设规模单位, 工程地点 and 工程规模
            // stay absent and GetValue throws for them. In that case 工程招标方式 and 工程类型 also keep
            // their -1 field initialisers.
            System.Data.DataRow drGCXX = IProjectDatabase.GetRowBySQL("select * from [Bid_InviteShow]");
            if (drGCXX != null)
            {
                // Here 0 is passed as the default, which differs from the -1 the field keeps when
                // the whole row is missing.
                Owner.工程招标方式 = (招标方式)DatabaseHelper.GetColumnValueFromTable(drGCXX, "ZBType", 0); //工程标段基本信息-ZBType(工程建造招标方式)
                Owner.工程类型 = (工程类型)DatabaseHelper.GetColumnValueFromTable(drGCXX, "GCType", 0);     //工程标段基本信息-GCType

                dic工程信息[Enum工程信息.项目编号] = DatabaseHelper.GetColumnValueFromTable(drGCXX, "ProjCode", "");
                dic工程信息[Enum工程信息.项目名称] = DatabaseHelper.GetColumnValueFromTable(drGCXX, "ProjName", "");
                dic工程信息[Enum工程信息.标段名称] = DatabaseHelper.GetColumnValueFromTable(drGCXX, "BdName", "");
                dic工程信息[Enum工程信息.招标人] = DatabaseHelper.GetColumnValueFromTable(drGCXX, "InviteBid", "");
                dic工程信息[Enum工程信息.招标代理] = DatabaseHelper.GetColumnValueFromTable(drGCXX, "Agent", "");
                dic工程信息[Enum工程信息.招标法定代表或授权人] = DatabaseHelper.GetColumnValueFromTable(drGCXX, "LegalRepre", "");
                dic工程信息[Enum工程信息.造价咨询法定代表或授权人] = DatabaseHelper.GetColumnValueFromTable(drGCXX, "AgentRepre", "");
                dic工程信息[Enum工程信息.建设规模] = DatabaseHelper.GetColumnValueFromTable(drGCXX, "BuildArea", "");
                dic工程信息[Enum工程信息.建设规模单位] = DatabaseHelper.GetColumnValueFromTable(drGCXX, "BuildAreaUnit", "");
                dic工程信息[Enum工程信息.工程地点] = DatabaseHelper.GetColumnValueFromTable(drGCXX, "ProjAddress", "");
                dic工程信息[Enum工程信息.工程规模] = DatabaseHelper.GetColumnValueFromTable(drGCXX, "ProjType", "");
            }
            else
            {
                dic工程信息[Enum工程信息.项目编号] = "";
                dic工程信息[Enum工程信息.项目名称] = "";
                dic工程信息[Enum工程信息.标段名称] = "";
                dic工程信息[Enum工程信息.招标人] = "";
                dic工程信息[Enum工程信息.招标代理] = "";
            }

            // These enum values are cast from the stored integer without validation. 税金计算类型 and
            // 计税方式 default to 0, while 定额年份 and 不可预见费计取方式 default to -1, the same values as their
            // ProjectParam field initialisers.
            Owner.税金计算类型 = (税金计算类型)DatabaseHelper.GetColumnValueFromTable(dr, "SJCalcType", 0);
            Owner.计税方式 = (计税方式)DatabaseHelper.GetColumnValueFromTable(dr, "CalcTaxType", 0);
            Owner.定额年份 = (定额年份)DatabaseHelper.GetColumnValueFromTable(dr, "DeKYearType", -1);
            Owner.不可预见费计取方式 = (不可预见费计取方式)DatabaseHelper.GetColumnValueFromTable(dr, "BGYJFType", -1);
            Owner.Is是否双信封 = DatabaseHelper.GetColumnValueFromTable(dr, "IsShuaiXinFeng", false);
            Owner.填表须知 = DatabaseHelper.GetColumnValueFromTable(dr, "FillNeedKnown", "");
            Owner.总说明 = DatabaseHelper.GetColumnValueFromTable(dr, "TotalNote", "");
            Owner.报价说明 = DatabaseHelper.GetColumnValueFromTable(dr, "PriceNote", "");
            Owner.评审价低于控制价情况说明 = DatabaseHelper.GetColumnValueFromTable(dr, "LowPriceNote", "");
            Owner.总说明2 = DatabaseHelper.GetColumnValueFromTable(dr, "TotalNote2", "");
            Owner.投标函附录说明 = DatabaseHelper.GetColumnValueFromTable(dr, "TBHFLRemark", "");
            Owner.定额人工费低于或高于控制价相应值说明 = DatabaseHelper.GetColumnValueFromTable(dr, "LowPriceDE_RGFNote", "");

            //UI版本号
            string UIVerson = DatabaseHelper.GetColumnValueFromTable(dr, "UIVersion", "");
            // The stored UI version and the UI XML below are compared later in Dic工程UI against the
            // program's own configuration, which decides whether this XML is used at all.
            Owner.StrUIXmlVersion = UIVerson;
            //UI配置
            string UIConfig = DatabaseHelper.GetColumnValueFromTable(dr, "UIConfig", "");
            Owner.StrUIConfigXml = UIConfig;


            //全局

            //软件厂商
            /*[EntPrsSoftware]*/
            dic工程信息[Enum工程信息.计价软件供应商] = DatabaseHelper.GetColumnValueFromTable(dr, "SoftWareComName", "");
            //计价锁单位名
            dic工程信息[Enum工程信息.计价锁单位名] = DatabaseHelper.GetColumnValueFromTable(dr, "SoftWareRealName", "");
            //计价软件名称
            dic工程信息[Enum工程信息.计价软件名称] = DatabaseHelper.GetColumnValueFromTable(dr, "GenSoftName", "");
            //计价软件版本号
            dic工程信息[Enum工程信息.计价软件版本号] = DatabaseHelper.GetColumnValueFromTable(dr, "GenSoftVersion", "");
            //数据标准
            /*[EntPrsStandard]*/
            dic工程信息[Enum工程信息.数据标准] = DatabaseHelper.GetColumnValueFromTable(dr, "TBInterfaceStdName", "");
            //标准版本号
            dic工程信息[Enum工程信息.标准版本号] = DatabaseHelper.GetColumnValueFromTable(dr, "TBInterfaceStdVerson", "");
            //计价锁标识码
            dic工程信息[Enum工程信息.计价锁标识码] = DatabaseHelper.GetColumnValueFromTable(dr, "EntprsBidID", "");
            //处理器序列号
            dic工程信息[Enum工程信息.处理器序列号] = DatabaseHelper.GetColumnValueFromTable(dr, "CPU_SN", "");
            //网卡序列号
            dic工程信息[Enum工程信息.网卡序列号] = DatabaseHelper.GetColumnValueFromTable(dr, "CDSN", "");
            //硬盘序列号
            dic工程信息[Enum工程信息.硬盘序列号] = DatabaseHelper.GetColumnValueFromTable(dr, "IDE_SN", "");

            //新增工程信息
            dic工程信息[Enum工程信息.投标人] = DatabaseHelper.GetColumnValueFromTable(dr, "EntPrsName", "");
            dic工程信息[Enum工程信息.工期] = DatabaseHelper.GetColumnValueFromTable(dr, "GQ", "");
            dic工程信息[Enum工程信息.投标保证金] = DatabaseHelper.GetColumnValueFromTable(dr, "BZJ", "");
            dic工程信息[Enum工程信息.质量承诺] = DatabaseHelper.GetColumnValueFromTable(dr, "ZLCN", "");
            dic工程信息[Enum工程信息.担保类型] = DatabaseHelper.GetColumnValueFromTable(dr, "DBLX", "");
            dic工程信息[Enum工程信息.非竞争性费用] = DatabaseHelper.GetColumnValueFromTable(dr, "QT_UnComp", "");
            dic工程信息[Enum工程信息.文件生成时间] = DatabaseHelper.GetColumnValueFromTable(dr, "CreateTime", "");
            // Derived rather than read: 完全综合单价 = true gives 全费用综合单价, and false gives 综合单价.
            dic工程信息[Enum工程信息.计价模式] = (!Owner.完全综合单价) ? "综合单价" : "全费用综合单价";
            dic工程信息[Enum工程信息.投标总价] = DatabaseHelper.GetColumnValueFromTable(dr, "TotalPrice", "");
            // TotalPrice is read twice, as text for the dictionary and as a nullable decimal for
            // 总造价, so both views come from the same column.
            Owner.总造价 = DatabaseHelper.GetColumnValueFromTable_Decimal(dr, "TotalPrice");
            dic工程信息[Enum工程信息.暂列金额] = DatabaseHelper.GetColumnValueFromTable(dr, "ZLJE", "");
            dic工程信息[Enum工程信息.取费后暂列金额] = DatabaseHelper.GetColumnValueFromTable(dr, "ZLJECharge", "");
            dic工程信息[Enum工程信息.暂估价材料] = DatabaseHelper.GetColumnValueFromTable(dr, "VZ_CLZGJ", "");
            dic工程信息[Enum工程信息.专业工程暂估价] = DatabaseHelper.GetColumnValueFromTable(dr, "ZYGCZGJFY", "");
            dic工程信息[Enum工程信息.特殊项目暂估价] = DatabaseHelper.GetColumnValueFromTable(dr, "TSXMZGJ", "");
            dic工程信息[Enum工程信息.规费] = DatabaseHelper.GetColumnValueFromTable(dr, "GF", "");
            dic工程信息[Enum工程信息.税金] = DatabaseHelper.GetColumnValueFromTable(dr, "SJ", "");
            dic工程信息[Enum工程信息.计价方式名称] = DatabaseHelper.GetColumnValueFromTable(dr, "jjfs_name", "");
            dic工程信息[Enum工程信息.清单计价规则] = DatabaseHelper.GetColumnValueFromTable(dr, "qdrule_name", "");
            dic工程信息[Enum工程信息.定额计价规则] = DatabaseHelper.GetColumnValueFromTable(dr, "derule_name", "");

            m_owner.WriteLog("初始化标书信息完成！");
        }
        #endregion

        #region 获取工程信息

        /// <summary>
        /// 获取工程信息
        /// </summary>
        /// <param name="enum工程信息"></param>
        /// <returns></returns>
        public string GetValue(Enum工程信息 enum工程信息)
        {
            // A lookup only, with nothing computed on demand, so the result is whatever
            // InitProperties stored. A key it never assigned raises an exception naming this type
            // and the key. That covers every key when the database was null, and the six
            // Bid_InviteShow-only keys when that row was missing.
            if (dic工程信息.ContainsKey(enum工程信息))
            {
                return dic工程信息[enum工程信息];
            }
            else
            {
                throw new Exception(this.GetType().FullName + "-GetValue()未实现工程信息数据获取！" + enum工程信息.ToString());
            }
        }

        /// <summary>
        /// 标书类型
        /// </summary>
        public 标书类型 bidType { get { return m_bidType; } }

        /// <summary>
        /// 招标编制导入的接口文件后缀
        /// </summary>
        public string 招标编制导入的接口文件后缀 { get; set; }

        #endregion
    }

    /// <summary>
    /// Holds the database handle, the log and the bid-wide settings that Project reads from
    /// BidFile. It also owns the cached UI configuration, ProjectUI and ProjJsonTree that SaveFile
    /// uses. Most setters are internal, so only code in this assembly, such as
    /// Project.InitProperties, can change them.
    /// </summary>
    public class ProjectParam : InterfaceJson
    {
        #region 实现IUtility对象数据接口

        #region 数据
        #region 全局数据
        /// <summary>
        /// //字段【BidFile】FileType 
        /// //清单文件类型 【1清单样本库文件、2学历清单库文件、3新清单库文件，（备用列表）4中创文件、5中经文件、6三合一文件、7安恒文件、8北京文件】
        /// </summary>
        清单文件类型 m_文件类型;
        #endregion

        #region 局部数据
        /// <summary>
        /// 字段【BidFile】SasaXmlID 
        /// 【保留】暂不使用 默认值0 【1江苏接口标准】
        /// </summary>
        Enum接口标准 m_Enum接口标准;

        //【BidFile】BidSysID 评标系统ID
        int m_评标系统ID;


        /// <summary>
        /// 项目数据库
        /// </summary>
        MideVan.BillConvert.DataBase.IDatabase iSqlDataBase = null;
        #endregion

        #endregion

        #region 进行数据库赋值
        /// <summary>
        /// 初始化数据对象
        /// </summary>
        /// <param name="_iSqlDataBase"></param>
        public ProjectParam(IDatabase _iSqlDataBase, MyExampleLog _mylog)
        {
            // Stored before Project is created, because the Project constructor reads it back
            // through ProjectDatabase.
            iSqlDataBase = _iSqlDataBase;
            // MyLog already holds a default instance from its field initialiser, which runs before
            // this body, so a null argument keeps that default rather than leaving the log unset.
            if (_mylog != null)
            {
                MyLog = _mylog;
            }

            WriteLog("初始化项目类【ProjectParam】开始！");
            // Constructing Project loads all BidFile data into this object's properties. Any
            // failure there propagates from this constructor, so no ProjectParam is returned
            // without a Project.
            proj = new Project(this);
            WriteLog("初始化项目类【ProjectParam】完成！");
        }

        /// <summary>
        /// 日志
        /// </summary>
        MyExampleLog MyLog = new MyExampleLog();

        /// <summary>
        /// 外部引用项目类接口
        /// </summary>
        public IDatabase ProjectDatabase { get { return iSqlDataBase; } }

        Project proj = null;
        #endregion

        #region 方法

        /// <summary>
        /// 工程属性信息
        /// </summary>
        public Project Proj
        {
            get
            {
                // The constructor already assigns proj, so this branch runs only if proj is null
                // at read time. It then builds and caches a fresh Project, which reloads from the
                // database.
                if (proj == null)
                {
                    proj = new Project(this);
                }
                return proj;
            }
        }

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="strMeg"></param>
        public void WriteLog(string strMeg)
        {
            MyLog.Writelog(strMeg);
        }

        /// <summary>
        /// 获取日志
        /// </summary>
        /// <returns></returns>
        public string GetLog()
        {
            // Returns the accumulated log text; Project.InitProperties also uses it as an
            // exception message.
            return MyLog.GetLogs();
        }



        #endregion

        #region 本地UI属性
        /// <summary>
        /// Cache for the tab configuration, keyed by the UI name of each node type; null means it
        /// has not been built yet.
        /// </summary>
        Dictionary<string, UI配置Xml.页签Tree> dic工程UI = null;

        /// <summary>
        /// 工程级UI配置，页签UI配置
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, UI配置Xml.页签Tree> Dic工程UI()
        {
            // Built once; later calls return the cached dictionary even if the version or XML
            // properties have changed since.
            if (dic工程UI == null)
            {
                WriteLog("【MideVan.BillConvert.SqliteToJson.ProjectParam.Dic工程UI()】初始化UI配置信息开始！");
                WriteLog("根据数据库UI配置【版本：" + StrUIXmlVersion + "】程序UI配置版本【" + Config.GetXmlVersion(Enum接口标准) + "】");

                // The stored XML is ignored when the database version is empty, equals the
                // program's version for the current interface standard, or the stored XML is
                // empty. For example, a stored version "" uses the defaults, and equal versions
                // also use the defaults. Versions A and B that differ, with non-empty XML, parse
                // the stored XML.
                if (StrUIXmlVersion == "" || StrUIXmlVersion == Config.GetXmlVersion(Enum接口标准) || StrUIConfigXml.Length == 0)//如果版本为空、版本相同或者无配置 则获取默认配置
                {
                    WriteLog("根据比较结果，获取默认UI配置！");
                    dic工程UI = Config.GetXmlConfigDic页签(Enum接口标准);//获取标段UI信息
                }
                else//否则 则初始化为数据库
                {
                    WriteLog("根据比较结果，初始化数据库UI配置！");
                    System.Xml.XmlDocument xmlString = new System.Xml.XmlDocument();
                    // Setting XmlResolver to null stops the document from resolving external
                    // resources, such as external DTDs or entities, while the stored XML is
                    // loaded.
                    xmlString.XmlResolver = null;
                    // LoadXml throws on malformed XML, and that exception propagates out of
                    // GetProjectUI and SaveFile.
                    xmlString.LoadXml(StrUIConfigXml);//加载配置文档
                    // SelectSingleNode returns null when the document element is not named root,
                    // and that null is passed on to each 页签Tree.
                    System.Xml.XmlNode xmlNode = xmlString.SelectSingleNode("root");

                    dic工程UI = new Dictionary<string, UI配置Xml.页签Tree>();

                    // Builds one tab tree per node level: project, single item and unit.
                    // Dictionary.Add throws if GetProUIName returns the same name for two of these
                    // types.
                    foreach (工程节点类型 item节点类型 in new 工程节点类型[] { 工程节点类型.项目节点, 工程节点类型.单项节点, 工程节点类型.单位节点 })
                    {
                        dic工程UI.Add(Config.GetProUIName(item节点类型), new UI配置Xml.页签Tree(xmlNode, item节点类型));
                    }
                }
                WriteLog("【MideVan.BillConvert.SqliteToJson.ProjectParam.Dic工程UI()】初始化UI配置信息完成！");
            }
            return dic工程UI;
        }
        #endregion

        #region 工程UI数据与安装树属性
        /// <summary>
        /// Both caches are created on first request and reused, so SaveFile works with one
        /// ProjectUI and one ProjJsonTree instance across all its steps.
        /// </summary>
        ProjectUI projectUI = null;
        ProjJsonTree _projTree = null;
        /// <summary>
        /// 获取工程UI信息
        /// </summary>
        /// <returns></returns>
        public ProjectUI GetProjectUI()
        {
            if (projectUI == null)
            {
                WriteLog("【MideVan.BillConvert.SqliteToJson.ProjectParam.GetProjectUI()】初始化工程UI类ProjectUI开始！");
                // Dic工程UI depends on StrUIXmlVersion, StrUIConfigXml and Enum接口标准, which the
                // Project constructor has already set.
                projectUI = new ProjectUI(Dic工程UI(), this);
                WriteLog("【MideVan.BillConvert.SqliteToJson.ProjectParam.GetProjectUI()】初始化工程UI类ProjectUI完成！");
            }
            return projectUI;
        }

        /// <summary>
        /// 获取工程树
        /// </summary>
        /// <returns></returns>
        public ProjJsonTree GetProjTree()
        {
            if (_projTree == null)
            {
                WriteLog("【MideVan.BillConvert.SqliteToJson.ProjectParam.GetProjTree()】初始化工程节点树ProjJsonTree开始！");
                _projTree = new ProjJsonTree(this);
                WriteLog("【MideVan.BillConvert.SqliteToJson.ProjectParam.GetProjTree()】初始化工程节点树ProjJsonTree完成！");
            }
            return _projTree;
        }
        #endregion

        #region 保存文件
        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="strSavePath"></param>
        public void SaveFile(string strSavePath)
        {
            WriteLog("【MideVan.BillConvert.SqliteToJson.ProjectParam.SaveFile()】保存json文件开始！");
            WriteLog("生成目录【" + strSavePath + "】");
            // Directory.CreateDirectory also creates any missing parent directories of the target
            // path.
            if (!Directory.Exists(strSavePath))
            {
                WriteLog("生成目录不存在，创建！");
                Directory.CreateDirectory(strSavePath);
                WriteLog("生成目录创建完成！");
            }

            WriteLog("生成工程UI对象数据json文件【ProjectUI.SaveFile()】开始！");
            // The cached ProjectUI written here is the same instance that is passed to
            // SaveSubJsonFile below.
            GetProjectUI().SaveFile(strSavePath);
            WriteLog("生成工程UI对象数据json文件【ProjectUI.SaveFile()】完成！");

            WriteLog("生成工程树数据json文件【ProjJsonTree.SaveFile()】开始！");
            // GetProjTree returns the cached tree, so one instance writes its own file and then
            // the per-tab files.
            GetProjTree().SaveFile(strSavePath);
            WriteLog("生成工程树数据json文件【ProjJsonTree.SaveFile()】完成！");

            WriteLog("生成页签数据json文件【ProjJsonTree.SaveSubJsonFile()】开始！");
            GetProjTree().SaveSubJsonFile(strSavePath, GetProjectUI());
            WriteLog("生成页签数据json文件【ProjJsonTree.SaveSubJsonFile()】完成！");

            WriteLog("【MideVan.BillConvert.SqliteToJson.ProjectParam.SaveFile()】保存json文件完成！");
        }
        #endregion

        #region 基本属性

        /// <summary>
        /// ID=1	清单文件类型【1清单样本库文件、2学历清单库文件、3新清单库文件，（备用列表）4中创文件、5中经文件、6三合一文件、7安恒文件、8北京文件】
        /// </summary>
        public 清单文件类型 文件类型
        {
            get { return m_文件类型; }
            set { m_文件类型 = value; }
        }

        /// <summary>
        /// 接口标准
        /// </summary>
        public Enum接口标准 Enum接口标准
        {
            get { return m_Enum接口标准; }
            set { m_Enum接口标准 = value; }
        }

        /// <summary>
        /// 评标系统ID
        /// </summary>
        public int 评标系统ID { get { return m_评标系统ID; } internal set { m_评标系统ID = value; } }

        int m_行业 = 1;
        /// <summary>
        /// 行业
        /// </summary>
        public int 行业 { get { return m_行业; } internal set { m_行业 = value; } }

        int m_专业 = 0;
        /// <summary>
        /// 专业
        /// </summary>
        public int 专业 { get { return m_专业; } internal set { m_专业 = value; } }

        bool m_WQZHDJ = false;
        /// <summary>
        /// 是否完全综合单价，TRUE时为全费用综合单价 
        /// </summary>
        public bool 完全综合单价 { get { return m_WQZHDJ; } internal set { m_WQZHDJ = value; } }

        /// <summary>
        /// Stays -1 when Bid_InviteShow has no row, because InitProperties then never assigns this
        /// property.
        /// </summary>
        招标方式 m_nt工程招标方式 = (招标方式)(-1);
        /// <summary>
        /// 工程招标方式
        /// </summary>
        public 招标方式 工程招标方式 { get { return m_nt工程招标方式; } internal set { m_nt工程招标方式 = value; } }

        工程类型 m_nt工程类型 = (工程类型)(-1);
        /// <summary>
        /// 工程类型
        /// </summary>
        public 工程类型 工程类型 { get { return m_nt工程类型; } internal set { m_nt工程类型 = value; } }

        税金计算类型 m_enum税金计算类型 = 0;
        /// <summary>
        /// 工程税金计算类型
        /// </summary>
        public 税金计算类型 税金计算类型
        {
            get { return m_enum税金计算类型; }
            set { if (m_enum税金计算类型 != value)m_enum税金计算类型 = value; }
        }

        计税方式 m_enum计税方式 = 0;
        /// <summary>
        /// 工程计税方式
        /// </summary>
        public 计税方式 计税方式
        {
            get { return m_enum计税方式; }
            set { if (m_enum计税方式 != value)m_enum计税方式 = value; }
        }



        定额年份 m_enum定额年份 = (定额年份)(-1);
        /// <summary>
        /// 工程定额年份
        /// </summary>
        public 定额年份 定额年份
        {
            get { return m_enum定额年份; }
            set { if (m_enum定额年份 != value)m_enum定额年份 = value; }
        }

        不可预见费计取方式 m_enum不可预见费计取方式 = (不可预见费计取方式)(-1);
        /// <summary>
        /// 工程不可预见费的计取方式
        /// </summary>
        public 不可预见费计取方式 不可预见费计取方式
        {
            get { return m_enum不可预见费计取方式; }
            set { m_enum不可预见费计取方式 = value; }
        }

        bool m_b是否双信封 = false;
        /// <summary>
        /// 是否双信封
        /// </summary>
        public bool Is是否双信封
        {
            get { return m_b是否双信封; }
            set { if (m_b是否双信封 != value)m_b是否双信封 = value; }
        }

        /// <summary>
        /// Empty by default; an empty value makes Dic工程UI fall back to the built-in configuration.
        /// </summary>
        string _strUIConfigXml = "";
        /// <summary>
        /// 页签配置信息（UIConfig）
        /// </summary>
        public string StrUIConfigXml
        {
            get { return _strUIConfigXml; }
            set { _strUIConfigXml = value; }
        }

        /// <summary>
        /// Compared in Dic工程UI with Config.GetXmlVersion(Enum接口标准); an empty or equal value selects
        /// the built-in configuration.
        /// </summary>
        string _strUIXmlVersion = "";
        /// <summary>
        /// UIXML文件版本号
        /// </summary>
        public string StrUIXmlVersion
        {
            get { return _strUIXmlVersion; }
            set { _strUIXmlVersion = value; }
        }

        string m_str填表须知 = string.Empty;
        /// <summary>
        /// 填表须知
        /// </summary>
        public string 填表须知 { get { return m_str填表须知; } internal set { m_str填表须知 = value; } }

        string m_str总说明 = string.Empty;
        /// <summary>
        /// 总说明
        /// </summary>
        public string 总说明 { get { return m_str总说明; } internal set { m_str总说明 = value; } }
        string m_str总说明2 = string.Empty;
        /// <summary>
        /// 总说明2
        /// </summary>
        public string 总说明2 { get { return m_str总说明2; } internal set { m_str总说明2 = value; } }

        string m_str评审价低于控制价情况说明 = string.Empty;
        /// <summary>
        /// 评审价低于控制价情况说明
        /// </summary>
        public string 评审价低于控制价情况说明 { get { return m_str评审价低于控制价情况说明; } internal set { m_str评审价低于控制价情况说明 = value; } }
        /// <summary>
        /// 报价说明 
        /// </summary>
        string m_str报价说明 = string.Empty;
        /// <summary>
        /// 报价说明 
        /// </summary>
        public string 报价说明 { get { return m_str报价说明; } internal set { m_str报价说明 = value; } }

        /// <summary>
        /// 投标函附录说明
        /// </summary>
        string m_str投标函附录说明 = string.Empty;
        /// <summary>
        /// 投标函附录说明
        /// </summary>
        public string 投标函附录说明 { get { return m_str投标函附录说明; } internal set { m_str投标函附录说明 = value; } }

        string m_str定额人工费低于或高于控制价相应值说明 = string.Empty;
        /// <summary>
        /// 定额人工费低于或高于控制价相应值说明
        /// </summary>
        public string 定额人工费低于或高于控制价相应值说明 { get { return m_str定额人工费低于或高于控制价相应值说明; } internal set { m_str定额人工费低于或高于控制价相应值说明 = value; } }

        /// <summary>
        /// Nullable and starting at 0; InitProperties overwrites it with the result of
        /// GetColumnValueFromTable_Decimal for TotalPrice.
        /// </summary>
        decimal? d总造价 = 0.0m;
        /// <summary>
        /// 工程总造价
        /// </summary>
        public decimal? 总造价 { get { return d总造价; } internal set { d总造价 = value; } }


        #endregion

        #endregion

    }
}
