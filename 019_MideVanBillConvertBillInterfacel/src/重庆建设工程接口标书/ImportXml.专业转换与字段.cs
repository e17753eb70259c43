/*
 * Maps speciality codes from the import data into the 商务标 numbering and holds the per-import state
 * of ImportXml: formula strings, dictionaries keyed by XmlElement that record new integer IDs, a
 * set of ID counters that each start at 1, and a SQLite database handle with a list of strings
 * beside it. The two static mappers need no instance and can be called on their own. The instance
 * fields are set only by their initialisers here, so each new ImportXml begins with empty
 * dictionaries and fresh counters.
 */
using System;
using System.Collections.Generic;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using System.Xml;

namespace MideVan.BillConvert.BillInterfacelToSqlite.重庆建设工程接口标书
{
    public partial class ImportXml : Import_Base
    {
        /// <summary>
        /// Translates an integer speciality code by a fixed table: 1→1, 2→3, 3→4, 4→5, 5→12, 6→17,
        /// 7→99, 8→18, 9→16, 10→11. Any other value, including 0 or a negative number, is returned
        /// unchanged, so 11 comes back as 11.
        /// </summary>
        public static int Convert工程专业2商务标(int nDomainType)
        {
            
            if (nDomainType == 1)
            {
                return 1;
            }
            else if (nDomainType == 2)
            {
                return 3;
            }
            else if (nDomainType == 3)
            {
                return 4;
            }
            else if (nDomainType == 4)
            {
                return 5;
            }
            else if (nDomainType == 5)
            {
                return 12;
            }
            else if (nDomainType == 6)
            {
                return 17;
            }
            else if (nDomainType == 7)
            {
                return 99;
            }
            else if (nDomainType == 8)
            {
                return 18;
            }
            else if (nDomainType == 9)
            {
                return 16;
            }
            else if (nDomainType == 10)
            {
                return 11; 
            }
            
            return nDomainType;
        }
        /// <summary>
        /// Translates a letter code: A to J give 1 to 10 in order, then I1→11, I2→12, K1→13 and
        /// K2→14. The string comparison is ordinal and case-sensitive, so "a", " A" or null all
        /// fall through to 0.
        /// </summary>
        public static int Convert清单项目专业2商务标(string strDomainType)
        {
            if (strDomainType == "A")
            {
                return 1;
            }
            else if (strDomainType == "B")
            {
                return 2;
            }
            else if (strDomainType == "C")
            {
                return 3;
            }
            else if (strDomainType == "D")
            {
                return 4;
            }
            else if (strDomainType == "E")
            {
                return 5;
            }
            else if (strDomainType == "F")
            {
                return 6;
            }
            else if (strDomainType == "G")
            {
                return 7;
            }
            else if(strDomainType == "H")
            {
                return 8;
            }
            else if (strDomainType == "I")
            {
                return 9;
            }
            else if (strDomainType == "J")
            {
                return 10;
            }
            else if (strDomainType == "I1")
            {
                return 11;
            }
            else if (strDomainType == "I2")
            {
                return 12;
            }
            else if (strDomainType == "K1")
            {
                return 13;
            }
            else if (strDomainType == "K2")
            {
                return 14;
            }
     
            return 0;
        }

        /// <summary>
        /// Each formula is a '+'-joined list of field names, with seven terms here and six in the
        /// next line.
        /// </summary>
        string str综合单价组成公式 = "UnitRGF+UnitCLF+UnitJXF+UnitGLF+UnitLR+UnitRisk+UnitRCJJCF";
        string str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+GF+SJ+Sum_QTFY";
        string str导入代码版本号 = "1.0.0.220107";
        public ImportXml()
        {
        }
        /// <summary>
        /// XmlElement does not override equality, so these dictionaries match keys by reference. A
        /// lookup succeeds only with the same node instance from the loaded document, not with an
        /// equal copy.
        /// </summary>
        Dictionary<XmlElement, int> m_dic单位工程对应新ID字典 = new Dictionary<XmlElement, int>();
        Dictionary<XmlElement, int> m_dic单位工程分项分项新ID字典 = new Dictionary<XmlElement, int>();
        Dictionary<XmlElement, int> m_dic单位工程技术组织措施新ID字典 = new Dictionary<XmlElement, int>();
        Dictionary<XmlElement, int> m_dic单位工程其他项目新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Nested map: each XmlElement key holds its own map from 其他项目.NodeType to an XmlElement.
        /// </summary>
        Dictionary<XmlElement, Dictionary<MideVan.BillConvert.API.其他项目.NodeType, XmlElement>> m_dic单位工程其他项目类型字典 = new Dictionary<XmlElement, Dictionary<MideVan.BillConvert.API.其他项目.NodeType, XmlElement>>();

        Dictionary<XmlElement, int> m_dic人材机汇总表新ID = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Holds one inner string-to-int map per XmlElement, so the same string key can map to
        /// different IDs under different elements.
        /// </summary>
        Dictionary<XmlElement, Dictionary<string, int>> m_dic单位工程人材机汇总表新旧ID字典 = new Dictionary<XmlElement, Dictionary<string, int>>();
        /// <summary>
        /// Each counter from here down starts at 1, not 0, for every new instance.
        /// </summary>
        private int m_XH = 1;
        //接口全部ID
        private int m_int临时ID = 1;
        //建设部分部分项全部ID
        private int m_int分部分项临时ID = 1;
        //建设部技术组织措施项目全部ID
        private int m_int技术组织措施临时ID = 1;
        //建设部其他项目全部ID
        private int m_int其他项目临时ID = 1;
        //其他项目下面子节点ID
        private int m_int其他项目明细项临时ID = 1;
        //发包人供应材料
        private int m_int发包人供应材料临时ID = 1;
        //主材设备发包人来源材料
        private int m_int主材材料临时ID = 1;

        private int m_int计价程序分组表临时ID = 1;
        private int m_int计价程序明细表临时ID = 1;
        private int m_int人材机汇总表临时IID = 1;
        private int m_int人材机汇总配材料消耗表临时IID = 1;
        private int m_int清单工料分析表临时ID = 1;
        private int m_int清单定额子目分析表临时ID = 1;
        private int m_int清单定额子目含量分析表临时ID = 1;
        private int m_int接口工程信息表临时IID = 1;
        private int m_int进项税汇临时ID = 1;
        private int m_int主要清单汇总临时ID = 1;
        private int m_int评标材料表临时ID = 1;
        private int m_int承包人提供材料价格指数差额临时ID = 1;
        private int m_int需评审的材料及设备汇总临时ID = 1;

        List<String> m_listSqlite = new List<string>();
        /// <summary>
        /// Starts null and nothing here assigns it, so calling its members before it is set throws
        /// NullReferenceException.
        /// </summary>
        SqliteDatabase m_sqliteDatabase = null;

        private int int序号其他项目 = 1;
    }
}
