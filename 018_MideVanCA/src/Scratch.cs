namespace MideVan.服务CA签名工具 {
public enum Enum证书类型 { 无, 机构证书, 个人证书, 无限制 }
public enum Enum证书用途 { 签名, 加密 }
public enum Enum扫码操作类型 { 签名=1, 加密, 解密 }
public enum EnumCommandName { showsignature, getsignatureresult }
public enum Enum证书厂商 { 天威CA=1, 河南CA, CFCA, 云南CA, 北京CA, 山东CA, 贵州CA, 山西CA, 山西CA_太原项目, 电子营业执照, 标信, 粤企签, 中招互联, 山西省CA互认, 山西省CA互认_扫码, 内蒙古CA, 四川CA, 移动数字证书互认, 契约锁, 滨海软盾, E线签, Saas天威 }
public enum Enum角色 { 无限制, 勘察人, 制作单位法人 }
public class CACertCommon {}
public class UC倒计时 : System.Windows.Forms.UserControl {}
public class SignaturePDFInfo {}
public class Form二维码 : System.Windows.Forms.Form {}
public class Form统一二维码 : System.Windows.Forms.Form {}
public class Form二维码_遂宁 : System.Windows.Forms.Form {}
}
namespace MideVan.服务CA签名工具.BidLicenseWebservice { public class BidLicenseWebService {} public class MideVanSoapHeader{} }
namespace MideVan.服务CA签名工具.SZZSWebService { public class SZZSWebService {} }
namespace MideVan.服务CA签名工具.BZXTWebService { public class bzxtWebService {} }
namespace MideVan.Common { public enum Enum登录方式 { UKey登录, 账号登录, 全国互认扫码, 电子营业执照 } }
