using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace MideVan.TBTool.UI.GetPeopleInfo
{
    /// <summary>
    /// 交易中心招标 Web 服务的代理：按企业编号查询勘察设计人员、按类别查询企业列表（返回 Xml）
    /// </summary>
    [WebServiceBinding(Name = "JYZHAOBIAOWebServiceImplServiceSoapBinding")]
    public class JYZHAOBIAOWebServiceImplService : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string queryKCSJRenYuanByQiYeBh([System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0)
        {
            object[] results = this.Invoke("queryKCSJRenYuanByQiYeBh", new object[] { arg0 });
            return (string)results[0];
        }

        [SoapDocumentMethod("", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElement("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string queryQiYeListByCategoryId([System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg0)
        {
            object[] results = this.Invoke("queryQiYeListByCategoryId", new object[] { arg0 });
            return (string)results[0];
        }
    }
}
