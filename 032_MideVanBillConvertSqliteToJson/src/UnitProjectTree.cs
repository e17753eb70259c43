/*
 * Loads the project's unit-project hierarchy from the BIDUNITPROJ table and holds it as a tree of
 * UnitProjectNode objects. The UnitProjectTree constructor runs FillData. Its FillData_Inner
 * override queries every row, has RowTree link them by ID and ParentNodeID, and walks the result
 * depth first. Top-level nodes go into m_listNode and the rest into their parent's ChildNodes.
 * Each UnitProjectNode copies its row's columns into fields once, in its constructor, and exposes
 * them as properties. Both classes reach the database and ProjectParam through OwnerProject.Owner
 * rather than storing them.
 */
namespace MideVan.BillConvert.SqliteToJson
{
    using MideVan.BillConvert.API;
    using MideVan.BillConvert.DataBase;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// 定义工程树列表的节点数据，将一行数据行对应成一个树节点
    /// </summary>
    public class UnitProjectNode : TreeNodeData
    {
        /// <summary>
        /// Read through OwnerProject.Owner on every access, so the node keeps no database reference
        /// of its own; Owner below follows the same chain.
        /// </summary>
        public IDatabase ProjectDatabase
        {
            get
            {
                return this.OwnerProject.Owner.ProjectDatabase;
            }
        }

        public ProjectParam Owner
        {
            get
            {
                return this.OwnerProject.Owner;
            }
        }

        private int m_n序号;
        private string m_strProjectCode = null;
        private string m_strProjectName = null;
        private string m_str造价单元编码 = "";
        private int m_招标文件中节点ID = 0;
        /// <summary>
        /// The 工程项目 default is only a starting value, because the constructor always replaces it
        /// from ItemType.
        /// </summary>
        private 工程节点类型 m_ProjectType = 工程节点类型.工程项目;
        private DomainType m_DomainType = DomainType.Unkown;

        /// <summary>
        /// 单位工程报价分析标记
        /// </summary>
        private bool m_bIs单位工程报价分析 = false;

        private string m_str清单编制说明 = "";

        /// <summary>
        /// 招标时保存的 安全文明施工费值
        /// </summary>
        private double? m_ZBS保存的招标报价安全防护文明施工费合计值 = null;

        /// <summary>
        /// Kept nullable and handed out unchanged by 安全文明施工费调整系数, unlike the two fee fields whose
        /// getters turn null into 0.
        /// </summary>
        private double? m_d安全文明施工费调整系数 = null;
        private double? m_dBuildingArea;

        private string m_strMarketPriceStandard = "";
        private double? m_d施工垃圾场外运输和消纳费 = null;

        /// <summary>
        /// Values are copied from the row once, so later setter calls change only these fields and
        /// never the DataRow. ProjName, ProjCode, ItemType and 序号 are indexed directly, so the row
        /// must have those columns. The rest go through DatabaseHelper calls that carry a fallback
        /// value.
        /// </summary>
        internal UnitProjectNode(DataRow row, UnitProjectNode nodeParent, UnitProjectTree treeOwner)
            : base(row, nodeParent, treeOwner)
        {
            Debug.Assert(row != null);
            // A DBNull name or code becomes an empty string through ToString.
            this.m_strProjectName = row["ProjName"].ToString();
            this.m_strProjectCode = row["ProjCode"].ToString();
            this.m_str造价单元编码 = DatabaseHelper.GetColumnValueFromTable(row, "StandardCode", "");
            // Convert.ToInt32 needs a numeric ItemType. The enum cast itself accepts any integer,
            // so an unlisted code is kept as an unnamed 工程节点类型 value.
            this.m_ProjectType = (工程节点类型)Convert.ToInt32(row["ItemType"]);
            // The fallback is -1, so the field gets whatever DomainType has the value -1, named or
            // not.
            this.m_DomainType = (DomainType)DatabaseHelper.GetColumnValueFromTable(row, "ZYLB", -1);

            this.m_bIs单位工程报价分析 = DatabaseHelper.GetColumnValueFromTable(row, "IsDWGCBJFX", false);
            this.m_招标文件中节点ID = DatabaseHelper.GetColumnValueFromTable(row, "ZB_ID", 0);

            this.m_bIs其他项目报价分析 = DatabaseHelper.GetColumnValueFromTable(row, "IsQTXMBJ", false);
            this.m_bIs主要材料报价分析 = DatabaseHelper.GetColumnValueFromTable(row, "IsZYCLBJ", false);

            // For a 招标文件 the saved amount stays null and ZBS保存的招标报价安全防护文明施工费合计值 reports 0. Other
            // file types read ZB_AQWMSGF with 0.00 as the fallback.
            if (this.Owner.文件类型 == 清单文件类型.招标文件)
            {
                this.m_ZBS保存的招标报价安全防护文明施工费合计值 = null;
            }
            else
            {
                this.m_ZBS保存的招标报价安全防护文明施工费合计值 = DatabaseHelper.GetColumnValueFromTable(row, "ZB_AQWMSGF", 0.00d);
            }

            this.m_n序号 = Convert.ToInt32(row["序号"]);
            this.m_int计价接口原始DBID = DatabaseHelper.GetColumnValueFromTable(row, "ForJS_SourceDBID", 0);
            this.m_d创优质工程奖补偿奖励费费率 = DatabaseHelper.GetColumnValueFromTable(row, "创优质工程奖补偿奖励费费率", 0.00d);

            this.m_strNormLibrary = DatabaseHelper.GetColumnValueFromTable(row, "NormLibrary", "");
            // Read as a nullable double, so the property can return null rather than 0 when the
            // helper yields no value.
            this.m_d安全文明施工费调整系数 = DatabaseHelper.GetColumnValueFromTable_Double(row, "AQWMTZXS");

			this.m_dBuildingArea = DatabaseHelper.GetColumnValueFromTable_Double(row, "BuildingArea");

            this.m_strMarketPriceStandard = DatabaseHelper.GetColumnValueFromTable(row, "MarketPriceStandard", "");
            this.主要材料_定值权重A = DatabaseHelper.GetColumnValueFromTable_Double(row, "ZYCL_DZQZA");
            this.m_d施工垃圾场外运输和消纳费 = DatabaseHelper.GetColumnValueFromTable_Double(row, "SGLJCWYSF");
            this.m_str清单编制说明 = DatabaseHelper.GetColumnValueFromTable(row, "UnitProjectNote", "");
        }

        /// <summary>
        /// 在本层级中的编号
        /// </summary>
        public int 序号
        {
            get { return this.m_n序号; }
        }

        /// <summary>
        /// 单位工程节点编号，如[02.01]
        /// </summary>
        public string 编号
        {
            get { return this.m_strProjectCode; }
            set { this.m_strProjectCode = value; }
        }

        /// <summary>
        /// 单位工程名称
        /// </summary>
        public string 名称
        {
            get { return this.m_strProjectName; }
            set { this.m_strProjectName = value;  }
        }


        public string 造价单元编码
        {
            get
            {
                return this.m_str造价单元编码;
            }
            set
            {
                this.m_str造价单元编码 = value;
            }
        }

        public int 招标文件中节点ID
        {
            get
            {
                return this.m_招标文件中节点ID;
            }
            set
            {
                this.m_招标文件中节点ID = value;
            }
        }

        /// <summary>
        /// 父工程名称
        /// </summary>
        public string 父工程名称
        {
            get
            {
                // A root node has no parent and reports an empty name.
                if (ParentNode == null)
                    return string.Empty;
                else
                {
                    // FillData_Inner only ever passes UnitProjectNode parents, which is what this
                    // cast relies on.
                    return (ParentNode as UnitProjectNode).名称;
                }
            }
        }

        /// <summary>
        /// 工程类型
        /// </summary>
        public MideVan.BillConvert.API.工程节点类型 类型
        {
            get { return this.m_ProjectType; }
            set { this.m_ProjectType = value; }
        }

        /// <summary>
        /// 作用于View,解决UnitProjectNodeType.Unknow节点类型时定义为 单位工程index=0 ,非标时index=="2"
        /// </summary>
        public MideVan.BillConvert.API.工程节点类型 实际类型
        {
            get
            {
                // Example: a node stored as 工程项目 in a project whose bidType is 非标文件 reports 单项工程.
                // Every other combination returns the stored type, and the stored 类型 itself is not
                // altered.
                if (this.m_ProjectType == 工程节点类型.工程项目 && this.OwnerProject.bidType == 标书类型.非标文件)
                    return 工程节点类型.单项工程;
                else
                    return this.m_ProjectType;
            }
        }
        public MideVan.BillConvert.API.DomainType 专业类别
        {
            get { return this.m_DomainType; }
            set { this.m_DomainType = value; }
        }



        /// <summary>
        /// 单位工程报价分析 标记
        /// </summary>
        public bool 单位工程报价分析
        {
            get
            {
                return this.m_bIs单位工程报价分析;
            }
            set
            {
                this.m_bIs单位工程报价分析 = value;
            }
        }


        /// <summary>
        /// 清单编制说明
        /// </summary>
        public string 清单编制说明
        {
            get { return this.m_str清单编制说明; }
            set { this.m_str清单编制说明 = value; }
        }

        public double ZBS保存的招标报价安全防护文明施工费合计值
        {
            get
            {
                // A null field, as set for 招标文件 projects, is reported as 0.00.
                return this.m_ZBS保存的招标报价安全防护文明施工费合计值.HasValue ? this.m_ZBS保存的招标报价安全防护文明施工费合计值.Value : 0.00d;
            }
        }

        protected int m_int计价接口原始DBID = 0;
        /// <summary>
        /// 存储在计价接口文件中的省物价局文件编号(这个编号是数据库Row的编号，12位)
        /// </summary>
        public int Int计价接口原始DBID
        {
            get { return this.m_int计价接口原始DBID; }
            // Writable only inside the assembly; the constructor fills it from ForJS_SourceDBID
            // with 0 as the fallback.
            internal set { this.m_int计价接口原始DBID = value; }
        }


        private string m_strNormLibrary = null;
        /// <summary>
        /// 定额库编号
        /// </summary>
        public string 定额库编号
        {
            set { this.m_strNormLibrary = value; }
            get { return this.m_strNormLibrary; }
        }


        /// <summary>
        /// 安全文明施工费调整系数
        /// </summary>
        public double? 安全文明施工费调整系数
        {
            set { this.m_d安全文明施工费调整系数 = value; }
            get { return this.m_d安全文明施工费调整系数; }
        }



		/// <summary>
		/// 建筑面积
		/// </summary>
		public double? BuildingArea
		{
			set { this.m_dBuildingArea = value; }
			get { return this.m_dBuildingArea; }
		}

        /// <summary>
        /// 市场价格信息价
        /// </summary>
        public string MarketPriceStandard
        {
            set { this.m_strMarketPriceStandard = value; }
            get { return this.m_strMarketPriceStandard; }
        }

        /// <summary>
        /// 施工垃圾场外运输和消纳费
        /// </summary>
        public double 施工垃圾场外运输和消纳费
        {
            // A null value, when SGLJCWYSF was absent or null in the row, is reported as 0.00.
            get { return this.m_d施工垃圾场外运输和消纳费.HasValue ? this.m_d施工垃圾场外运输和消纳费.Value : 0.00d; }
        }

        private double? d主要材料_定值权重A = null;
        /// <summary>
        /// 主要材料_定值权重A
        /// </summary>
        public double? 主要材料_定值权重A
        {
            get { return this.d主要材料_定值权重A; }
            set { this.d主要材料_定值权重A = value; }
        }

        /// <summary>
        /// 其他项目报价分析
        /// </summary>
        private bool m_bIs其他项目报价分析 = false;
        public bool 其他项目报价分析
        {
            get { return m_bIs其他项目报价分析; }
            set { m_bIs其他项目报价分析 = value; }
        }

        /// <summary>
        /// 主要材料报价分析
        /// </summary>
        private bool m_bIs主要材料报价分析 = false;
        public bool 主要材料报价分析
        {
            get { return m_bIs主要材料报价分析; }
            set { m_bIs主要材料报价分析 = value; }
        }

        private double m_d创优质工程奖补偿奖励费费率 = 0.00d;
        /// <summary>
        /// 创优质工程奖补偿奖励费费率
        /// </summary>
        public double 创优质工程奖补偿奖励费费率
        {
            get { return m_d创优质工程奖补偿奖励费费率; }
            // The setter is private and the constructor writes the field directly, so code outside
            // this class cannot change the rate after loading.
            private set { m_d创优质工程奖补偿奖励费费率 = value; }
        }

        /// <summary>
        /// Builds the path from the root down by recursing through parents and joining names with
        /// "||". For a root "A", child "B" and grandchild "C", the grandchild returns "A||B||C". A
        /// root returns just its own 名称.
        /// </summary>
        public string GetFullName()
        {
            string strFullName = this.名称;
            TreeNodeBase nrarentNode = this.ParentNode;
            if (ParentNode != null)
            {
                strFullName = (ParentNode as UnitProjectNode).GetFullName() + "||" + strFullName;
            }

            return strFullName;
        }

        /// <summary>
        /// 获取在数据库中保存本个节点的数据的表名称
        /// </summary>
        /// <returns></returns>
        internal override string GetDBTableName()
        {
            // The same table that FillData_Inner reads the nodes from.
            return "BIDUNITPROJ";
        }
    } // END class UnitProjectNode : TreeNodeData


    /// <summary>
    /// 定义"工程项目"测列表的工程里
    /// </summary>
    public class UnitProjectTree : TreeData
    {
        /// <summary>
        /// Passes null as the base's first argument and loads the whole tree at once, so the tree
        /// is populated when construction returns. Progress is logged through the project's owner
        /// before and after the load.
        /// </summary>
        internal UnitProjectTree(Project proj)
            : base(null, proj)
        {
            proj.Owner.WriteLog("初始化工程树类【UnitProjectTree】开始！");
            this.FillData();
            proj.Owner.WriteLog("初始化工程树类【UnitProjectTree】完成！");

        }

        public IDatabase ProjectDatabase
        {
            get
            {
                return this.OwnerProject.Owner.ProjectDatabase;
            }
        }

        public ProjectParam Owner
        {
            get
            {
                return this.OwnerProject.Owner;
            }
        }

        public UnitProjectNode Get标段节点()
        {
            // Returns the first top-level node loaded, or null when the load produced no nodes.
            // Nested nodes are never considered.
            if (this.m_listNode.Count == 0)
                return null;
            else
                return this.m_listNode[0] as UnitProjectNode;
        }

        /// <summary>
        /// 从数据库中读出工程树数据，并依此生成树数据
        /// 要使用本函数，首先OnwerProject属性必须赋值，这样才能获取到数据库链接
        /// </summary>
        protected override void FillData_Inner()
        {
            // With no database the method returns before clearing, so any nodes already held
            // remain.
            if (this.ProjectDatabase == null)
                return;
            // Rows are sorted by ParentNodeID and then UIIndex, so RowTree receives siblings in
            // UIIndex order.
            string strSQL = "select * from BIDUNITPROJ  ORDER BY ParentNodeID, UIIndex ";
            DataTable dt = ProjectDatabase.GetTableBySQL(strSQL, false);

            // RowTree is given ID as the key column and ParentNodeID as the parent column; its
            // top-level list starts the recursion.
            RowTree rowTree = new RowTree(dt, "ID", "ParentNodeID");
            // Clearing before the rebuild keeps a repeated load from appending a second copy of
            // the roots.
            m_listNode.Clear();

            FillData_Inner(rowTree.GetListRowNode(), null);
        }

        /// <summary>
        /// Recurses depth first, and each parent node is created and attached before its children
        /// are built, so a child's constructor already has its parent. A null nodeParent marks the
        /// top level.
        /// </summary>
        private void FillData_Inner(List<RowNode> listRowNode, UnitProjectNode nodeParent)
        {
            foreach (RowNode rowNode in listRowNode)
            {
                UnitProjectNode chilNode = new UnitProjectNode(rowNode.dataRow, nodeParent, this);
                if (nodeParent != null)
                    nodeParent.ChildNodes.Add(chilNode);
                else//添加根节点
                    this.m_listNode.Add(chilNode);

                if (rowNode.HaveRowChid())
                {
                    this.FillData_Inner(rowNode.GetChildRowNode, chilNode);
                }
            }
        }



    } // END class UnitProjectTree

}
