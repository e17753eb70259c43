/*
 * Loads two tree grids, one per tab, from XML files in a per-user temp folder. Set
 * UserTempFilePath before calling BindXml2EvalItem, because the file paths are built from that
 * value when binding runs.
 */
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.EvalItemUCtl
{
    public partial class EvalItemUCtl_SZ_KC : UserControl
    {
        /// <summary>
        /// Written only through the UserTempFilePath setter and read when the XML paths are built.
        /// </summary>
        private string userTempFilePath;

        public EvalItemUCtl_SZ_KC()
        {
            InitializeComponent();
            userTempFilePath = string.Empty;
        }

        /// <summary>
        /// 登陆用户临时路径
        /// </summary>
        public string UserTempFilePath
        {
            set { userTempFilePath = value; }
        }

        /// <summary>
        /// 设置是否只读
        /// </summary>
        public bool IsReadOnly
        {
            set
            {
                // Both grids get the same value, so the two tabs always share one read-only state.
                tgvTechBid.ReadOnly = value;
                tgvCreditBid.ReadOnly = value;
            }
        }

        /// <summary>
        /// 将XML绑定到评标办法
        /// </summary>
        public void BindXml2EvalItem(bool isNewFile)
        {
            XmlFile xmlFile = new XmlFile();
            string url = string.Empty;

            //绑定信用标
            url = userTempFilePath + @"\IndexFile\04\ZB_EvalItem_CreditBid.xml";
            // Each grid reads its own fixed file name from the same subfolder.
            xmlFile.BindXml2TreeGridView(tgvCreditBid, url, true);

            //绑定技术标
            url = userTempFilePath + @"\IndexFile\04\ZB_EvalItem_TechBid.xml";
            xmlFile.BindXml2TreeGridView(tgvTechBid, url, true);
        }

    }
}
