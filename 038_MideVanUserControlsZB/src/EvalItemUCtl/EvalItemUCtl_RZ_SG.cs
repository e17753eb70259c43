/*
 * Shows three read-only tree grids on separate tabs and fills each from its own XML file in a
 * temporary directory. Set UserTempFilePath before calling BindXml2EvalItem, because the file
 * paths are built from it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    public partial class EvalItemUCtl_RZ_SG : UserControl
    {
        #region 变量
        //用户临时目录
        string userTempFilePath;
        #endregion

        #region 构造方法
        public EvalItemUCtl_RZ_SG()
        {
            InitializeComponent();
            userTempFilePath = string.Empty;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 用户临时目录
        /// </summary>
        public string UserTempFilePath
        {
            // The value is joined directly to each file name, so it needs its own trailing
            // separator: "tmp\" gives "tmp\Zh_Db_Eval_TItem.xml".
            set { userTempFilePath = value; }
        }
        
        /// <summary>
        /// 是否为只读
        /// </summary>
        public bool IsReadOnly
        {
            set 
            {
                // One flag covers all three grids; the designer starts them read-only.
                tgvTechBid.ReadOnly = value;
                tgvProjectBid.ReadOnly = value;
                tgvOtherBid.ReadOnly = value;
            }
        }
        #endregion

        public void BindXml2EvalItem(bool isNewFile)
        {
            // Each grid gets its own file.
            XmlFile xmlFile = new XmlFile();
            xmlFile.BindXml2TreeGridView(tgvTechBid, userTempFilePath + "Zh_Db_Eval_TItem.xml", true);
            xmlFile.BindXml2TreeGridView(tgvProjectBid, userTempFilePath + "Zh_Db_Eval_SItem.xml", true);
            xmlFile.BindXml2TreeGridView(tgvOtherBid, userTempFilePath + "Zh_Db_Eval_OIetm.xml", true);
        }
    }
}
