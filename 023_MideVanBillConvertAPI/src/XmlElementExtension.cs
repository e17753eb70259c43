using System.Xml;

namespace MideVan.BillConvert.API
{
    /// <summary>
    /// 以扩展方法的形式调用Utility的导入方法
    /// </summary>
    public static class XmlElementExtension
    {
        public static string ImportElement(this XmlElement element, string attributeName, string strdefault)
        {
            return Utility.ImportElement(element, attributeName, strdefault);
        }

        public static int ImportElement(this XmlElement element, string attributeName, int idefault)
        {
            return Utility.ImportElement(element, attributeName, idefault);
        }

        public static int? ImportElementInt(this XmlElement element, string attributeName)
        {
            return Utility.ImportElementInt(element, attributeName);
        }
    }
}
