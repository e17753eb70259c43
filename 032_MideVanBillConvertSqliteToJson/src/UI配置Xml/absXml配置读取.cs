/*
 * Shared base for the tab and column configuration nodes. The constructor reads a name, title,
 * numeric type, two visibility flags and a file-type filter from an XML element through
 * ImportElement. Is需要隐藏 then weighs those settings against a ProjectParam. Subclasses expose
 * m_strName, m_strShowName and intType under their own property names, and each casts intType to
 * its own display enum. Visibility depends on the project's pricing mode and its bill file type.
 */
using System;
using System.Linq;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.SqliteToJson;

namespace MideVan.BillConvert.SqliteToJson.UI配置Xml
{
    public abstract class absXml配置读取
    {
        protected string m_strName = string.Empty;
        protected string m_strShowName = string.Empty;
        protected int intType = -1;

        protected bool m_IsZHDJ = true;
        private bool m_IsFullCost = true;
        //清单文件类型
        protected string Str清单文件类型 = "";

        public absXml配置读取(XmlElement xmlElement)
        {
            m_strName = xmlElement.ImportElement("name", "");
            m_strShowName = xmlElement.ImportElement("title", "");
            this.intType = xmlElement.ImportElement("type", 0);
            // Only the text "true", in any letter case, turns a flag on. A missing value defaults
            // to true, while "1" or "yes" turn it off.
            this.m_IsZHDJ = xmlElement.ImportElement("isZHDJ", "true").Equals("true", StringComparison.OrdinalIgnoreCase);
            this.m_IsFullCost = xmlElement.ImportElement("isFullCost", "true").Equals("true", StringComparison.OrdinalIgnoreCase);
            this.Str清单文件类型 = xmlElement.ImportElement("清单文件类型", "");
        }

        /// <summary>
        /// 综合单价
        /// </summary>
        public bool 综合单价显示
        {
            get { return m_IsZHDJ; }
        }

        /// <summary>
        /// 全费用
        /// </summary>
        public bool 全费用清单计价显示
        {
            get { return m_IsFullCost; }
        }

        public bool Is当前清单文件(清单文件类型 enum清单文件)
        {
            // An empty filter matches every file type. Otherwise the filter holds @-wrapped
            // tokens; for example, "@招标@@控制价@" matches tender and control-price files but not bid
            // files.
            if (this.Str清单文件类型.Length > 0)
            {
                switch (enum清单文件)
                {
                    case 清单文件类型.清单文件招标:
                        return Str清单文件类型.Contains("@招标@");
                    case 清单文件类型.清单文件投标:
                        return Str清单文件类型.Contains("@投标@");
                    case 清单文件类型.清单文件控制价:
                        return Str清单文件类型.Contains("@控制价@");
                    default:
                        return false;
                }
            }
            // With no filter configured, the node belongs to every bill file type, including
            // values outside the switch.
            return true;
        }

        public bool Is需要隐藏(ProjectParam Owner)
        {
            // The pricing mode decides which flag counts. When 完全综合单价 is set, only isFullCost is
            // consulted; otherwise only isZHDJ is. So isZHDJ false hides the node only when 完全综合单价
            // is off. A file-type mismatch hides the node in either mode.
            if (Owner.完全综合单价 && !this.全费用清单计价显示)
            {
                return true;
            }
            else if (!Owner.完全综合单价 && !this.综合单价显示)
            {
                return true;
            }
            else if (!this.Is当前清单文件(Owner.文件类型))
            {
                return true;
            }
            return false;
        }
    }
}
