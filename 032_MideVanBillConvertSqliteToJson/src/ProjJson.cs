/*
 * Builds the project tree and the tab-layout description that are written out as JSON.
 * ProjJsonTree mirrors the UnitProjectNode hierarchy from the 标段 node down, giving each node a
 * dash-joined file prefix and a UI key. On SaveSubJsonFile, each node fetches its ProjectTabUI
 * from a ProjectUI by that key, creates one absTPGetData per distinct tab, saves those, and then
 * recurses into its children. ProjectUI, ProjectTabUI and SubTabUI turn configured 页签Tree and
 * 页签Node objects into a serializable description of tabs, nested sub-tabs and their tree or object
 * column layouts, with titles resolved through the project's 计税方式. The ProjectUI must therefore be
 * built before SaveSubJsonFile reads it.
 */
using System;
using System.Collections.Generic;
using System.IO;

using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.SqliteToJson.UI配置Xml;

namespace MideVan.BillConvert.SqliteToJson
{
    /// <summary>
    /// One node of the project tree. The root is built from ProjectParam and each descendant
    /// through the private constructor, so the whole tree exists as soon as the root constructor
    /// returns.
    /// </summary>
    [Serializable]
    public class ProjJsonTree : InterfaceJson
    {
        #region 属性

        /// <summary>
        /// Encodes the node's path by 1-based position: the root is "1", its second child is "1-2",
        /// and that child's first child is "1-2-1".
        /// </summary>
        private String _fileprefix = "1";
        public String fprefix { get { return _fileprefix; } }

        UnitProjectNode unitProject;
        public int id { get { return unitProject.DBID; } }
        /// <summary>
        /// Returns the parent's DBID, or 0 for the root, which has no parent.
        /// </summary>
        public int pid
        {
            get
            {
                if (parentProjTree == null)
                {
                    return 0;
                }
                else
                    return parentProjTree.id;
            }
        }
        public String projName { get { return unitProject.名称; } }
        private String prouiname = "";
        public String projUIName { get { return prouiname; } }

        /// <summary>
        /// Holds the children in the same order as unitProject.ChildNodes; the list is filled once
        /// during construction.
        /// </summary>
        public List<ProjJsonTree> listProjTree = new List<ProjJsonTree>();
        #region 取用字段

        ProjJsonTree parentProjTree = null;
        #endregion

        #endregion
        #region 文件保存

        public static String GetFileName()
        {
            return "projTree";
        }
        public static String GetFileNameAndExtension()
        {
            return GetFileName() + ".json";
        }

        public static void SaveFile(String strPath, ProjJsonTree proJson)
        {

            String path = System.IO.Path.Combine(strPath, GetFileName() + Operate.Str生成文件后缀);
            Operate.SaveFile(path, Operate.Obj2Json(proJson));
        }
        public void SaveFile(String strPath)
        {
            SaveFile(strPath, this);
        }
        #endregion
        #region 页签表数据
        /// <summary>
        /// Per-node cache of tab data with one entry per Enum页签. Entries are created on first
        /// request and never replaced, so the first SubTabUI seen for a tab decides how its data
        /// object is built.
        /// </summary>
        Dictionary<Enum页签, absTPGetData> dic页签列表 = new Dictionary<Enum页签, absTPGetData>();
        #endregion
        #region  构造函数

        /// <summary>
        /// Starts from the project's 标段 node and builds the entire subtree recursively.
        /// GetProUIName throws if any node's type is one it does not map.
        /// </summary>
        public ProjJsonTree(ProjectParam projectParam)
        {
            parentProjTree = null;
            unitProject = projectParam.Proj.UnitProjectTree.Get标段节点();
            _fileprefix = "1";
            prouiname = Config.GetProUIName(unitProject.类型);

            Init初始化子节点();
        }
        private ProjJsonTree(UnitProjectNode _unitPro, int index, ProjJsonTree _parentProjTree)
        {
            parentProjTree = _parentProjTree;
            unitProject = _unitPro;
            _fileprefix = parentProjTree.fprefix + "-" + index.ToString();
            prouiname = Config.GetProUIName(unitProject.类型);

            Init初始化子节点();
        }
        private void Init初始化子节点()
        {
            // Starts the index at 1, so the first child's prefix ends in "-1".
            int i = 1;
            foreach (UnitProjectNode iNode in unitProject.ChildNodes)
            {
                listProjTree.Add(new ProjJsonTree(iNode, i, this));
                i += 1;
            }
        }
        public UnitProjectNode GetUnitProject()
        {
            return unitProject;
        }
        #endregion
        /// <summary>
        /// 根据生成的UI界面生成对应的Json子节点
        /// </summary>
        public void SaveSubJsonFile(String strSavePath, ProjectUI proUI)
        {
            // Throws if proUI has no entry for this node's UI key, because GetProject indexes its
            // dictionary directly.
            ProjectTabUI projTabUI = proUI.GetProject(prouiname);
            // Registers only top-level sub-tabs; nested SubTabUI lists are not walked by this
            // call.
            GetSubJson(projTabUI.listsubtabui);
            foreach (KeyValuePair<Enum页签, absTPGetData> iDic页签g in dic页签列表)
            {
                iDic页签g.Value.SaveFile(strSavePath);
            }
            // Saves children after this node's own tab files, depth-first and in child order.
            foreach (ProjJsonTree iProjJsonTree in listProjTree)
            {
                iProjJsonTree.SaveSubJsonFile(strSavePath, proUI);
            }
        }
        private void GetSubJson(List<SubTabUI> listsubtabui)
        {
            foreach (SubTabUI iSubtabui in listsubtabui)
            {
                Enum页签 _enumPN = iSubtabui.Get页签Node().Enum页签;
                // Skips a later SubTabUI whose Enum页签 is already registered, keeping the entry
                // built from the first.
                if (!dic页签列表.ContainsKey(_enumPN))
                {
                    dic页签列表[_enumPN] = absTPGetData.GetabsTPGetData页签(_enumPN, this, iSubtabui);
                }

            }
        }
        /// <summary>
        /// Returns the cached tab data for subUI's tab, creating it on first use. A later call with
        /// a different SubTabUI of the same Enum页签 gets the object built from the earlier one.
        /// </summary>
        public absTPGetData Get子页签(SubTabUI subUI)
        {
            Enum页签 _enumPN = subUI.Get页签Node().Enum页签;
            if (!dic页签列表.ContainsKey(_enumPN))
            {
                dic页签列表[_enumPN] = absTPGetData.GetabsTPGetData页签(_enumPN, this, subUI);
            }
            return dic页签列表[_enumPN];
        }
    }

    /// <summary>
    /// Holds one ProjectTabUI per UI key. Both AddProject overloads replace any entry with the same
    /// key, so when names repeat, the last one added wins.
    /// </summary>
    [Serializable]
    public class ProjectUI : InterfaceJson
    {
        public void SaveFile(String strPath)
        {
            String path = Path.Combine(strPath, "projTreeUI" + Operate.Str生成文件后缀);
            Operate.SaveFile(path, Operate.Obj2Json(this));
        }
        public Dictionary<String, ProjectTabUI> listmainui = new Dictionary<String, ProjectTabUI>();

        public ProjectUI() { }
        public ProjectUI(Dictionary<String, 页签Tree> dic工程UI, ProjectParam Owner)
        {
            foreach (KeyValuePair<String, 页签Tree> iPair in dic工程UI)
            {
                AddProject(iPair.Key, iPair.Value, Owner);
            }
        }

        public void AddProject(String name, ProjectTabUI mainui)
        {
            listmainui[name] = mainui;
        }
        private void AddProject(String name, 页签Tree 页签tree, ProjectParam Owner)
        {
            ProjectTabUI tabui = new ProjectTabUI(name, 页签tree, Owner);
            listmainui[name] = tabui;
        }
        /// <summary>
        /// Indexes the dictionary directly, so an unknown name throws KeyNotFoundException instead
        /// of returning null.
        /// </summary>
        public ProjectTabUI GetProject(String name)
        {
            return listmainui[name];
        }

    }

    #region 工程UI

    [Serializable]
    public class ProjectTabUI
    {
        public String name = "";
        public List<SubTabUI> listsubtabui = new List<SubTabUI>();

        public ProjectTabUI(String _name)
        {
            name = _name;
        }
        /// <summary>
        /// Builds one SubTabUI per node that GetList页签Node returns for this project; each SubTabUI
        /// builds its own children recursively.
        /// </summary>
        public ProjectTabUI(String _name, 页签Tree 页签tree, ProjectParam Owner)
        {
            name = _name;
            List<页签Node> list页签Node = 页签tree.GetList页签Node(Owner);
            foreach (页签Node itemNode in list页签Node)
            {
                listsubtabui.Add(new SubTabUI(itemNode, Owner));
            }
        }

        /// <summary>
        /// Reports 0 for a null list rather than throwing.
        /// </summary>
        public int subtabuicount
        {
            get
            {
                if (listsubtabui == null)
                {
                    return 0;
                }
                else
                    return listsubtabui.Count;
            }
        }
    }

    [Serializable]
    public class SubTabUI
    {
        public String name = "";
        public int type = 0;
        public String showname = "";
        public List<SubTabUI> listsubtabui = null;
        public TreeShow treeshow = null;
        public ObjectShow objectshow = null;
        public Int32 subtabuishowtype = 0;
        #region 子页签更改方法==从配置传递
        public System.Collections.Generic.Dictionary<String, String> listSubTabColName = null;
        public String RelationIDColName = null;
        public String subTabColName = null;
        public String subTabFileColName = null;
        #endregion

        public SubTabUI()
        {

        }
        /// <summary>
        /// Copies display data from the node and recursively builds child SubTabUIs. It then
        /// chooses how sub-tab data is linked and which column layout, if any, is produced.
        /// </summary>
        public SubTabUI(页签Node 页签node, ProjectParam Owner)
        {
            本页签Node = 页签node;
            name = 页签node.Name;
            type = 页签node.TypeValue;
            showname = 页签node.Title;
            subtabuishowtype = 页签node.Int子页签显示类型;
            Dictionary<String, String> dic_list子页签名称 = null;
            if (页签node.HaveChildNode)
            {
                dic_list子页签名称 = new Dictionary<String, String>();
                listsubtabui = new List<SubTabUI>();
                foreach (页签Node itemPriten in 页签node.ChildNodes)
                {
                    this.listsubtabui.Add(new SubTabUI(itemPriten, Owner));
                    // Maps each child's name to the same name with "SubTab" appended; for example,
                    // "abc" becomes "abcSubTab".
                    dic_list子页签名称[itemPriten.Name] = itemPriten.Name + "SubTab";
                }
            }
            // Show type 1 uses fixed column names for the sub-tab name and file and drops the name
            // dictionary. Other show types follow the global absTPGetData.Enum子页签数据格式: with one
            // file per sub-tab, they publish the name dictionary, which stays null when the node
            // has no children; otherwise, rows are linked through a "RelationID" column.
            if (subtabuishowtype == 1)
            {
                listSubTabColName = null;
                RelationIDColName = null;
                subTabColName = "subTabUIName";
                subTabFileColName = "subTabUIFile";
            }
            else
            {
                if (absTPGetData.Enum子页签数据格式 == Enum导出子页签数据格式.一个子页签数据单一一个文件)
                {
                    listSubTabColName = dic_list子页签名称;
                }
                else
                {
                    RelationIDColName = "RelationID";
                }
            }

            // Tree-type tabs keep their display columns for GetDic配置格式列Node and get a TreeShow,
            // while object-type tabs get an ObjectShow. Any other type leaves treeshow, objectshow
            // and the cached column list null.
            if (页签node.页签显示类型 == Enum页签显示类型.树类型)
            {
                list显示列Node = 页签node.本页签的列.GetList显示列(Owner);
                if (页签node.页签显示类型 == Enum页签显示类型.树类型)
                {
                    treeshow = new TreeShow(list显示列Node, Owner);
                }
            }
            else if (页签node.页签显示类型 == Enum页签显示类型.对象类型)
            {
                List<列Tree> list列Tree = 页签node.本页签的列数组(Owner);
                objectshow = new ObjectShow(list列Tree, Owner);
            }
        }
        #region 取用属性
        #region 不可序列化属性
        /// <summary>
        /// Set only for tree-type tabs; null for every other tab type.
        /// </summary>
        List<列Node> list显示列Node = null;
        页签Node 本页签Node = null;
        #endregion
        #region 不可序列化数据

        /// <summary>
        /// Built lazily by GetDic配置格式列Node on its first call and reused on later calls.
        /// </summary>
        Dictionary<String, 列Node> dic配置格式列 = null;
        #endregion
        #endregion
        #region 取用数据
        public 页签Node Get页签Node()
        {
            return this.本页签Node;
        }
        public List<列Node> Get显示列Node()
        {
            return this.list显示列Node;
        }
        /// <summary>
        /// On the first call, collects the display columns that carry a data type code, keyed by
        /// column name; a later column overwrites an earlier one with the same name. For non-tree
        /// tabs, the result is an empty dictionary.
        /// </summary>
        public Dictionary<String, 列Node> GetDic配置格式列Node()
        {
            if (dic配置格式列 == null)
            {
                dic配置格式列 = new Dictionary<String, 列Node>();
                if (list显示列Node != null)
                {
                    foreach (列Node iNode in list显示列Node)
                    {
                        if (iNode.existDataTypeCode)
                        {
                            dic配置格式列[iNode.Name] = iNode;
                        }
                    }
                }
            }
            return dic配置格式列;
        }

        public int subtabuicount
        {
            get
            {
                if (listsubtabui == null)
                {
                    return 0;
                }
                else
                    return listsubtabui.Count;
            }
        }
        #endregion
    }

    [Serializable]
    public class TreeShow
    {
        /// <summary>
        /// Holds one TreeColumn per display column, in order, with its title resolved for the
        /// project's 计税方式.
        /// </summary>
        public List<TreeColumn> treecolshow = new List<TreeColumn>();
        public String childnodename = "childnode";
        public TreeShow(List<列Node> list显示列Node, ProjectParam Owner)
        {
            foreach (列Node iListItem in list显示列Node)
            {
                treecolshow.Add(new TreeColumn(iListItem.Name, iListItem.真实显示标题(Owner.计税方式), iListItem.TypeValue));
            }
        }
    }

    [Serializable]
    public class ObjectShow
    {
        public List<ThemeObject> listThemeObject = new List<ThemeObject>();
        /// <summary>
        /// Builds one ThemeObject per column tree; each lists that tree's display columns with
        /// titles resolved for the project's 计税方式.
        /// </summary>
        public ObjectShow(List<列Tree> list列Tree, ProjectParam Owner)
        {
            foreach (列Tree iItemObj in list列Tree)
            {
                listThemeObject.Add(new ThemeObject(iItemObj, Owner));
            }
        }

        public int themeobjectCount { get { return listThemeObject.Count; } }
    }
    [Serializable]
    public class ThemeObject
    {
        public String name = "";
        public String showname = "";
        public List<NodeObject> listNodeObject = new List<NodeObject>();
        public ThemeObject()
        {

        }
        public ThemeObject(列Tree 列Tree, ProjectParam Owner)
        {
            name = 列Tree.Name;
            showname = 列Tree.Title;
            List<列Node> list列Node = 列Tree.GetList显示列(Owner);
            foreach (列Node iItem列Node in list列Node)
            {
                listNodeObject.Add(new NodeObject(iItem列Node.Name, iItem列Node.真实显示标题(Owner.计税方式)));
            }
        }

        public int nodeObjectCount { get { return listNodeObject.Count; } }
    }
    [Serializable]
    public class NodeObject
    {
        public NodeObject(String _name, String _showname)
        {
            name = _name;
            showname = _showname;
        }
        public String name { get; set; }
        public String showname { get; set; }
    }
    [Serializable]
    public class TreeColumn
    {
        public TreeColumn(String _name, String _showname, int _type)
        {
            name = _name;
            showname = _showname;
            type = _type;
        }
        public String name { get; set; }
        public String showname { get; set; }
        public int type { get; set; }
    }
    #endregion
}
