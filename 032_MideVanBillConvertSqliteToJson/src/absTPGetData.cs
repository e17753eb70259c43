/*
 * Serves as the base for tab exporters that read the project database and turn rows into JSON
 * strings held for writing to files. GetabsTPGetData页签 maps an Enum页签 to a new concrete exporter
 * built from a ProjJsonTree and SubTabUI. The constructor caches the unit project node, the tab
 * settings and the project from those two. The protected helpers chain together: Get数据库查询列 picks
 * the displayed columns a table has, GetDataTable queries them, and GetJson关系列 maps each JSON key
 * back to a column. The Init初始化子页签列 overloads add columns pointing at sub-tab files, and
 * GetJArray对象 builds nested JSON from a RowTree. Strings placed in dic要保存的数据 are written out and
 * cleared by SaveFile.
 */
namespace MideVan.BillConvert.SqliteToJson
{
    using System.Data;

    using MideVan.BillConvert.DataBase;
    using Newtonsoft.Json;
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Text;
    using Newtonsoft.Json.Linq;

    public abstract class absTPGetData : InterfaceJson
    {
        /// <summary>
        /// 需要初始化的页签子类
        /// </summary>
        /// <param name="enum父节点页签"></param>
        /// <returns></returns>
        public virtual string GetParentFile(Enum页签 enum父节点页签,string str父节点标识ID)
        {
            // A tab that is never a child of another tab keeps this.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 内外暂列拼接父子必须执行
        /// </summary>
        /// <param name="enum页签"></param>
        /// <returns></returns>
        public static absTPGetData GetabsTPGetData页签(Enum页签 enum页签, ProjJsonTree projJsonTree, SubTabUI _tabUI)
        {
            // Every call returns a new exporter; no instance is cached. tp造价汇总 and tp工程造价汇总 both
            // produce TP造价汇总. Any tab not listed falls to the default and throws with the tab name
            // in the message.
            switch (enum页签)
            {
                case Enum页签.tp不计税工程设备:
                    return new TP不计税工程设备(projJsonTree, _tabUI);
                case Enum页签.tp专业工程暂估价:
                    return new TP专业工程暂估价(projJsonTree, _tabUI);
                case Enum页签.tp特殊项目暂估价:
                    return new TP特殊项目暂估价(projJsonTree, _tabUI);
                case Enum页签.tp主要材料设备:
                    return new TP主要材料设备(projJsonTree, _tabUI);
                case Enum页签.tp人材机:
                    return new TP人材机(projJsonTree, _tabUI);
                case Enum页签.tp其他:
                    return new TP其他(projJsonTree, _tabUI);
                case Enum页签.tp其他项目:
                    return new TP其他项目(projJsonTree, _tabUI);
                case Enum页签.tp分部分项清单:
                    return new TP分部分项清单(projJsonTree, _tabUI);
                case Enum页签.tp工程信息:
                    return new TP工程信息(projJsonTree, _tabUI);
                case Enum页签.tp总承包服务费:
                    return new TP总承包服务费(projJsonTree, _tabUI);
                case Enum页签.tp材料保管费:
                    return new TP材料保管费(projJsonTree, _tabUI);
                case Enum页签.tp材料检验试验费:
                    return new TP材料检验试验费(projJsonTree, _tabUI);
                case Enum页签.tp总说明:
                    return new TP总说明(projJsonTree, _tabUI);
                case Enum页签.tp技术措施清单:
                    return new TP技术措施清单(projJsonTree, _tabUI);
                case Enum页签.tp措施项目清单:
                    return new TP措施项目清单(projJsonTree, _tabUI);
                case Enum页签.tp拦标价公布表:
                    return new TP拦标价公布表(projJsonTree, _tabUI);
                case Enum页签.tp暂列金额:
                    return new TP暂列金额(projJsonTree, _tabUI);
                case Enum页签.tp材料设备暂估价:
                    return new TP材料设备暂估价(projJsonTree, _tabUI);
                case Enum页签.tp工程设备暂估价:
                    return new TP工程设备暂估价(projJsonTree, _tabUI);
                case Enum页签.tp甲供材料:
                    return new TP甲供材料(projJsonTree, _tabUI);
                case Enum页签.tp组织措施清单:
                    return new TP组织措施清单(projJsonTree, _tabUI);
                case Enum页签.tp规费税金清单:
                    return new TP规费税金清单(projJsonTree, _tabUI);
                case Enum页签.tp计日工:
                    return new TP计日工(projJsonTree, _tabUI);
                case Enum页签.tp造价汇总:
                    return new TP造价汇总(projJsonTree, _tabUI);
                case Enum页签.tp工程造价汇总:
                    return new TP造价汇总(projJsonTree, _tabUI);
                case Enum页签.tp综合单价工料分析:
                    return new TP综合单价工料分析(projJsonTree, _tabUI);
                case Enum页签.tp清单综合单价分析:
                    return new TP清单综合单价分析(projJsonTree, _tabUI);
                case Enum页签.tp专项技术措施暂估价:
                    return new TP专项技术措施暂估价(projJsonTree, _tabUI);
                case Enum页签.tp填表须知:
                    return new TP填表须知(projJsonTree, _tabUI);
                case Enum页签.tp报价说明:
                    return new TP报价说明(projJsonTree, _tabUI);
                case Enum页签.tp需评审材料及设备的消耗量:
                    return new TP需评审材料及设备的消耗量(projJsonTree, _tabUI);
                case Enum页签.tp综合单价主要材料分析:
                    return new TP综合单价主要材料分析(projJsonTree, _tabUI);
                case Enum页签.tp承包人提供材料_价格指数差额:
                    // This tab's class name differs from its enum member.
                    return new TP承包人主要材料指数信息差额调整法(projJsonTree, _tabUI);


                // 计价接口
                case Enum页签.tp招标接口工程信息:
                    return new TP招标接口工程信息(projJsonTree, _tabUI);
                case Enum页签.tp投标接口工程信息:
                    return new TP投标接口工程信息(projJsonTree, _tabUI);
                case Enum页签.tp控制价接口工程信息:
                    return new TP控制价接口工程信息(projJsonTree, _tabUI);

                // 非标准清单页签内容
                case Enum页签.tp评审材料汇总:
                    return new TP评审材料汇总(projJsonTree, _tabUI);
                case Enum页签.tp评审清单措施:
                    return new TP评审清单措施(projJsonTree, _tabUI);
                case Enum页签.tp主要清单汇总:
                    return new TP主要清单汇总(projJsonTree, _tabUI);
                case Enum页签.tp评标材料表:
                    return new TP评标材料表(projJsonTree, _tabUI);
                case Enum页签.tp工程概况及特征:
                    return new TP工程概况及特征(projJsonTree, _tabUI);
                case Enum页签.tp定额综合单价计算程序:
                    return new TP定额综合单价计算程序(projJsonTree, _tabUI);
                case Enum页签.tp定额综合单价计算程序明细:
                    return new TP定额综合单价计算程序明细(projJsonTree, _tabUI);
                case Enum页签.tp按实计算费用:
                    return new TP按实计算费用(projJsonTree, _tabUI);
                case Enum页签.tp需评审材料及设备的清单:
                    return new TP需评审材料及设备的清单(projJsonTree, _tabUI);
                default:
                    throw new Exception("【MideVan.BillConvert.SqliteToJson.absTPGetData.GetabsTPGetData()】未实现当前页签初始化!" + enum页签.ToString());
            }
        }

        /// <summary>
        /// 导出子页签格式
        /// </summary>
        public static Enum导出子页签数据格式 Enum子页签数据格式
        {
            // Returns one fixed format, and the three-argument Init初始化子页签列 branches on this value.
            get
            {
                return Enum导出子页签数据格式.一个子页签数据单一一个文件;
            }
        }

        protected UnitProjectNode m_nodeUnitProject = null;
        protected ProjJsonTree m_nodeProjJsonTree = null;
        Project m_Project = null;
        protected SubTabUI subTabUI = null;
        /// <summary>
        /// Filled lazily by Get子页签新增列 and then reused. Init初始化子页签列_一个ID对应一个子页签文件 reads this field
        /// directly, so it must be filled before that read.
        /// </summary>
        private IDictionary<string, string> dic子页签新增列 = null;
        /// <summary>
        /// 保存页签中所有子页签对象
        /// </summary>
        private Dictionary<Enum页签, SubTabUI> dic子页签对象 = null;

        /// <summary>
        /// 保存需要写文件的数据
        /// Key=文件名,Value=Json数据
        /// </summary>
        protected Dictionary<string, string> dic要保存的数据 = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="nodeUnitProject"></param>
        internal absTPGetData(ProjJsonTree projJsonTree, SubTabUI _tabUI)
        {
            this.m_nodeProjJsonTree = projJsonTree;
            // The unit project node comes from the tree and the project from that node, so
            // projJsonTree.GetUnitProject must return a node with an OwnerProject.
            this.m_nodeUnitProject = projJsonTree.GetUnitProject();
            this.subTabUI = _tabUI;
            this.m_Project = this.m_nodeUnitProject.OwnerProject;
        }

        /// <summary>
        /// 单位工程节点
        /// </summary>
        public UnitProjectNode UnitProjectNode
        {
            get { return this.m_nodeUnitProject; }
        }

        /// <summary>
        /// 页签树的页签TreeNode
        /// </summary>
        public ProjJsonTree UintProjJsonTree
        {
            get { return this.m_nodeProjJsonTree; }
        }

        public Project OwnerProject
        {
            get { return this.m_Project; }
        }

        public SubTabUI TabUI
        {
            get { return this.subTabUI; }
        }

        public IDatabase ProjectDatabase
        {
            get { return this.m_Project.Owner.ProjectDatabase; }
        }

        /// <summary>
        /// 获取子节点对象名称
        /// </summary>
        public string Str子节点对象名称
        {
            // GetJObject对象 uses this as the JSON key under which each row's children are nested.
            get { return this.TabUI.treeshow.childnodename; }
        }

        /// <summary>
        /// 保存的文件名称
        /// </summary>
        public string Str保存文件名称
        {
            // Example: fprefix "P1" and tab name "清单" give "P1-清单"; GetSvaeFileName adds
            // Operate.Str生成文件后缀 to it.
            get { return this.m_nodeProjJsonTree.fprefix + "-" + this.subTabUI.name; }
        }

        /// <summary>
        /// 20150520 增加Reload2调用时使用
        /// </summary>
        public string GetSvaeFileName
        {
            get { return this.Str保存文件名称 + Operate.Str生成文件后缀; }
        }

        /// <summary>
        /// 被其他页签调用的方式，需要用英使用时使用
        /// </summary>
        /// <param name="enum父节点页签"></param>
        /// <returns></returns>
        public string GetSvaeFileNameByParent(Enum页签 enum父节点页签)
        {
            // Inserts the parent tab's configured name, giving fprefix-parentName-tabName plus the
            // suffix, so a child tab gets a distinct file for each parent tab.
            return this.m_nodeProjJsonTree.fprefix + "-" + Config.GetTP页签Name(enum父节点页签) + "-" + this.subTabUI.name + Operate.Str生成文件后缀;
        }
        public string GetSvaeFileNameByParent(Enum页签 enum父节点页签, string str父节点ID)
        {
            // Also adds the parent row's ID. Example: fprefix "P1", parent name "A", ID "7" and
            // tab name "B" give "P1-A-7-B" plus the suffix, so there is one file per parent row.
            return this.m_nodeProjJsonTree.fprefix + "-" + Config.GetTP页签Name(enum父节点页签) + "-" + str父节点ID + "-" + this.subTabUI.name + Operate.Str生成文件后缀;
        }

        /// <summary>
        /// 获取当前页签
        /// </summary>
        public Enum页签 GetEnum页签
        {
            get { return this.subTabUI.Get页签Node().Enum页签; }
        }

        /// <summary>
        /// 获取需要初始化的子页签列
        /// </summary>
        /// <returns></returns>
        protected IDictionary<string, string> Get子页签新增列()
        {
            // Built once per instance and cached, even when empty, and stays empty when there are
            // no sub-tabs. With subtabuishowtype 1 it holds exactly two entries, the tab-name
            // column and the file column, each mapped to itself. Otherwise it takes
            // listSubTabColName.
            if (this.dic子页签新增列 == null)
            {
                this.dic子页签新增列 = new Dictionary<string, string>();
                if (this.subTabUI.subtabuicount > 0)
                {
                    if (this.subTabUI.subtabuishowtype == 1)
                    {
                        this.dic子页签新增列.Add(this.subTabUI.subTabColName, this.subTabUI.subTabColName);
                        this.dic子页签新增列.Add(this.subTabUI.subTabFileColName, this.subTabUI.subTabFileColName);
                        return this.dic子页签新增列;
                    }
                    this.dic子页签新增列 = this.subTabUI.listSubTabColName;
                }
            }
            return this.dic子页签新增列;
        }

        /// <summary>
        /// 保存子页签信息
        /// </summary>
        /// <returns></returns>
        protected Dictionary<Enum页签, SubTabUI> GetDic子页签()
        {
            // Keyed by each sub-tab's Enum页签. If two sub-tabs share an enum the later one wins,
            // because the indexer overwrites.
            if (this.dic子页签对象 == null)
            {
                this.dic子页签对象 = new Dictionary<Enum页签, SubTabUI>();
                foreach (var item in this.subTabUI.listsubtabui)
                {
                    this.dic子页签对象[item.Get页签Node().Enum页签] = item;
                }
                return this.dic子页签对象;
            }
            else return this.dic子页签对象;
        }

        /// <summary>
        /// 子页签对应关系
        /// </summary>
        /// <param name="dic子页签枚举对应关系"></param>
        /// <returns>Key:表列名称  Value:子页签对象</returns>
        protected Dictionary<string, SubTabUI> Get子页签UI对应关系(Dictionary<string, Enum页签> dic子页签枚举对应关系)
        {
            // Translates column-value keys into SubTabUI objects and drops entries whose tab is
            // not among this tab's sub-tabs. Example: {"A": tp暂列金额, "B": tp计日工} with only tp计日工 as
            // a sub-tab yields {"B": its SubTabUI}.
            Dictionary<string, SubTabUI> dic = new Dictionary<string, SubTabUI>();
            Dictionary<Enum页签, SubTabUI> dic子页签对象 = GetDic子页签();
            foreach (var item in dic子页签枚举对应关系)
            {
                if (dic子页签对象.ContainsKey(item.Value))
                {
                    dic.Add(item.Key, dic子页签对象[item.Value]);
                }
            }
            return dic;
        }

        /// <summary>
        /// 内部使用,获取需要初始化的子页签列的内部使用
        /// dt数据库列,保存带Json表示的列
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="dicJson关系列"></param>
        protected void Init新增子页签节点(DataTable dt, IDictionary<string, string> dicJson关系列)
        {
            // Ensures every sub-tab column exists on dt, adding missing ones as string columns.
            // Each is mapped to itself in dicJson关系列 so GetJObject对象 emits it under the same key.
            IDictionary<string, string> dic = Get子页签新增列();
            foreach (var item in dic)
            {
                if (!dt.Columns.Contains(item.Value))
                {
                    dt.Columns.Add(item.Value);
                }
                dicJson关系列[item.Value] = item.Value;
            }
        }

        protected void Init初始化子页签列(DataTable dt, IDictionary<string, string> dicJson关系列, string 子页签传入标识ID列名)
        {
            // The branch follows the static Enum子页签数据格式 setting.
            if (Enum子页签数据格式 == Enum导出子页签数据格式.一个子页签数据单一一个文件)
            {
                Init初始化子页签列_一个ID对应一个子页签文件(dt, dicJson关系列, 子页签传入标识ID列名);
            }
            else
            {
                Init初始化子页签列_子页签统一一个文件(dt, dicJson关系列, 子页签传入标识ID列名);
            }
        }

        /// <summary>
        /// 子页签统一写入此表文件时
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="dicJson关系列"></param>
        /// <param name="子页签传入标识ID列名"></param>
        protected void Init初始化子页签列_子页签统一一个文件(DataTable dt, IDictionary<string, string> dicJson关系列, string 子页签传入标识ID列名)
        {
            if (this.subTabUI.subtabuicount > 0)
            {
                // Applies only for subtabuishowtype 0 with an ID column named. The relation ID key
                // is pointed at that column so each JSON row carries the ID. Each sub-tab's
                // GetParentFile is then called once with an empty ID, rather than once per row.
                if (this.subTabUI.subtabuishowtype == 0 && 子页签传入标识ID列名.Length > 0)
                {
                    dicJson关系列[this.subTabUI.RelationIDColName] = 子页签传入标识ID列名;
                    // 增加子页签文件引用
                    foreach (var subtabitem in this.subTabUI.listsubtabui)
                    {
                        absTPGetData obj子页签 = this.m_nodeProjJsonTree.Get子页签(subtabitem);
                        obj子页签.GetParentFile(GetEnum页签, "");
                    }

                }
            }
        }

        /// <summary>
        /// 一个ID标识对应一个子页签文件所有类似子页签,包含子页签统一放在一个文件中
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="dicJson关系列"></param>
        /// <param name="子页签传入标识ID列名"></param>
        private void Init初始化子页签列_一个ID对应一个子页签文件(DataTable dt, IDictionary<string, string> dicJson关系列, string 子页签传入标识ID列名)
        {
            if (this.subTabUI.subtabuicount > 0)
            {
                // Must run before the loop below: it fills dic子页签新增列 through Get子页签新增列 and adds
                // the columns the loop writes into.
                Init新增子页签节点(dt, dicJson关系列);
                if (this.subTabUI.subtabuishowtype == 0 && 子页签传入标识ID列名.Length > 0)
                {
                    // For every row and every sub-tab, the column that dic子页签新增列 lists for that
                    // sub-tab's name receives a file reference. That reference is what
                    // GetParentFile returns for this tab and the row's ID value; 3 rows and 2
                    // sub-tabs make 6 calls.
                    foreach (DataRow row in dt.Rows)
                    {
                        foreach (var subTab in this.subTabUI.listsubtabui)
                        {
                            absTPGetData obj子页签 = this.UintProjJsonTree.Get子页签(subTab);
                            string str列名 = this.dic子页签新增列[obj子页签.TabUI.name];
                            row[str列名] = obj子页签.GetParentFile(this.GetEnum页签, DatabaseHelper.GetDataValue(row[子页签传入标识ID列名]));
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 一个ID标识对应一个子页签文件所有类似子页签,每种子页签对应一个文件
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="dicJson关系列"></param>
        /// <param name="子页签传入参数列名"></param>
        /// <param name="子页签查找列名"></param>
        /// <param name="dic子页签枚举对应关系">Key:数据库表列名,Value:页签枚举标识</param>
        protected void Init初始化子页签列(DataTable dt, IDictionary<string, string> dicJson关系列, string 子页签传入参数列名, string 子页签查找列名, Dictionary<string, Enum页签> dic子页签枚举对应关系)
        {
            if (this.subTabUI.subtabuicount > 0)
            {
                // Runs first so the subTabColName and subTabFileColName columns exist; for
                // subtabuishowtype 1 these are exactly the two columns Get子页签新增列 supplies.
                Init新增子页签节点(dt, dicJson关系列);
                if (this.subTabUI.subtabuishowtype == 1 && 子页签查找列名.Length > 0 && 子页签传入参数列名.Length > 0)
                {
                    Dictionary<string, SubTabUI> dic子页签对象 = Get子页签UI对应关系(dic子页签枚举对应关系);
                    foreach (DataRow row in dt.Rows)
                    {
                        // Each row picks at most one sub-tab by its lookup-column value, and rows
                        // with no match leave the added columns unset. Example: with the mapping
                        // {"B": tp计日工 sub-tab}, a row whose lookup value is "B" gets that
                        // sub-tab's name. It also gets the file name the sub-tab returns for the
                        // row's ID.
                        string value = DatabaseHelper.GetDataValue(row[子页签查找列名]);
                        if (dic子页签对象.ContainsKey(value))
                        {
                            SubTabUI item子页签 = dic子页签对象[value];
                            absTPGetData obj子页签 = this.m_nodeProjJsonTree.Get子页签(item子页签);
                            string lstr标识ID = DatabaseHelper.GetDataValue(row[子页签传入参数列名]);
                            row[this.subTabUI.subTabColName] = item子页签.name;
                            row[this.subTabUI.subTabFileColName] = obj子页签.GetParentFile(this.GetEnum页签, lstr标识ID);

                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取数据库列与生成字典列的对应关系
        /// </summary>
        /// <param name="strTableName">视图</param>
        protected DataTable GetDataTable(string strTableName, IDictionary<string, string> dic查询列, string str查询条件)
        {
            // Column keys and the table name are bracket-quoted with any "]" doubled, and Remove
            // drops the comma after the last column. The condition is appended as given, so it
            // must carry its own WHERE or ORDER BY. Example: keys ID and NAME, table T and
            // condition "WHERE A=1" give "SELECT [ID],[NAME] FROM [T] WHERE A=1".
            StringBuilder sb = new StringBuilder("SELECT ");
            foreach (var item in dic查询列)
            {
                sb.Append("[").Append(item.Key.Replace("]", "]]")).Append("],");
            }
            sb.Remove(sb.Length - 1, 1);
            sb.Append(" FROM [").Append(strTableName.Replace("]", "]]")).Append("] ").Append(str查询条件);
            return this.ProjectDatabase.GetTableBySQL(sb.ToString(), false);
        }

        /// <summary>
        /// 得到要查询的数据库的数据库列，主要补缺失的列的情况
        /// </summary>
        /// <returns>1.ToUpper()，新增增加 2.key通过UIXML获取，value通过直接取UI中查询列</returns>
        protected Dictionary<string, string> Get数据库查询列(string strTableName)
        {
            // Keys are case-insensitive, so displayed columns differing only in case collapse into
            // one entry. Returns null when the database gives no column dictionary for the table.
            // Otherwise only displayed columns whose FieldName the table has are kept, keyed by
            // upper-cased FieldName with the display Name as the value.
            Dictionary<string, string> dic = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dic数据库表列名 = this.OwnerProject.Owner.ProjectDatabase.GetTableColumns(strTableName);
            if (dic数据库表列名 == null)
            {
                return null;
            }
            List<UI配置Xml.列Node> lst列 = this.subTabUI.Get显示列Node();
            foreach (var item in lst列)
            {
                if (dic数据库表列名.ContainsKey(item.FieldName))
                {
                    dic[item.FieldName.ToUpper()] = item.Name;
                }
            }
            return dic;
        }


        /// <summary>
        /// 获取用于转换Json的列和映射关系的Dictionary
        /// </summary>
        /// <param name="dic查询列"></param>
        /// <returns></returns>
        protected Dictionary<string, string> GetJson关系列(IDictionary<string, string> dic查询列)
        {
            // Starts every displayed column at "" and then fills in the query key of any column
            // whose display Name appears as a value in dic查询列. Example: displayed 名称 (field MC)
            // and 备注, with dic查询列 {"MC": "名称"}, give {"名称": "MC", "备注": ""}. GetJObject对象 then
            // writes 备注 as an empty string.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            List<UI配置Xml.列Node> lst列 = this.subTabUI.Get显示列Node();
            foreach (var item in lst列)
            {
                dic[item.Name] = "";
            }
            foreach (var item in dic查询列)
            {
                if (dic.ContainsKey(item.Value))
                {
                    dic[item.Value] = item.Key;
                }
            }

            return dic;
        }

        /// <summary>
        /// 自用，适用于dicRow，或者一行数据的Json，用于子目汇总表，只有一个子项路径时
        /// </summary>
        /// <param name="dicRow"></param>
        /// <param name="dicJson关系列"></param>
        /// <param name="dicJson配置列"></param>
        /// <returns></returns>
        protected JArray GetJArray对象(Dictionary<int, List<RowNode>> dicRow, IDictionary<string, string> dicJson关系列, IDictionary<string, UI配置Xml.列Node> dicJson配置列)
        {
            // Each dictionary entry becomes {"id": key, "data": [rows]}, so each group keeps its
            // integer key as a string id.
            JArray jArr = new JArray();
            foreach (var item in dicRow)
            {
                jArr.Add(this.GetJObject对象(item, dicJson关系列, dicJson配置列));
            }
            return jArr;
        }
        protected JObject GetJObject对象(KeyValuePair<int, List<RowNode>> kvRowNode, IDictionary<string, string> dicJson关系列, IDictionary<string, UI配置Xml.列Node> dicJson配置列)
        {
            JObject jobj = new JObject();
            jobj.Add("id", kvRowNode.Key.ToString());
            jobj.Add("data", GetJArray对象(kvRowNode.Value, dicJson关系列, dicJson配置列));
            return jobj;
        }
        /// <summary>
        /// 适用于页签中没有父节点的情况
        /// </summary>
        /// <param name="rowTree"></param>
        /// <param name="dicJson关系列"></param>
        /// <param name="dicJson配置列"></param>
        /// <returns></returns>
        protected JArray GetJArray对象(RowTree rowTree, IDictionary<string, string> dicJson关系列,IDictionary<string, UI配置Xml.列Node> dicJson配置列)
        {
            // Starts from the RowTree's top-level rows; children are nested by the list overload's
            // recursion.
            return GetJArray对象(rowTree.GetListRowNode(), dicJson关系列, dicJson配置列);
        }

        /// <summary>
        /// 变更GetJArray对象() 为了取每页签特征信息而修改
        /// </summary>
        /// <param name="listRowNode"></param>
        /// <param name="dicJson关系列"></param>
        /// <param name="dicJson配置列"></param>
        /// <returns></returns>
        protected JArray GetJArray对象(List<RowNode> listRowNode, IDictionary<string, string> dicJson关系列, IDictionary<string, UI配置Xml.列Node> dicJson配置列)
        {
            {
                // Mutually recursive with the RowNode overload of GetJObject对象, which calls back
                // here for children, so the output depth follows the RowTree depth.
                JArray jArr = new JArray();
                foreach (RowNode rowNode in listRowNode)
                {
                    jArr.Add(this.GetJObject对象(rowNode, dicJson关系列,  dicJson配置列));
                }
                return jArr;
            }
        }
        private JObject GetJObject对象(RowNode rowNode, IDictionary<string, string> dicJson关系列, IDictionary<string, UI配置Xml.列Node> dicJson配置列)
        {

            JObject jobj = new JObject();

            {
                // Keys come out in dicJson关系列 order. A key mapped to a column is formatted by its
                // 列Node GetCellValue when configured, or else read through
                // DatabaseHelper.GetDataValue. A key mapped to "" is written as an empty string.
                foreach (var item in dicJson关系列)
                {
                    if (item.Value.Length > 0)
                    {
                        if (dicJson配置列.ContainsKey(item.Key))// 格式化输出
                        {
                            jobj.Add(item.Key, dicJson配置列[item.Key].GetCellValue(rowNode.dataRow[item.Value]));
                        }
                        else
                        {
                            jobj.Add(item.Key, DatabaseHelper.GetDataValue(rowNode.dataRow[item.Value]));
                        }
                    }
                    else
                    {
                        jobj.Add(item.Key, "");
                    }
                }
                #region 修改子节点    
                // The child key is added to every object, with a null value on leaves, so each
                // object has the same keys. JObject.Add rejects a name already present, so
                // Str子节点对象名称 must differ from every column key.
                if (rowNode.HaveRowChid())
                {
                    jobj.Add(this.Str子节点对象名称, this.GetJArray对象(rowNode.GetChildRowNode, dicJson关系列, dicJson配置列));
                }
                else
                {
                    jobj.Add(this.Str子节点对象名称, null);
                }
                #endregion
            }

            return jobj;
        }

        /// <summary>
        /// 把一个Json对象数组转换为Json字符串
        /// </summary>
        /// <param name="jArray"></param>
        /// <returns></returns>
        protected string jArrayToStr(JArray jArray)
        {
            // Both converters only forward to Operate.
            return Operate.JArray2Json(jArray);
        }
        protected string JObjectToStr(JObject jObject)
        {
            return Operate.JObject2Json(jObject);
        }

        /// <summary>
        /// 使用:1:SubTabUI.cs GetBuilder(),2:子类型
        /// </summary>
        /// <param name="strSavePath"></param>
        public virtual void SaveFile(string strSavePath)
        {
            // Each key is a file name combined with strSavePath, and its value is the JSON text.
            // The dictionary is cleared afterwards, so a second call without new data writes
            // nothing.
            foreach (var item in this.dic要保存的数据)
            {
                Operate.SaveFile(Path.Combine(strSavePath, item.Key), item.Value);
            }
            this.dic要保存的数据.Clear();
        }



    }
}
