// Namespaces named by using directives in 018's files that use no type from them (the URI alias in
// 签名工具's file included); declared empty so that those directives resolve.
namespace MideVan.WinForm { }
namespace MideVan.服务CA签名工具.DataManager { }
namespace MideVan.CA.ClientCommon { }
namespace MideVan.BaseDataForCommon.Common { }
namespace MideVan.API证书Common { }
namespace Services_DLL_API { }
namespace MideVan.FormCAInterfaces登录插件 { }
namespace MideVan.CA.HTTPSERVER.COMMONTYPE { }
namespace MideVan.WebService.电子执照服务 { }
namespace OpenTest.安全证书核查.证书核查 { }
namespace MideVan.CA.HTTPSERVER.COMMONTYPE.XML.XMLS { }
namespace MideVan.CA.HTTPSERVER.COMMONTYPE.XML.XMLS助手 { }
namespace MideVan.CA.HTTPSERVER.COMMONTYPE.XML留痕 { }
namespace HttpService.CommonTypes { }
namespace OpenTest.安全证书核查.服务CA助手 { }
namespace MideVan.工程联合图审.签名验签助手 { }
namespace 服务器控件_服务端.签章验章助手 { }
namespace MideVan.服务CA签名工具.扫描文件压缩助手 { }
namespace MideVan.服务CA签名工具的XmlModel { }
namespace MideVan.服务CA签名工具.扫描文件压缩助手.EB证数据格式json化 { }
namespace MideVan.服务CA签名工具.Model { }
namespace MideVan.服务CA签名工具.Model.Attribute { }
namespace MideVan.招投标Common.CA { }
namespace MideVan.支持工具 { }
namespace MideVan.服务CA签名工具.CA工具 { }
namespace MideVan.CA.HttpServer.CommonTypes.URI { }
