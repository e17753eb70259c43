/*
 * Defines the base classes for trees of project nodes. TreeBase owns the list of first-level
 * nodes, fills itself once from the database through the abstract FillData_Inner, and offers
 * depth-first walks that collect leaves. TreeData adds the owning Project and a pre-order listing
 * of all nodes. Each TreeNodeBase keeps its parent, its child list and its owning tree, and finds
 * its siblings in its parent's child list or, at the top level, in the tree's Nodes list.
 * TreeNodeData adds a database ID read from the row's id column and derives PID from the parent's
 * database ID. Constructors record the parent but do not add the node to any child list.
 */
using MideVan.BillConvert.DataBase;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Data;


namespace MideVan.BillConvert.SqliteToJson
{
    /// <summary>
    /// 工程树（结构树）的基类
    /// </summary>
    public abstract class TreeBase
    {
        /// <summary>
        /// The unit-project node the tree is attached to; it is null when the tree belongs directly
        /// to a project, as set in the TreeData constructor.
        /// </summary>
        protected TreeNodeBase m_nodeUnitProject = null;
        protected List<TreeNodeBase> m_listNode = new List<TreeNodeBase>();  // 树第1层的节点列表

        // 从数据库中读取数据
        protected bool m_bHasData = false; // 表明是否已经从数据库拿到数据

        #region 树

        // 导入数据
        protected abstract void FillData_Inner();

        internal TreeBase()
        { }

       
        public TreeNodeBase UnitProjectNode
        {
            get { return m_nodeUnitProject; }
        }

        /// <summary>
        /// 找到某个节点的同级节点(无论是顶层节点，还是子节点）的列表
        /// </summary>
        /// <returns></returns>
        public List<TreeNodeBase> GetSameLevelNodes(TreeNodeBase node)
        {
            // A node with no parent is treated as top-level, so its siblings are the tree's Nodes
            // list.
            TreeNodeBase nodePeview = node;
            if (nodePeview.ParentNode == null)
                return Nodes;
            else
                return nodePeview.ParentNode.ChildNodes;
        }

        /// <summary>
        /// 遍历树的所有节点
        /// </summary>
        public void CheckParentNode()
        {
            for (int i = 0; i < m_listNode.Count; i++)
            {
                var child = m_listNode[i];
                CheckParentNode(child);
            }
        }

        private void CheckParentNode(TreeNodeBase node)
        {
            for (int i = 0; i < node.ChildNodes.Count; i++)
            {
                var child = node.ChildNodes[i];
                CheckParentNode(child);
            }
        }

        // 工程树的第1层节点列表
        public List<TreeNodeBase> Nodes
        {
            get { return m_listNode; }
            set { m_listNode = value; }
        }

        // 树是否已经被填充过数据
        protected void FillData()
        {
            // The flag is set only after FillData_Inner returns, so a later call repeats the load
            // if the first one threw, and every call after a success does nothing.
            if (!m_bHasData)
            {
                FillData_Inner();
                m_bHasData = true;
            }
        }

        #endregion


        #region 有些操作中可能需要某个节点下的所有子节点
        /// <summary>
        /// Collects the leaves under every first-level node, depth first and in child order.
        /// Example: A with children B and C, where B has child D, yields [D, C].
        /// </summary>
        public List<TreeNodeBase> GetBottomNode()
        {
            List<TreeNodeBase> listNode = new List<TreeNodeBase>();
            foreach (TreeNodeBase node in Nodes)
                GetBottomNode(node, listNode);
            return listNode;
        }

        /// <summary>
        /// 获得底层的节点，如报价节点下最底层的计算项
        /// </summary>
        /// <param name="listNode"></param>
        private void GetBottomNode(TreeNodeBase node,
                                         List<TreeNodeBase> listNode)
        {
            // A node with children is never added itself; only nodes with an empty ChildNodes list
            // reach the Add.
            if (node.ChildNodes.Count > 0)
            {
                foreach (TreeNodeBase child in node.ChildNodes)
                    GetBottomNode(child, listNode);
                return;
            }

            listNode.Add(node);
        }

        #endregion // 有些操作中可能需要某个节点下的所有子节点

        #region 其他


        /// <summary>
        /// 获取第1层的最后一个节点
        /// </summary>
        /// <returns></returns>
        public TreeNodeBase GetLastNode_FistLevel()
        {
            // Returns null rather than throwing when the tree has no first-level nodes.
            int nCount = Nodes.Count;
            if (nCount > 0)
            {
                return Nodes[nCount - 1];
            }
            else
            {
                return null;
            }
        }
        #endregion
    }


    /// <summary>
    /// 存在数据库中的工程树（结构树）的基类。
    /// 如工程属性树、定额工程树。
    /// </summary>
    public abstract class TreeData : TreeBase
    {
        // 该变量用于保存该工程树所属的工程对象
        private Project m_Project = null;

        /// <summary>
        /// The assertion runs only in debug builds; in a release build, a tree created with the
        /// parameterless constructor returns null here.
        /// </summary>
        public Project OwnerProject
        {
            get
            {
                Debug.Assert(m_Project != null);
                return m_Project;
            }
        }

        internal TreeData()
        { }
        internal TreeData(TreeNodeData nodeUnitProject, Project proj)
        {
            // When a unit-project node is given, its project is used and proj is ignored;
            // otherwise proj must be supplied and the tree has no unit-project node.
            if (nodeUnitProject != null)
            {
                // 提供节点区将该属性树与某计算单位相连接
                m_Project = nodeUnitProject.OwnerProject;
                m_nodeUnitProject = nodeUnitProject;  //   计算单位的属性
            }
            else
            {
                Debug.Assert(proj != null);
                // 提供给工程信息
                m_Project = proj;
                m_nodeUnitProject = null;
            }
        }

        /// 获取工程树所有节点
        public List<TreeNodeData> GetAllNodes()
        {
            // Pre-order listing: each node comes before its children, and first-level subtrees
            // follow the order of Nodes.
            List<TreeNodeData> listAllNode = new List<TreeNodeData>();
            foreach (TreeNodeBase node in Nodes)
            {
                GetAllNode(node as TreeNodeData, listAllNode);
            }
            return listAllNode;
        }

        /// 获取某个节点下的所有节点（包括该节点的内部节点）
        private void GetAllNode(TreeNodeData node, List<TreeNodeData> listAllNode)
        {
            Debug.Assert(node != null);
            Debug.Assert(listAllNode != null);
            // In release builds the assertions do nothing, so a child that is not a TreeNodeData
            // arrives here as null from the as cast and is skipped along with its whole subtree.
            if (node == null)
                return;
            listAllNode.Add(node);

            if (node.ChildNodes.Count > 0)
            {
                foreach (TreeNodeBase child in node.ChildNodes)
                {
                    GetAllNode(child as TreeNodeData, listAllNode);
                }
            }
        }
    }

    /// <summary>
    /// 描述一般工程树节点的类，是所有树节点类的根类
    /// </summary>
    /// 工程属性树的节点类
    /// 定额资源的树的节点
    /// 该类为所有树节点数据类的基类
    public abstract class TreeNodeBase : AutoName
    {
        #region 以下为树结构使用的属性
   
        private TreeNodeBase m_nodeParent; //父节点    
        public TreeNodeBase ParentNode
        {
            get { return m_nodeParent; }
            set { m_nodeParent = value; }
        }

        private TreeNodeBase m_nodeOldParent = null;

        private TreeNodeBase m_nodeOwner = null; // 树节点所属的项，主要针对劳动力、材料机械和管理费树。
        public TreeNodeBase OwnerNode
        {
            get { return m_nodeOwner; }
            internal set { m_nodeOwner = value; }
        }

        private TreeBase m_treeOwner;  // 该树节点所属的树
        public TreeBase OwnerTree
        {
            get { return m_treeOwner; }
            set
            {
                // Setting the tree pushes the same value down to every descendant recursively.
                m_treeOwner = value;
                foreach (TreeNodeBase child in m_listChildNode)
                    child.OwnerTree = value;
            }
        }

        /// <summary>
        /// Created together with the node, so ChildNodes is never null and walks can read Count
        /// without a check.
        /// </summary>
        private List<TreeNodeBase> m_listChildNode = new List<TreeNodeBase>();

        public List<TreeNodeBase> ChildNodes // 子节点
        {
            get { return m_listChildNode; }
        }

        #endregion

        protected int m_nDBID = -1;  // 该节点在数据库中的ID
        /// <summary>
        /// - 1表明该节点不保存到数据库， 用于数据库查询树的树节点的赋值
        ///  其他小于0的值无效。
        /// </summary>

        protected int? m_nUIIndex = -1;  // 界面排序索引值
        

        /// <summary>
        /// Only records the parent; adding this node to nodeParent.ChildNodes is left to the
        /// caller, and until then the parent cannot reach it.
        /// </summary>
        internal TreeNodeBase(TreeNodeBase nodeParent, TreeBase treeOwner)
        {
            m_nodeParent = nodeParent;
            m_nodeOldParent = nodeParent;
            m_treeOwner = treeOwner;
        }
        /// <summary>
        /// Leaves parent and tree null; Auto_Name is still assigned by the AutoName base
        /// constructor.
        /// </summary>
        public TreeNodeBase()
        { }

        public int DBID
        {
            get { return m_nDBID; }
        }

        public int? UIIndex
        {
            get { return m_nUIIndex; }
            internal set 
            { 
                if (m_nUIIndex != value)
                {
                    m_nUIIndex = value;
                }
            }
        }

        /// <summary>
        /// 检查所有子节点，是否需要调整父节点(如图物分离中子节点的调整)
        /// </summary>
        internal void CheckParentNodeChanged()
        {
            for (int i = 0; i < m_listChildNode.Count; i++)
                m_listChildNode[i].CheckParentNodeChanged();
        }

        #region 二叉树的子节点
        // 子节点同级节点链表
        public List<TreeNodeBase> SameLevelNodes
        {
            // A top-level node needs OwnerTree set, because its siblings come from the tree's
            // Nodes list.
            get
            {
                if (ParentNode == null)
                    return OwnerTree.Nodes;
                else
                    return ParentNode.ChildNodes;
            }
        }

        /// 下一个节点
        public TreeNodeBase NextSibling
        {
            get
            {
                List<TreeNodeBase> siblings = SameLevelNodes;
                if (siblings == null)
                    return null;

                // The position comes from IndexOf on the sibling list, so this node is expected to
                // be in that list.
                int iPos = siblings.IndexOf(this);
                // For the last sibling, for example position 2 in a list of 3, there is no next
                // node.
                if (iPos == siblings.Count - 1) // 后边没有节点了
                    return null;
                else
                    return siblings[iPos + 1];
            }
        }

        /// 前一个节点
        public TreeNodeBase PrevSibling
        {
            get
            {
                List<TreeNodeBase> siblings = SameLevelNodes;
                if (siblings == null)
                    return null;

                int iPos = siblings.IndexOf(this);
                if (iPos == 0) // 没有前一个节点了
                    return null;
                else
                    return siblings[iPos - 1];
            }
        }
        #endregion

    }

    /// <summary>
    /// 有数据库表，存储树的信息
    /// </summary>
    public abstract class TreeNodeData : TreeNodeBase
    {
        internal abstract string GetDBTableName();

        public Project OwnerProject
        {
            get
            {
                // Goes through the owning tree, so OwnerTree must be a TreeData with a project
                // set.
                return ((OwnerTree as TreeData).OwnerProject);
            }
        }

        // 父节点的数据库ID
        public int PID
        {
            get
            {
                // Top-level nodes report 0; otherwise the parent's DBID is used, which stays -1
                // unless the parent has set its ID.
                if (ParentNode == null)
                    return 0;
                else
                    return ParentNode.DBID;
            }
        }

        #region 构造
        public TreeNodeData()
        { }


        // 从数据库读取数据填充节点
        internal TreeNodeData(DataRow row, TreeNodeBase nodeParent, TreeBase treeOwner)
            : base(nodeParent, treeOwner)
        {
            Debug.Assert(row != null);
            Debug.Assert(treeOwner != null);
            
            // The id column becomes DBID; Convert.ToInt32 throws if that column is DBNull.
            m_nDBID = Convert.ToInt32(row["id"]);

            m_nUIIndex = DatabaseHelper.GetColumnValueFromTable(row, "UIIndex", 0);
        }


        // 用户新增节点时使用
        internal TreeNodeData(TreeNodeBase nodeParent, TreeBase treeOwner)
            : base(nodeParent, treeOwner)
        {
            // Nodes created this way keep DBID -1 and UIIndex -1 from the field initializers.
            Debug.Assert(treeOwner != null);
        }
        #endregion


    }
}
