namespace MideVan.服务CA签名工具.BidLicenseWebservice
{
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// 软证书(Lic)下载服务 BidLicenseWebservice.asmx 的SOAP客户端，地址默认取Settings
    /// </summary>
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "BidLicenseWebServiceSoap", Namespace = "http://tempuri.org/")]
    public class BidLicenseWebService : SoapHttpClientProtocol
    {
        public MideVanSoapHeader MideVanSoapHeaderValue;

        public BidLicenseWebService()
        {
            this.Url = Properties.Settings.Default.MideVan_服务CA签名工具_BidLicenseWebservice_BidLicenseWebService;
        }

        [SoapHeader("MideVanSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GenerateLicenseBySn", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GenerateLicenseBySn(int areaId, int hangYe, string qiYeDaiMa, string usbkeySn)
        {
            return (string)this.Invoke("GenerateLicenseBySn", new object[] { areaId, hangYe, qiYeDaiMa, usbkeySn })[0];
        }

        [SoapHeader("MideVanSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GenerateLicenseBySn_BC", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GenerateLicenseBySn_BC(int areaId, int hangYe, string qiYeDaiMa, string usbkeySn)
        {
            return (string)this.Invoke("GenerateLicenseBySn_BC", new object[] { areaId, hangYe, qiYeDaiMa, usbkeySn })[0];
        }

        [SoapHeader("MideVanSoapHeaderValue")]
        [SoapDocumentMethod("http://tempuri.org/GenerateLicenseNoUsbKey", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GenerateLicenseNoUsbKey(int areaId, int hangYe, string qiYeDaiMa)
        {
            return (string)this.Invoke("GenerateLicenseNoUsbKey", new object[] { areaId, hangYe, qiYeDaiMa })[0];
        }
    }

    /// <summary>
    /// 软证书下载服务的SOAP头（与SZZSWebService的同名头相同；XML类型另起名，两者同在一个命名空间）
    /// </summary>
    [XmlType(TypeName = "BidLicenseMideVanSoapHeader", Namespace = "http://tempuri.org/")]
    [XmlRoot("MideVanSoapHeader", Namespace = "http://tempuri.org/", IsNullable = false)]
    public class MideVanSoapHeader : SZZSWebService.MideVanSoapHeader
    {
    }
}
