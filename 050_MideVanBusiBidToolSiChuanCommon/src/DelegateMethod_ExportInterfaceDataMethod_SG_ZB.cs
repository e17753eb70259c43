/*
 * Defines an export class that derives from Import_Export_Base and implements ILocalize, with
 * private helpers whose parameters pass an XmlDocument, parent XmlElement nodes, UnitProjectNode
 * trees and API node types. No method here calls another and the class has no fields, so there is
 * no shared state and no required call order. Every body is empty or returns a constant, so
 * invoking any member neither reads its arguments nor changes an XML document or a file.
 */
using System.Xml;
using System.Windows.Forms;

using MideVan.BusiBidTool.API;
using MideVan.BusiBidTool.API.Interface;
using MideVan.BusiBidTool.Interface;
using MideVan.BusiBidTool.SystemConfig;
using MideVan.BusiBidTool.SystemConfig.Interface;
using MideVan.BusiBidTool.SystemConfig;
using MideVan.BusiBidTool.API.Interface;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using Project = MideVan.BillConvert.SqliteToJson.Project;
using UnitProjectNode = MideVan.BillConvert.SqliteToJson.UnitProjectNode;

namespace MideVan.BusiBidTool.SiChuanCommon
{
    /// <summary>
    /// Has no fields or constructor of its own, so any state it uses comes from Import_Export_Base.
    /// </summary>
    public class DelegateMethod_ExportInterfaceDataMethod_SG_ZB : MideVan.BusiBidTool.API.Import_Export_Base,
        MideVan.BusiBidTool.Interface.ILocalize
    {
        /// <summary>
        /// The body is empty, so calling Init before or after any other member has no effect on
        /// them.
        /// </summary>
        public void Init()
        {
        }
        #region export

        /// <summary>
        /// Returns true for every input, including a null project or file name, because neither
        /// parameter is read.
        /// </summary>
        private bool ExportInterfaceData(Project project, string strFileName)
        {
            return true;
        }


        /// <summary>
        /// Overrides the base method without calling base.WriteXmlFile, so for this type the base
        /// implementation does not run, and the empty body leaves theXmlDoc unchanged.
        /// </summary>
        protected override void WriteXmlFile(System.Xml.XmlDocument theXmlDoc)
        {
        }
        /// <summary>
        /// Returns true without reading theXmlDoc or xmlElement, so a null argument causes no
        /// exception here.
        /// </summary>
        private bool Export_ProjInfo(XmlDocument theXmlDoc, XmlElement xmlElement)
        {
            return true;
        }
        private void Export_TenderInfo(XmlElement xmlElement)
        { }
        /// <summary>
        /// The body is empty, so nothing is appended under xmlParentElement and treeAPI is not
        /// read.
        /// </summary>
        private void Export_ProjAddInfo(MideVan.BusiBidTool.API.标书信息.Tree treeAPI, XmlDocument theXmlDoc,
            XmlElement xmlParentElement)
        { }
        private void Export_Projects_单专业(XmlDocument theXmlDoc, XmlElement xmlParentElement)
        {
        }


        /// <summary>
        /// nDWGCID is not read by this method or by Export_UnitProject below, so any integer,
        /// including zero or a negative value, gives the same result.
        /// </summary>
        private void Export_SingleProject(UnitProjectNode unitProjectRootNode, XmlElement xmlElement,
            int nDWGCID)
        {

        }
        private void Export_UnitProject(UnitProjectNode unitProjectRootNode, XmlElement xmlElement, int nDWGCID)
        {

        }
        /// <summary>
        /// Returns an empty string for every node, including null, and never returns null.
        /// </summary>
        private string GetNormLibrary(UnitProjectNode unitProjectRootNode)
        {
            return "";
        }
        private void Export_Projects_单体工程(XmlDocument theXmlDoc, XmlElement xmlParentElement)
        {
        }

        private void Export_Projects_群体工程(XmlDocument theXmlDoc, XmlElement xmlParentElement)
        {
        }
        private void ExportDWGCData(UnitProjectNode unitProjectNode,
            XmlDocument theXmlDoc, XmlElement xmlParentElement)
        {
        }
        private void Export_BJHZ(XmlElement xmlParentElement)
        {
        }
        #region 分部分项
        /// <summary>
        /// Like its siblings in this region, the body is empty, so the parent element gets no child
        /// nodes.
        /// </summary>
        private void Export_Item_Main(UnitProjectNode unitProjectNode,
            XmlDocument theXmlDoc, XmlElement xmlParentElement)
        { }
        /// <summary>
        /// Returns false for every treeBase, null included, because the parameter is never read.
        /// </summary>
        private bool Is需要构造分部节点(QDTreeBase treeBase)
        {
            return false;
        }
        private void Export_Item_Main_标题项(MideVan.BusiBidTool.API.分部分项清单.Node nodeAPI,
            XmlDocument theXmlDoc, XmlElement xmlElement)
        { }
        private void Export_Item_Main_清单项(MideVan.BusiBidTool.API.分部分项清单.Node nodeAPI,
            XmlElement xmlElement)
        { }
        #endregion

        #region 措施项目
        /// <summary>
        /// The body is empty and does not call the other helpers in this region, so their output
        /// never reaches xmlParentElement through this method.
        /// </summary>
        private void Export_Item_Measure(UnitProjectNode unitProjectNode,
            XmlDocument theXmlDoc, XmlElement xmlParentElement)
        { }
        private void Export_Item_Measure_空白标题项(XmlDocument theXmlDoc, XmlElement xmlElement,
            string measureName)
        { }
        private void Export_Item_Measure_标题项(MideVan.BusiBidTool.API.技术措施.Node nodeAPI,
            XmlDocument theXmlDoc, XmlElement xmlElement)
        { }
        private void Export_Item_Measure_清单项(MideVan.BusiBidTool.API.技术措施.Node nodeAPI,
            XmlElement xmlElement)
        { }
        private void Export_Item_Measure_Other(UnitProjectNode unitProjectNode,
            XmlDocument theXmlDoc, XmlElement xmlParentElement)
        { }
        private void Export_Item_Measure_Other_标题项(MideVan.BusiBidTool.API.组织措施.Node nodeAPI,
            XmlDocument theXmlDoc, XmlElement xmlElement)
        { }
        private void Export_Item_Measure_Other_清单项(MideVan.BusiBidTool.API.组织措施.Node nodeAPI,
            XmlDocument theXmlDoc, XmlElement xmlElement)
        { }
        #endregion

        #region 其他项目

        /// <summary>
        /// The body is empty, and it does not call Export_Item_Other_Master or the detail helpers
        /// below.
        /// </summary>
        private void Export_Item_Other(UnitProjectNode unitProjectNode,
            XmlDocument theXmlDoc, XmlElement xmlParentElement)
        { }

        private void Export_Item_Other_Master(MideVan.BusiBidTool.API.其他项目.MasterNode nodeMaster,
            XmlDocument theXmlDoc, XmlElement xmlElement)
        { }

        /// <summary>
        /// ntType comes from the MideVan.BillConvert.API namespace, unlike the
        /// MideVan.BusiBidTool.API node types its sibling methods take, and the empty body does not
        /// use it.
        /// </summary>
        private void Export_Item_Other_Detail(UnitProjectNode unitProjectNode,
            XmlDocument theXmlDoc, XmlElement xmlElement, MideVan.BillConvert.API.其他项目.NodeType ntType)
        { }


        private void Export_Item_Other_Detail_暂列金额(MideVan.BusiBidTool.API.其他项目.MasterNode
            nodeMaster, XmlDocument theXmlDoc, XmlElement xmlParentElement)
        { }


        private void Export_Item_Other_Detail_材料暂估价(MideVan.BusiBidTool.API.其他项目.MasterNode
            nodeMaster, XmlDocument theXmlDoc, XmlElement xmlParentElement)
        { }

        private void Export_Item_Other_Detail_专业工程暂估价(MideVan.BusiBidTool.API.其他项目.MasterNode
            nodeMaster, XmlDocument theXmlDoc, XmlElement xmlParentElement)
        { }

        private void Export_Item_Other_Detail_总承包服务费(MideVan.BusiBidTool.API.其他项目.MasterNode
            nodeMaster, XmlDocument theXmlDoc, XmlElement xmlParentElement)
        { }

        private void Export_Item_Other_Detail_发包人供应材料(MideVan.BusiBidTool.API.其他项目.MasterNode
            nodeMaster, XmlDocument theXmlDoc, XmlElement xmlParentElement)
        { }

        private void Export_Item_Other_Detail_计日工(MideVan.BusiBidTool.API.其他项目.MasterNode
            nodeMaster, XmlDocument theXmlDoc, XmlElement xmlParentElement)
        { }

        /// <summary>
        /// nCostKind is passed through the signature only, because the body is empty and does not
        /// call the _One variant below.
        /// </summary>
        private void Export_Item_Other_Detail_计日工明细(MideVan.BusiBidTool.API.其他项目.DetailNode计日工
            nodeAPI, XmlDocument theXmlDoc, XmlElement xmlParentElement, int nCostKind)
        { }

        private void Export_Item_Other_Detail_计日工明细_One(MideVan.BusiBidTool.API.其他项目.DetailNode计日工
            nodeDetail, XmlDocument theXmlDoc, XmlElement xmlParentElement, int nCostKind)
        { }
        #endregion

        /// <summary>
        /// The body is empty, so Export_MainMaterial_One is never called from here.
        /// </summary>
        private void Export_MainMaterial(UnitProjectNode unitProjectNode, XmlDocument theXmlDoc,
            XmlElement xmlParentElement)
        { }
        private void Export_MainMaterial_One(MideVan.BusiBidTool.API.主要材料.Node nodeAPI,
            XmlElement xmlElement)
        { }

        private void Export_EquipmentDutyFree(UnitProjectNode unitProjectNode,
            XmlDocument theXmlDoc, XmlElement xmlParentElement)
        { }
        private void Export_EquipmentDutyFree_One(MideVan.BusiBidTool.API.不计税设备费.Node nodeAPI,
            XmlElement xmlElement)
        { }

        private void Export_JGCL(UnitProjectNode unitProjectNode,
            XmlDocument theXmlDoc, XmlElement xmlParentElement)
        { }
        private void Export_JGCL_One(MideVan.BusiBidTool.API.甲供材料.Node nodeAPI, XmlElement xmlElement)
        { }

        private void Export_GFSJ(UnitProjectNode unitProjectNode,
            XmlDocument theXmlDoc, XmlElement xmlParentElement)
        { }
        /// <summary>
        /// nType is not read, so every value gives the same empty result.
        /// </summary>
        private void Export_GFSJ_One(MideVan.BusiBidTool.API.计价程序项 nodeAPI, XmlDocument theXmlDoc,
            XmlElement xmlElement, int nType)
        { }
        #endregion


        /// <summary>
        /// Returns false for every destination path, including null or empty, and writes no file,
        /// because strDestFileName is never used.
        /// </summary>
        private bool SaveCJZ(string strDestFileName)
        {

            return false;

        }

    }
}
