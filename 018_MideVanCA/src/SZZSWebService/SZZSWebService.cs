namespace MideVan.服务CA签名工具.SZZSWebService
{
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// 数字证书信息上报服务 SZZSWebService.asmx 的SOAP客户端，地址默认取Settings
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "SZZSWebServiceSoap", Namespace = "http://tempuri.org/")]
    public class SZZSWebService : SoapHttpClientProtocol
    {
        public SZZSWebService()
        {
            this.Url = Properties.Settings.Default.MideVan_服务CA签名工具_SZZSWebService_SZZSWebService;
        }

        [SoapDocumentMethod("http://tempuri.org/ProcessData", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string ProcessData(string strXML)
        {
            return (string)this.Invoke("ProcessData", new object[] { strXML })[0];
        }
    }
}
