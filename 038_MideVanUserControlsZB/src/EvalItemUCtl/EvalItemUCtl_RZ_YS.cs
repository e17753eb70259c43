/*
 * Shows evaluation items in a single tree grid whose rows are bound from an XML file in a
 * caller-supplied temporary directory. The constructor and the tab-change handler point the shared
 * treeGridView field at tgvTechBid. Callers should set UserTempFilePath before calling
 * BindXml2EvalItem, which builds the file path from that directory and binds the grid. HasChange
 * is only stored here; callers set and read it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    /// <summary>
    /// 资格预审评估项控件
    /// </summary>
    public partial class EvalItemUCtl_RZ_YS : UserControl
    {
        public EvalItemUCtl_RZ_YS()
        {
            // 用户文件临时存放目录
            userTempFilePath = String.Empty;

            InitializeComponent();

            // Must follow InitializeComponent, which creates tgvTechBid.
            this.treeGridView = tgvTechBid;
        }

        /// <summary>
        /// 选择考察因素分页
        ///     根据选择的分页设置TreeGridView
        /// </summary>
        /// <remarks>
        ///     选择不同的分页，显示对应的预审考察因素
        /// </remarks>
        private void tabEvalItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The control has only the tpTechBid page, so any other tab name leaves treeGridView
            // unchanged.
            switch (this.tabEvalItem.SelectedTab.Name)
            {
                case "tpTechBid":
                    treeGridView = tgvTechBid;
                    break;
            }
        }

        #region 属性定义 --------------------------------------------------

        /// <summary>
        /// 考察因素TreeGridView
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        public MideVan.Common.TreeGridView TreeGridViewTechBid
        {
            get { return this.tgvTechBid; }
        }

        /// <summary>
        /// 用户文件临时存放目录
        /// </summary>
        public String UserTempFilePath
        {
            set
            {
                // Write-only, and read only by BindXml2EvalItem.
                this.userTempFilePath = value;
            }
        }

        /// <summary>
        /// 是否存在数据变更
        /// </summary>
        public bool HasChange
        {
            get
            {
                return this.hasChange;
            }
            set
            {
                this.hasChange = value;
            }
        }

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // Affects only tgvTechBid.
                this.tgvTechBid.ReadOnly = value;
            }
        }

        #endregion

        /// <summary>
        /// 从XML文件绑定数据
        /// </summary>
        public void BindXml2EvalItem(bool isNew)
        {
            XmlFile xmlFile = new XmlFile();
            String filePath = String.Empty;

            treeGridView = this.tgvTechBid;
            // Plain concatenation with no separator inserted, so the directory value must already
            // end with one.
            filePath = this.userTempFilePath + Const_RZ_YS.FileTechBid;

            //绑定数据
            xmlFile.BindXml2TreeGridView(treeGridView, filePath, true);
        }

        #region private变量定义 ------------------------------------------
        private TreeGridView treeGridView;  //当前考察因素TreeGridView
        private String userTempFilePath;    //用户文件临时存放目录
        private bool hasChange;             //是否存在数据变更
        #endregion
    }
}
