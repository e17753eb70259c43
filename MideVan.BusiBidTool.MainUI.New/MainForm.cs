using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MideVan.Common;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.SqliteToJson;
using MideVan.BusiBidTool.API;
using MideVan.BusiBidTool.Interface;
using MideVan.BusiBidTool.SystemConfig;
using Newtonsoft.Json.Linq;
using ConfigInfo = MideVan.BusiBidTool.API.ConfigInfo;

namespace MideVan.BusiBidTool.MainUI.New
{
    /// <summary>
    /// 商务标编制系统主窗体：左边是标书的工程树（单位工程），右边是所选工程的信息和
    /// 标书UIConfig为其节点类型列出的页签（只读表格，数据由032的页签类生成）。
    /// 作为查看器（b主窗体为false）时，ShowBidBook以对话框显示标书。
    /// </summary>
    public class MainForm : Form, IMainForm
    {
        private static MainForm m_instance = null;

        public static MainForm Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                {
                    m_instance = new MainForm(true);
                }
                return m_instance;
            }
        }

        private bool m_b主窗体;
        private Project m_project = null;
        private string m_str标书文件 = string.Empty;
        private Enum清单文件类型 m_标书类型 = Enum清单文件类型.无效类型;
        private string m_strJson目录 = string.Empty;

        private MenuStrip menuStrip;
        private ToolStripMenuItem menuItem文件;
        private ToolStripMenuItem menuItem打开标书;
        private ToolStripMenuItem menuItem退出;
        private TreeView treeView工程;
        private ListView listView工程信息;
        private TabControlEx tabControl页签;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel;

        public MainForm(bool b主窗体)
        {
            m_b主窗体 = b主窗体;

            menuItem打开标书 = new ToolStripMenuItem("打开标书(&O)...", null, menuItem打开标书_Click, "menuItem打开标书");
            menuItem退出 = new ToolStripMenuItem("退出(&X)", null, (s, e) => this.Close(), "menuItem退出");
            menuItem文件 = new ToolStripMenuItem("文件(&F)", null, new ToolStripItem[] { menuItem打开标书, menuItem退出 });
            menuItem文件.Name = "menuItem文件";
            menuStrip = new MenuStrip();
            menuStrip.Items.Add(menuItem文件);

            treeView工程 = new TreeView();
            treeView工程.Dock = DockStyle.Left;
            treeView工程.Width = 300;
            treeView工程.HideSelection = false;
            treeView工程.AfterSelect += treeView工程_AfterSelect;

            listView工程信息 = new ListView();
            listView工程信息.Dock = DockStyle.Top;
            listView工程信息.Height = 200;
            listView工程信息.View = View.Details;
            listView工程信息.FullRowSelect = true;
            listView工程信息.GridLines = true;
            listView工程信息.Columns.Add("项目", 200);
            listView工程信息.Columns.Add("内容", 500);

            statusLabel = new ToolStripStatusLabel();
            statusStrip = new StatusStrip();
            statusStrip.Items.Add(statusLabel);

            tabControl页签 = new TabControlEx();
            tabControl页签.Dock = DockStyle.Fill;
            Panel panel工程 = new Panel() { Dock = DockStyle.Fill };
            panel工程.Controls.Add(tabControl页签);
            panel工程.Controls.Add(new Splitter() { Dock = DockStyle.Top });
            panel工程.Controls.Add(listView工程信息);

            this.Controls.Add(panel工程);
            this.Controls.Add(new Splitter() { Dock = DockStyle.Left });
            this.Controls.Add(treeView工程);
            this.Controls.Add(menuStrip);
            this.Controls.Add(statusStrip);
            this.MainMenuStrip = menuStrip;
            this.Text = ConfigInfo.商务标编制系统窗体显示名称;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Shown += MainForm_Shown;

            SetStatusInfo();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // 主窗体显示出来后关闭启动界面
            foreach (LogoForm logoForm in Application.OpenForms.OfType<LogoForm>().ToList())
            {
                logoForm.Close();
            }
        }

        private void menuItem打开标书_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = string.Format("{0}(*{1})|*{1}|{2}(*{3})|*{3}|{4}(*{5})|*{5}",
                    ConfigInfo.清单招标文件类型描述, ConfigInfo.商务标招标标书文件后缀,
                    ConfigInfo.清单投标文件类型描述, ConfigInfo.商务标投标标书文件后缀,
                    ConfigInfo.清单标底文件类型描述, ConfigInfo.商务标标底标书文件后缀);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ShowBidBook(dialog.FileName, Path.GetExtension(dialog.FileName));
                }
            }
        }

        #region 标书

        /// <summary>
        /// 打开标书：7z压缩的标书先解压到临时目录，再只读打开其中的数据库
        /// </summary>
        private Project OpenBidBook(string strFileName)
        {
            string strDBFile = strFileName;
            if (ConfigInfo.Is文件是否使用7z_7z压缩方式)
            {
                string strFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                string strError = CSharpCompress.UnZip7zFile(strFileName, strFolder);
                if (strError.Length > 0)
                {
                    throw new Exception(strError);
                }
                strDBFile = Directory.GetFiles(strFolder).First();
            }
            IDatabase database = new SqliteDatabase(strDBFile, "", true);
            return new ProjectParam(database, null).Proj;
        }

        public bool ShowBidBook(string strFileName, Enum清单文件类型 ntFileType)
        {
            if (ntFileType == Enum清单文件类型.无效类型 || !File.Exists(strFileName))
            {
                MideVanMessageBox.ShowError("不是有效的标书文件：" + strFileName);
                return false;
            }
            try
            {
                Project project = OpenBidBook(strFileName);
                m_str标书文件 = strFileName;
                m_标书类型 = ntFileType;
                Reload本工程的数据(project);
            }
            catch (Exception ex)
            {
                MideVanMessageBox.ShowError("打开标书失败：" + ex.Message);
                return false;
            }
            if (!m_b主窗体)
            {
                this.ShowDialog();
            }
            return true;
        }

        public bool ShowBidBook(string strFileName, string str标书文件后缀)
        {
            Enum清单文件类型 ntFileType = Enum清单文件类型.无效类型;
            if (string.Equals(str标书文件后缀, ConfigInfo.商务标招标标书文件后缀, StringComparison.OrdinalIgnoreCase))
                ntFileType = Enum清单文件类型.评分办法文件;
            else if (string.Equals(str标书文件后缀, ConfigInfo.商务标投标标书文件后缀, StringComparison.OrdinalIgnoreCase))
                ntFileType = Enum清单文件类型.投标文件;
            else if (string.Equals(str标书文件后缀, ConfigInfo.商务标标底标书文件后缀, StringComparison.OrdinalIgnoreCase))
                ntFileType = Enum清单文件类型.标底文件;
            return ShowBidBook(strFileName, ntFileType);
        }

        private string Get标书类型描述()
        {
            switch (m_标书类型)
            {
                case Enum清单文件类型.评分办法文件: return ConfigInfo.清单招标文件类型描述;
                case Enum清单文件类型.投标文件: return ConfigInfo.清单投标文件类型描述;
                case Enum清单文件类型.标底文件: return ConfigInfo.清单标底文件类型描述;
            }
            return string.Empty;
        }

        #endregion

        #region 工程树

        public void Reload本工程的数据(Project project, bool b只更新标段 = false)
        {
            m_project = project;
            UnitProjectNode node标段 = project.UnitProjectTree.Get标段节点();
            if (b只更新标段 && treeView工程.Nodes.Count > 0)
            {
                treeView工程.Nodes[0].Text = node标段.名称;
            }
            else
            {
                treeView工程.Nodes.Clear();
                m_strJson目录 = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                Directory.CreateDirectory(m_strJson目录);
                AddTreeNodes(treeView工程.Nodes, project.UnitProjectTree.Nodes);
                treeView工程.ExpandAll();
                if (treeView工程.Nodes.Count > 0)
                    treeView工程.SelectedNode = treeView工程.Nodes[0];
            }
            this.Text = ConfigInfo.商务标编制系统窗体显示名称 + " - " + Path.GetFileName(m_str标书文件);
            SetStatusInfo();
        }

        private void AddTreeNodes(TreeNodeCollection nodes, List<TreeNodeBase> listNode)
        {
            foreach (UnitProjectNode nodeAPI in listNode.OfType<UnitProjectNode>())
            {
                TreeNode nodeUI = nodes.Add(nodeAPI.名称);
                nodeUI.Tag = nodeAPI;
                AddTreeNodes(nodeUI.Nodes, nodeAPI.ChildNodes);
            }
        }

        private void treeView工程_AfterSelect(object sender, TreeViewEventArgs e)
        {
            listView工程信息.Items.Clear();
            tabControl页签.TabPages.Clear();
            UnitProjectNode nodeAPI = e.Node.Tag as UnitProjectNode;
            if (nodeAPI == null)
                return;
            AddInfo("工程编号", nodeAPI.编号);
            AddInfo("工程名称", nodeAPI.名称);
            AddInfo("工程类型", nodeAPI.类型.ToString());
            if (e.Node.Parent == null)
            {
                AddInfo("标书类型", Get标书类型描述());
                foreach (Enum工程信息 item in new Enum工程信息[] { Enum工程信息.项目编号, Enum工程信息.项目名称, Enum工程信息.标段名称,
                    Enum工程信息.招标人, Enum工程信息.投标人, Enum工程信息.投标总价, Enum工程信息.文件生成时间 })
                {
                    AddInfo(item.ToString(), m_project.GetValue(item));
                }
            }
            Show页签(nodeAPI);
        }

        /// <summary>
        /// 按UIConfig列出节点的页签：页签类（032）把数据写成json文件，每个页签显示为只读表格
        /// </summary>
        private void Show页签(UnitProjectNode nodeAPI)
        {
            ProjJsonTree projJsonTree = FindProjJsonTree(m_project.Owner.GetProjTree(), nodeAPI);
            if (projJsonTree == null)
                return;
            foreach (SubTabUI tabUI in m_project.Owner.GetProjectUI().GetProject(projJsonTree.projUIName).listsubtabui)
            {
                absTPGetData tp = projJsonTree.Get子页签(tabUI);
                string strFile = Path.Combine(m_strJson目录, tp.GetSvaeFileName);
                if (!File.Exists(strFile))
                    tp.SaveFile(m_strJson目录);
                TabPage page = new TabPage(tabUI.showname);
                page.Controls.Add(Create页签表格(tabUI, File.ReadAllText(strFile)));
                tabControl页签.TabPages.Add(page);
            }
        }

        private ProjJsonTree FindProjJsonTree(ProjJsonTree projJsonTree, UnitProjectNode nodeAPI)
        {
            if (projJsonTree.GetUnitProject() == nodeAPI)
                return projJsonTree;
            foreach (ProjJsonTree child in projJsonTree.listProjTree)
            {
                ProjJsonTree found = FindProjJsonTree(child, nodeAPI);
                if (found != null)
                    return found;
            }
            return null;
        }

        private Control Create页签表格(SubTabUI tabUI, string strJson)
        {
            if (tabUI.treeshow == null && tabUI.objectshow == null)
            {
                // 文本类型页签（总说明、报价说明等）
                return new TextBox() { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Text = strJson };
            }
            TreeGridView grid = new TreeGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.IsFullRowSelect = true;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            if (tabUI.treeshow != null)
            {
                foreach (TreeColumn col in tabUI.treeshow.treecolshow)
                {
                    AddColumn(grid, col.name, col.showname);
                }
                AddGridNodes(grid.Nodes, JArray.Parse(strJson), tabUI.treeshow);
                grid.ExpandAllNode(grid.Nodes);
            }
            else
            {
                // 对象类型页签：各组的列排成一行
                JObject jobj = JObject.Parse(strJson);
                List<object> listValue = new List<object>();
                foreach (ThemeObject theme in tabUI.objectshow.listThemeObject)
                {
                    foreach (NodeObject node in theme.listNodeObject)
                    {
                        AddColumn(grid, theme.name + "." + node.name, node.showname);
                        listValue.Add((string)jobj[theme.name]?[node.name]);
                    }
                }
                grid.Nodes.Add(listValue.ToArray());
            }
            return grid;
        }

        private void AddColumn(TreeGridView grid, string strName, string strTitle)
        {
            // 树列留出缩进的宽度
            DataGridViewColumn column = grid.Columns.Count == 0 ? new TreeGridColumn() { MinimumWidth = 160 } : new DataGridViewTextBoxColumn();
            column.Name = strName;
            column.HeaderText = strTitle;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            grid.Columns.Add(column);
        }

        private void AddGridNodes(TreeGridNodeCollection nodes, JArray rows, TreeShow treeshow)
        {
            foreach (JObject row in rows)
            {
                TreeGridNode node = nodes.Add(treeshow.treecolshow.Select(col => (object)(string)row[col.name]).ToArray());
                JArray children = row[treeshow.childnodename] as JArray;
                if (children != null)
                    AddGridNodes(node.Nodes, children, treeshow);
            }
        }

        private void AddInfo(string str项目, string str内容)
        {
            listView工程信息.Items.Add(new ListViewItem(new string[] { str项目, str内容 }));
        }

        public void UpdateGrid(UnitProjectNode nodeUnitTarget, List<UIRefreshBase> listUIRefresh)
        {
            TreeNode nodeUI = FindTreeNode(treeView工程.Nodes, nodeUnitTarget);
            if (nodeUI == null)
                return;
            nodeUI.Text = nodeUnitTarget.名称;
            if (treeView工程.SelectedNode == nodeUI)
                treeView工程_AfterSelect(treeView工程, new TreeViewEventArgs(nodeUI));
            else
                treeView工程.SelectedNode = nodeUI;
        }

        private TreeNode FindTreeNode(TreeNodeCollection nodes, UnitProjectNode nodeAPI)
        {
            foreach (TreeNode nodeUI in nodes)
            {
                if (nodeUI.Tag == nodeAPI)
                    return nodeUI;
                TreeNode nodeFound = FindTreeNode(nodeUI.Nodes, nodeAPI);
                if (nodeFound != null)
                    return nodeFound;
            }
            return null;
        }

        public void EnableNavBarItem(bool enabled)
        {
            treeView工程.Enabled = enabled;
        }

        #endregion

        #region 菜单和状态栏

        public void SetStatusInfo()
        {
            string strProject = m_project == null ? "" : "  " + m_project.GetValue(Enum工程信息.项目名称);
            statusLabel.Text = ConfigInfo.商务标编制系统窗体显示名称 + strProject + "  服务电话：" + ConfigInfo.服务电话;
        }

        public void 刷新菜单()
        {
            menuStrip.Refresh();
        }

        private ToolStripItem FindMenuItem(string itemName)
        {
            return menuStrip.Items.Find(itemName, true).FirstOrDefault();
        }

        public void SetMenuItemVisible(string itemName, bool visible)
        {
            ToolStripItem item = FindMenuItem(itemName);
            if (item != null) item.Visible = visible;
        }

        public void SetMenuItemEnable(string itemName, bool enbale)
        {
            ToolStripItem item = FindMenuItem(itemName);
            if (item != null) item.Enabled = enbale;
        }

        public void SetMenuItemToolTip(string itemName, string strToolTip)
        {
            ToolStripItem item = FindMenuItem(itemName);
            if (item != null) item.ToolTipText = strToolTip;
        }

        public void SetMenuItemText(string itemName, string text)
        {
            ToolStripItem item = FindMenuItem(itemName);
            if (item != null) item.Text = text;
        }

        public void SetMenuItemInfo(string itemName, string text, bool visible, int width, int height, bool? beginGroup = null)
        {
            ToolStripItem item = FindMenuItem(itemName);
            if (item == null)
                return;
            item.Text = text;
            item.Visible = visible;
            item.Size = new System.Drawing.Size(width, height);
        }

        public void OpenFormAction(string strActionName)
        {
            ToolStripItem item = FindMenuItem(strActionName);
            if (item != null) item.PerformClick();
        }

        #endregion

        #region 授权信息

        /// <summary>
        /// 本窗体不连授权服务，取不到新的授权
        /// </summary>
        public bool GetNewLicInfo(string orgCode, string orgName = "", Dictionary<string, string> dict证书信息 = null, string str证书序列号 = "")
        {
            return false;
        }

        /// <summary>
        /// 企业基本信息页不在本窗体中，以下取值为空
        /// </summary>
        public string GetBaseInfo企业唯一识别码()
        {
            return string.Empty;
        }

        public string GetBaseInfo验证企业机构代码()
        {
            return string.Empty;
        }

        public Info其他补充 GetBaseInfo验证其他补充()
        {
            return new Info其他补充();
        }

        #endregion
    }
}
