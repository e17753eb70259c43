namespace MideVan.服务CA签名工具.BZXTWebService
{
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    /// <summary>
    /// 交易系统编制工具服务 BZXTWebService 的SOAP客户端，地址默认取Settings
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "BZXTWebServiceSoapBinding", Namespace = "http://webservice.jy.gt/")]
    public class bzxtWebService : SoapHttpClientProtocol
    {
        public bzxtWebService()
        {
            this.Url = Properties.Settings.Default.MideVan_服务CA签名工具_BZXTWebService_bzxtWebService;
        }

        [SoapRpcMethod("", RequestNamespace = "http://webservice.jy.gt/", ResponseNamespace = "http://webservice.jy.gt/")]
        [return: System.Xml.Serialization.SoapElement("return")]
        public string bzxtLogin(string userName, string password, string userType)
        {
            return (string)this.Invoke("bzxtLogin", new object[] { userName, password, userType })[0];
        }
    }
}
