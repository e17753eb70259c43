/*
 * Defines an importer class for unit-project bill data that extends Import_Export_Base and
 * implements ILocalize. Its private methods take a Project, UnitProjectNode or TreeNodeBase lists
 * together with XML elements or node lists, and are grouped by bill section, from a whole-file
 * entry point down to per-item handlers. As written, every method body is empty or returns a
 * constant, and no method calls another. So no state is shared, no call order is required, and no
 * project data is read or changed here.
 */
using System.Collections.Generic;
using System.Xml;

using MideVan.BusiBidTool.API;
using MideVan.BusiBidTool.Interface;

using DevExpress.XtraTreeList.Nodes;

using 分部分项清单 = MideVan.BusiBidTool.API.分部分项清单;
using 技术措施 = MideVan.BusiBidTool.API.技术措施;
using 组织措施 = MideVan.BusiBidTool.API.组织措施;
using 其他项目 = MideVan.BusiBidTool.API.其他项目;
using Project = MideVan.BillConvert.SqliteToJson.Project;
using UnitProjectNode = MideVan.BillConvert.SqliteToJson.UnitProjectNode;
using TreeNodeBase = MideVan.BillConvert.SqliteToJson.TreeNodeBase;
using 主要材料 = MideVan.BusiBidTool.API.主要材料;

namespace MideVan.BusiBidTool.SiChuanCommon
{
    /// <summary>
    /// Only ReadXmlFile overrides a base member here, and Init is the only public member besides
    /// it, so outside code reaches the class through those two.
    /// </summary>
    public class DelegateMethod_ImportInterfaceDataMethod_SG_ZB : Import_Export_Base, ILocalize
    {
        /// <summary>
        /// Init has an empty body, so calling it any number of times, or not at all, leaves the
        /// object unchanged.
        /// </summary>
        public void Init()
        {
        }

        /// <summary>
        /// Returns 0 for any project, unit project and file name, including null or missing files,
        /// without opening strFileName.
        /// </summary>
        private int ImportInterfaceData(Project project, UnitProjectNode selectUnitProject, string strFileName)
        {
            return 0;
        }

        /// <summary>
        /// Because this override is empty, a document handed in through the base class is never
        /// inspected and nothing is stored from it.
        /// </summary>
        protected override void ReadXmlFile(XmlDocument theXmlDoc)
        {
        }

        /// <summary>
        /// Reports every root element as valid, including null, since the parameter is never read.
        /// </summary>
        private bool CheckValid(XmlElement rootElement)
        {
            return true;
        }

        private void UpdateProjectData_BaseInfo()
        {
        }

        private void RemoveUnitProjectList(List<TreeNodeBase> projectNodes)
        {
        }

        private void ImportProjectData_BaseInfo_ZBS()
        {
        }

        /// <summary>
        /// Both ImportAllDWGCData overloads return true without touching projectNodes, the
        /// dictionary or the tree-list node.
        /// </summary>
        private bool ImportAllDWGCData(List<TreeNodeBase> projectNodes, Dictionary<UnitProjectNode, XmlElement> dicDWGCElement)
        {
            return true;
        }

        private bool ImportAllDWGCData(List<TreeNodeBase> projectNodes, TreeListNode nodeUI)
        {
            return true;
        }

        /// <summary>
        /// Returns true for any node and dictionary, so a caller checking the result cannot tell
        /// success from an absent entry.
        /// </summary>
        private bool ImportUnitProjectData(UnitProjectNode projectNode, Dictionary<UnitProjectNode, XmlElement> dicDWGCElement)
        {
            return true;
        }

        private void ImportUnitProjectData_Item_Main(UnitProjectNode nodeProject, XmlElement qdrootElement)
        {
        }

        private void ImportUnitProjectData_Item_Main(UnitProjectNode nodeProject, XmlNodeList qdXmlNodeList, 分部分项清单.Node nodeAPIParent)
        {
        }

        /// <summary>
        /// The three per-item importers for 分部分项清单, 技术措施 and 组织措施 each return null. So a caller
        /// that tries to nest later items under the returned node gets no parent.
        /// </summary>
        private 分部分项清单.Node ImportUnitProjectData_Item_Main_One(UnitProjectNode nodeProject, 分部分项清单.Node nodeAPIParent, XmlElement itemmainElement)
        {
            return null;
        }

        private void ImportUnitProjectData_Item_Measure(UnitProjectNode nodeProject, XmlElement qdrootElement)
        {
        }

        private void ImportUnitProjectData_Item_Measure(UnitProjectNode nodeProject, XmlNodeList qdXmlNodeList, 技术措施.Node nodeAPIParent)
        {
        }

        private 技术措施.Node ImportUnitProjectData_Item_Measure_One(UnitProjectNode nodeProject, 技术措施.Node nodeAPIParent, XmlElement itemmainElement)
        {
            return null;
        }

        private void ImportUnitProjectData_Item_Measure_Other(UnitProjectNode nodeProject, XmlElement qdrootElement)
        {
        }

        private void ImportUnitProjectData_Item_Measure_Other(UnitProjectNode nodeProject, XmlNodeList qdXmlNodeList, 组织措施.Node nodeAPIParent)
        {
        }

        private 组织措施.Node ImportUnitProjectData_Item_Measure_Other_One(UnitProjectNode nodeProject, 组织措施.Node nodeAPIParent, XmlElement itemmainElement)
        {
            return null;
        }

        private void ImportUnitProjectData_Item_Other(UnitProjectNode nodeProject, XmlElement rootElement)
        {
        }

        private void ImportUnitProjectData_Item_Other(UnitProjectNode nodeProject, XmlNodeList qdXmlNodeList, 其他项目.MasterNode nodeAPIParent)
        {
        }

        /// <summary>
        /// Returns null whatever dataElement holds, so no 其他项目 master node is created.
        /// </summary>
        private 其他项目.MasterNode ImportUnitProjectData_Item_Other_One(UnitProjectNode nodeProject, 其他项目.MasterNode nodeAPIParent, XmlElement dataElement)
        {
            return null;
        }

        private void ImportUnitProjectData_Item_Other_DayWork(UnitProjectNode nodeProject, XmlElement rootElement)
        {
        }

        private void ImportUnitProjectData_Item_Other_DayWork(UnitProjectNode nodeProject, XmlNodeList qdXmlNodeList, 其他项目.NodeBase nodeAPIParent, int nType)
        {
        }

        /// <summary>
        /// Returns null for every nType value; the type code is not checked against any range.
        /// </summary>
        private 其他项目.DetailNode计日工 ImportUnitProjectData_Item_Other_DayWork_One(UnitProjectNode nodeProject, 其他项目.NodeBase nodeAPIParent, XmlElement dataElement, int nType)
        {
            return null;
        }

        /// <summary>
        /// The ntType argument selects no branch here, because the body is empty and none of the
        /// 暂列金额 through 发包人供应材料 handlers below is called.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail(UnitProjectNode nodeProject, XmlElement rootElement, MideVan.BillConvert.API.其他项目.NodeType ntType)
        {
        }

        private void ImportUnitProjectData_Item_Other_Detail_暂列金额(其他项目.Tree treeAPI, XmlElement rootElement, 其他项目.MasterNode nodeAPIParent)
        {
        }

        private void ImportUnitProjectData_Item_Other_Detail_材料暂估价(其他项目.Tree treeAPI, XmlElement rootElement, 其他项目.MasterNode nodeAPIParent)
        {
        }

        private void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(其他项目.Tree treeAPI, XmlElement rootElement, 其他项目.MasterNode nodeAPIParent)
        {
        }

        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费(其他项目.Tree treeAPI, XmlElement rootElement, 其他项目.MasterNode nodeAPIParent)
        {
        }

        private void ImportUnitProjectData_Item_Other_Detail_发包人供应材料(其他项目.Tree treeAPI, XmlElement rootElement, 其他项目.MasterNode nodeAPIParent)
        {
        }

        private void ImportProjectData_Item_GFSJ(UnitProjectNode nodeProject, XmlElement qdrootElement)
        {
        }

        /// <summary>
        /// Leaves node计价程序规费 unchanged for any node list, including an empty or null one.
        /// </summary>
        private void ImportProjectData_Item_GF(计价程序项 node计价程序规费, XmlNodeList qdXmlNodeList)
        {
        }

        private void ImportProjectData_Item_GF_One(计价程序项 node计价程序规费, XmlElement itemElement)
        {
        }

        private void ImportUnitProjectData_MainMaterial(UnitProjectNode nodeProject, XmlElement qdrootElement)
        {
        }

        /// <summary>
        /// The nXH argument here and in ImportProjectData_JGCL_One is never used, so the numbering
        /// a caller passes has no effect.
        /// </summary>
        private void ImportProjectData_MainMaterial_One(UnitProjectNode nodeProject, XmlElement itemdataElement, int nXH)
        {
        }

        /// <summary>
        /// Returns null for every combination of code, name, unit and 型号规格, even when listNodes
        /// holds a node with exactly those values.
        /// </summary>
        private 主要材料.Node FindTargetNodeByAttr_主要材料(List<TreeNodeBase> listNodes, string strCode, string strName, string strUnit, string str型号规格)
        {
            return null;
        }

        private void ImportUnitProjectData_JGCL(UnitProjectNode nodeProject, XmlElement qdrootElement)
        {
        }

        private void ImportProjectData_JGCL_One(UnitProjectNode nodeProject, XmlElement itemdataElement, int nXH)
        {
        }

        /// <summary>
        /// Returns true whether bSave is true or false and whether strSourceFileName exists, and
        /// writes nothing.
        /// </summary>
        private bool SaveCJZ(string strSourceFileName, bool bSave = true)
        {
            return true;
        }
    }
}
