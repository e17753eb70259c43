using System.Xml;

namespace MideVan.BusiBidTool.API
{
    /// <summary>
    /// 接口文件导入导出的基类：导入时读XML文档，导出时写XML文档
    /// </summary>
    public abstract class Import_Export_Base
    {
        protected virtual void ReadXmlFile(XmlDocument theXmlDoc)
        {
        }

        protected virtual void WriteXmlFile(XmlDocument theXmlDoc)
        {
        }
    }
}
